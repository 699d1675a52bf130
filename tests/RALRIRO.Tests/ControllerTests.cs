using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace RALRIRO.Tests
{
    /// <summary>
    /// Connect, load from and download to the controller, save in unit, extract profiles, through
    /// the stand-in device.
    /// </summary>
    public class ControllerTests
    {
        static string Xml(object o)
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(w, o);
            return w.ToString();
        }

        static ConfigDL5XX.gearsettings ReadProfile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return (ConfigDL5XX.gearsettings)new XmlSerializer(typeof(ConfigDL5XX.gearsettings)).Deserialize(fs);
        }

        /// <summary>
        /// Every value the controller keeps, as text.
        /// </summary>
        static string Settings(ConfigDL5XX c)
        {
            string text = Xml(c.servos) + Xml(c.geardoorsettings) + Xml(c.other) + c.controller.ServoFrameRate;
            foreach (ConfigDL5XX.motor m in c.motors.motors)
                text += Xml(m.GearSettings) + m.MotorDelayStartUp + "/" + m.MotorDelayStartDown;
            return text;
        }

        static void ChangeSettings(Harness h)
        {
            h.Get<NumericUpDown>("tb22").Value = 35;
            h.Get<NumericUpDown>("tb63").Value = 95;
            h.Get<CheckBox>("cb_G2D1_Reverse").Checked = true;
            h.Get<NumericUpDown>("nmGear2Delay").Value = 1200;
            h.Get<RadioButton>("rbfr2").Checked = true;
            h.Get<RadioButton>("rbL1").Checked = true;
            h.Get<RadioButton>("rbCA1").Checked = true;
            h.Get<CheckBox>("checkBox21").Checked = true;
            h.Get<NumericUpDown>("numericUpDownRTrim").Value = -20;
            h.Conf.motors.motors[0].GearSettings.Runtime = 5000;
            // above the DL600's 5.0 A bound
            h.Conf.motors.motors[1].GearSettings.CurrentLimitAmps = 5.5m;
        }

        [Fact]
        public void ConnectShowsTypeAndSoftwareAndEnablesControllerCommands()
        {
            using (Device device = new Device("--type 3 --sw 2.7 --release R7"))
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                string status = h.Get<ToolStripStatusLabel>("tssl1").Text;
                Assert.Contains("DL600", status);
                Assert.Contains("SW 27", status);
                Assert.Equal("R7", h.Conf.SWRelease);
                Assert.True(h.Get<ToolStripMenuItem>("miLoadControllerConfig").Enabled);
                Assert.True(h.Get<Button>("btnGearActive").Enabled);
                Assert.Contains("DL600", h.Form.AboutText());
                Assert.Equal(5.0m, h.Conf.motors.motors[0].GearSettings.CL_Upper);
            }
        }

        [Fact]
        public void CurrentLimitBoundFollowsTheFamily()
        {
            using (Device device = new Device("--type 4 --hw 5.0"))
            using (Harness h = new Harness())
            {
                h.Start();
                h.Conf.motors.motors[2].GearSettings.CL_Upper = 5.0m;
                h.Conf.motors.motors[2].GearSettings.CurrentLimitAmps = 4.8m;
                h.Connect(device);
                Assert.Contains("DL550", h.Get<ToolStripStatusLabel>("tssl1").Text);
                Assert.Equal(4.0m, h.Conf.motors.motors[2].GearSettings.CurrentLimitAmps);
            }
        }

        [Fact]
        public void NoDeviceOrADeviceGoneLeavesTheControllerCommandsDisabled()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<ControllerLink>("usb").DevicePath = device.Path + "-missing";
                h.Click("tmrUSBDevice_Tick");
                h.Click("tmrControlButtons_Tick");
                Assert.Equal("Controller Not Connected", h.Get<ToolStripStatusLabel>("tssl1").Text);
                Assert.False(h.Get<ToolStripMenuItem>("miDownloadControllerConfig").Enabled);

                h.Connect(device);
                Assert.True(h.Get<ToolStripMenuItem>("miDownloadControllerConfig").Enabled);
                device.Stop();
                h.Click("tmrUSBDevice_Tick");
                h.Click("tmrControlButtons_Tick");
                Assert.Equal("Controller Not Connected", h.Get<ToolStripStatusLabel>("tssl1").Text);
                Assert.Equal("Controller not connected", h.Get<string>("sAction"));
                Assert.False(h.Get<ToolStripMenuItem>("miDownloadControllerConfig").Enabled);
                h.Click("loadConfigFromControllerClick");
                Assert.Equal("Controller not connected", h.Get<string>("sAction"));
            }
        }

        [Fact]
        public void DownloadThenLoadGivesTheSameConfig()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                h.Click("loadConfigFromControllerClick");
                Assert.True(h.Get<RadioButton>("rbfr6").Checked);
                ChangeSettings(h);
                string sent = Settings(h.Conf);
                h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                h.Get<NumericUpDown>("tb22").Value = 50;
                h.Click("loadConfigFromControllerClick");
                Assert.Equal(sent, Settings(h.Conf));
                Assert.Equal(714, h.Conf.motors.motors[1].CurrentLimit);
                Assert.Equal(35, h.Get<NumericUpDown>("tb22").Value);
            }
        }

        [Fact]
        public void SaveInUnitSurvivesARestartAndLoadShowsIt()
        {
            using (Device device = new Device())
            {
                using (Harness h = new Harness())
                {
                    h.Start();
                    h.Connect(device);
                    ChangeSettings(h);
                    h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                    h.Click("saveConfigInControlUnitToolStripMenuItem1_Click");
                    h.Get<NumericUpDown>("tb13").Value = 40;
                    h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                }
                device.Stop();
                device.Start();
                using (Harness h = new Harness())
                {
                    h.Start();
                    h.Connect(device);
                    h.Click("loadConfigFromControllerClick");
                    Assert.Equal(35, h.Get<NumericUpDown>("tb22").Value);
                    Assert.Equal(80, h.Get<NumericUpDown>("tb13").Value);
                    Assert.True(h.Get<RadioButton>("rbfr2").Checked);
                    Assert.Equal(-20, h.Get<NumericUpDown>("numericUpDownRTrim").Value);
                    Assert.Equal(1200, h.Get<NumericUpDown>("nmGear2Delay").Value);
                    Assert.False(h.Conf.geardoorsettings.GearUpSettings.bG3D1);
                }
            }
        }

        [Fact]
        public void ExtractWritesTheControllersThreeProfilesOrReportsFailure()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                ChangeSettings(h);
                h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                h.Click("ExtractControllerGearProfilesToolStripMenuItem_Click");
                Assert.Equal(0, h.MessageBoxes);
                Assert.Equal(5000, ReadProfile(h.GearFolder + "controller-NG.gxs").Runtime);
                Assert.Equal(5.0m, ReadProfile(h.GearFolder + "controller-MGL.gxs").CurrentLimitAmps);
                Assert.True(File.Exists(h.GearFolder + "controller-MGR.gxs"));
                Assert.Contains("controller-MGR.gxs", h.Get<ComboBox>("cmbGearType").Items.Cast<object>());

                Directory.Delete(h.GearFolder, true);
                File.WriteAllText(h.GearFolder.TrimEnd('/'), "a file where the folder was");
                h.Click("ExtractControllerGearProfilesToolStripMenuItem_Click");
                Assert.Equal(1, h.MessageBoxes);
            }
        }
    }
}
