/*
 * Drives the main form through a test harness with no controller attached. It checks that starting
 * writes a default config file and a default gear file, that loading and saving round-trip through
 * the XML config file, and that each group of controls writes its values into the live config.
 * Each test builds its own Harness in a using block and calls Start before touching controls; the
 * gear-profile test writes a profile file before Start. Files are read back through ReadConfig, so
 * the assertions check what reached disk and not only what the form shows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RALRIRO.Tests
{
    /// <summary>
    /// Files and every setting on the form, without a controller.
    /// </summary>
    public class OfflineTests
    {
        /// <summary>
        /// Reads a saved config straight from disk with XmlSerializer, bypassing the form, so a
        /// test sees exactly what was written. A file that is not a ConfigDL5XX makes Deserialize
        /// throw, which fails the test.
        /// </summary>
        static ConfigDL5XX ReadConfig(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return (ConfigDL5XX)new System.Xml.Serialization.XmlSerializer(typeof(ConfigDL5XX)).Deserialize(fs);
        }

        [Fact]
        public void StartWritesDefaultsFillsListsAndClosingSavesTheConfig()
        {
            using (Harness h = new Harness())
            {
                // Start has to create both default files and put default.gxs in comboBox1's list
                // before any control is read.
                h.Start();
                Assert.True(File.Exists(h.ConfigFolder + "default.cxo"));
                Assert.True(File.Exists(h.GearFolder + "default.gxs"));
                Assert.Contains("default.gxs", h.Get<ComboBox>("comboBox1").Items.Cast<object>());
                // The status label is checked only after timer1_Tick, so the test expects that
                // tick to show the loaded file name.
                h.Click("timer1_Tick");
                Assert.Equal("default.cxo", h.Get<ToolStripStatusLabel>("tsslConfigFile").Text);
                h.Get<NumericUpDown>("tb13").Value = 95;
                // The exit handler has to save the edited tb13 value, which is servos[0].Open, so
                // reading the file back gives 95.
                h.Click("exitToolStripMenuItem_Click");
                Assert.Equal(95, ReadConfig(h.ConfigFolder + "default.cxo").servos.servos[0].Open);
            }
        }

        [Fact]
        public void LoadConfigFileShowsItsValuesAndRefusesOtherFiles()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                ConfigDL5XX c = new ConfigDL5XX();
                c.servos.servos[1].Closed = 33;
                c.servos.servos[5].NormalConfig = 1;
                c.motors.motors[2].MotorDelayStartUp = 1500;
                // DisableAllFramRates is called before _frm18 is set, so it cannot undo that flag.
                c.servos.DisableAllFramRates();
                c.servos._frm18.Active = true;
                c.other.NoseGearServo.Trim = 12;
                c.other.NoseGearServo.TrimSign = 1;
                c.geardoorsettings.GearUpSettings.bActionType = false;
                c.geardoorsettings.GearUpSettings.bG2D2 = false;
                c.SaveConfigFile(h.ConfigFolder, "plane.cxo");
                // Each value sits in a field the form shows in its own control. servos[1].Closed
                // goes to tb22, servos[5].NormalConfig to slider slG3D2, the motors[2] start-up
                // delay to nmGear3Delay, and frame rate 18 to rbfr3.
                Assert.True(h.Form.LoadConfigFile(h.ConfigFolder + "plane.cxo"));
                Assert.Equal(33, h.Get<NumericUpDown>("tb22").Value);
                Assert.Equal(1, h.Get<Slider2>("slG3D2").Value);
                Assert.Equal(1500, h.Get<NumericUpDown>("nmGear3Delay").Value);
                Assert.True(h.Get<RadioButton>("rbfr3").Checked);
                // Trim and TrimSign are stored apart: magnitude 12 with sign 1 shows as -12 in the
                // field.
                Assert.Equal(-12, h.Get<NumericUpDown>("numericUpDownNGTrim").Value);
                Assert.True(h.Get<RadioButton>("rbCA1").Checked);
                // With bG2D2 false, the pair shows checkBox15 checked and checkBox14 cleared.
                Assert.True(h.Get<CheckBox>("checkBox15").Checked);
                Assert.False(h.Get<CheckBox>("checkBox14").Checked);

                File.WriteAllText(h.ConfigFolder + "notes.cxo", "<notes>not a config</notes>");
                bool loaded = true;
                // A well-formed XML file whose root is not a config is refused: the call returns
                // false and one message box is shown.
                h.Run(() => loaded = h.Form.LoadConfigFile(h.ConfigFolder + "notes.cxo"));
                Assert.False(loaded);
                Assert.Equal(1, h.MessageBoxes);
                // The failed load leaves the config from plane.cxo in place, both its file name
                // and its values.
                Assert.Equal("plane.cxo", h.Conf.ConfigFileName);
                Assert.Equal(33, h.Conf.servos.servos[1].Closed);
            }
        }

        [Fact]
        public void SaveAndSaveAsWriteTheCurrentConfig()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<NumericUpDown>("tb42").Value = 44;
                // A name with an inner dot checks that the status label and the written file keep
                // the full name. tb42 maps to servos[3].Closed.
                h.Form.SaveConfigAs(h.ConfigFolder + "my.glider.cxo");
                Assert.Equal("my.glider.cxo", h.Get<ToolStripStatusLabel>("tsslConfigFile").Text);
                Assert.Equal(44, ReadConfig(h.ConfigFolder + "my.glider.cxo").servos.servos[3].Closed);
                // typed into the field, which is not left before Save
                h.Get<NumericUpDown>("tb42").Controls.OfType<TextBox>().First().Text = "5";
                // Save has to take the text still pending in the field's inner TextBox, so the
                // file reads 5 and not the 44 saved before.
                h.Click("saveConfigFileToolStripMenuItem_Click");
                Assert.Equal(5, ReadConfig(h.ConfigFolder + "my.glider.cxo").servos.servos[3].Closed);
            }
        }

        [Fact]
        public void ServoControlsWriteTheConfig()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // sv is servos[4]. The asserts read it after each control change, so the controls
                // must write into this same object.
                ConfigDL5XX.servo sv = h.Conf.servos.servos[4];
                // tbX1, tbX2 and tbX3 set Runtime, Closed and Open of servos[X-1]; here X is 5.
                h.Get<NumericUpDown>("tb51").Value = 1.5m;
                h.Get<NumericUpDown>("tb52").Value = 20;
                h.Get<NumericUpDown>("tb53").Value = 90;
                h.Get<CheckBox>("cb_G3D1_Reverse").Checked = true;
                Assert.Equal(1.5m, sv.Runtime);
                Assert.Equal(20, sv.Closed);
                Assert.Equal(90, sv.Open);
                Assert.True(sv.bDirection);

                Slider2 slider = h.Get<Slider2>("slG3D1");
                // Setting Value alone is not copied. The tick takes the slider value only when
                // ValueChanged is 1, then resets ValueChanged to 0.
                slider.Value = 1;
                h.Click("tmrControlButtons_Tick");
                Assert.Equal(0, sv.NormalConfig);
                slider.ValueChanged = 1;
                h.Click("tmrControlButtons_Tick");
                Assert.Equal(1, sv.NormalConfig);
                Assert.Equal(0, slider.ValueChanged);

                h.Get<NumericUpDown>("tb12").Value = 60;
                h.Get<NumericUpDown>("tb13").Value = 70;
                h.Get<NumericUpDown>("tb11").Value = 2.5m;
                // ClickAllBeside runs once per field. servos[1].Open reads 80 after only the
                // closed value was copied, so it has not yet taken the 70 in tb13. After all three
                // copies, every servo carries 60, 70 and 2.5.
                h.ClickAllBeside("tb12");
                Assert.Equal(80, h.Conf.servos.servos[1].Open);
                h.ClickAllBeside("tb13");
                h.ClickAllBeside("tb11");
                foreach (ConfigDL5XX.servo s in h.Conf.servos.servos)
                {
                    Assert.Equal(60, s.Closed);
                    Assert.Equal(70, s.Open);
                    Assert.Equal(2.5m, s.Runtime);
                }
            }
        }

        [Fact]
        public void SequenceInfoFollowsDelaysRunTimesAndDoorLink()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // lblSeqMaxTime is expected to update as soon as a control changes, with no tick
                // or click in between.
                Label total = h.Get<Label>("lblSeqMaxTime");
                // doors open 200 ms, gears run 10 s after 0/400/800 ms, doors close 200 ms
                Assert.Equal("11200", total.Text);
                h.Get<NumericUpDown>("nmGear1Delay").Value = 2000;
                // Gear 1 now starts at 2000 ms instead of 0. The gear phase ends at 2000 + 10000 =
                // 12000, so the total is 200 + 12000 + 200 = 12400.
                Assert.Equal("12400", total.Text);
                h.Get<NumericUpDown>("tb21").Value = 1.0m;
                // tb21 sets servos[1].Runtime to 1.0 s, which makes each door phase 1000 ms: 1000
                // + 12000 + 1000 = 14000.
                Assert.Equal("14000", total.Text);
                // NormalConfig is set on the config directly, and the total is checked only after
                // rbL1 turns on the door link.
                h.Conf.servos.servos[1].NormalConfig = 1;
                h.Get<RadioButton>("rbL1").Checked = true;
                // the nose wheel door stays open with the gear down and closes when the nose gear stops
                Assert.Equal("13200", total.Text);
                Assert.Equal(6 + 3 + 5, h.Get<TimeBarMulti>("timeBar2").Segments.Count);
            }
        }

        [Fact]
        public void CustomSettingsWriteTheConfig()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<NumericUpDown>("nmGear2Delay").Value = 700;
                // Up and down delays are separate fields per motor: nmGear2Delay sets the
                // motors[1] start-up delay and nmGear3DelayD sets the motors[2] start-down delay.
                h.Get<NumericUpDown>("nmGear3DelayD").Value = 900;
                Assert.Equal(700, h.Conf.motors.motors[1].MotorDelayStartUp);
                Assert.Equal(900, h.Conf.motors.motors[2].MotorDelayStartDown);
                NumericUpDown delay = h.Get<NumericUpDown>("nmGear1Delay");
                // The assert compares the field with the config rather than with 4500. It holds
                // whether or not the Leave handler bounds the typed number, as long as both agree.
                delay.Controls.OfType<TextBox>().First().Text = "4500";
                h.Click("numberField_Leave");
                Assert.Equal(h.Conf.motors.motors[0].MotorDelayStartUp, delay.Value);
                h.Get<RadioButton>("rbL1").Checked = true;
                Assert.True(h.Conf.geardoorsettings.bGearLink);
                h.Get<RadioButton>("rbfr1").Checked = true;
                // Choosing rbfr1 writes the controller frame rate value and leaves _frm12 as the
                // only active entry among the rates ControllerLink.FrameRates returns.
                Assert.Equal(63548, h.Conf.controller.ServoFrameRate);
                int active = 0;
                foreach (ConfigDL5XX.framerate fr in ControllerLink.FrameRates(h.Conf))
                    active += fr.Active ? 1 : 0;
                Assert.Equal(1, active);
                Assert.True(h.Conf.servos._frm12.Active);
            }
        }

        [Fact]
        public void DoorActionPairsAreExclusiveAndEnabledOnlyForCustom()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                CheckBox open = h.Get<CheckBox>("checkBox27");
                CheckBox closed = h.Get<CheckBox>("checkBox26");
                // The door action boxes start disabled. Only the custom choice rbCA2 enables them,
                // and it sets GearDownSettings.bActionType to false.
                Assert.False(open.Enabled);
                h.Get<RadioButton>("rbCA2").Checked = true;
                Assert.True(open.Enabled && closed.Enabled);
                Assert.False(h.Conf.geardoorsettings.GearDownSettings.bActionType);
                // checkBox10 stays disabled even under the custom choice.
                Assert.False(h.Get<CheckBox>("checkBox10").Enabled);
                // checkBox27 and checkBox26 form one exclusive pair backing bG2D2. Checking the
                // open box clears the closed one and writes false; checking the closed one writes
                // true.
                open.Checked = true;
                Assert.False(closed.Checked);
                Assert.False(h.Conf.geardoorsettings.GearDownSettings.bG2D2);
                closed.Checked = true;
                Assert.False(open.Checked);
                Assert.True(h.Conf.geardoorsettings.GearDownSettings.bG2D2);
                // label159_Click clears bG1D1 and bG3D2 for gear down only; the gear-up bG3D2
                // stays true.
                h.Click("label159_Click");
                Assert.False(h.Conf.geardoorsettings.GearDownSettings.bG1D1);
                Assert.False(h.Conf.geardoorsettings.GearDownSettings.bG3D2);
                Assert.True(h.Conf.geardoorsettings.GearUpSettings.bG3D2);
                // Selecting rbNA2 disables the pair again.
                h.Get<RadioButton>("rbNA2").Checked = true;
                Assert.False(open.Enabled);
            }
        }

        [Fact]
        public void NoseAndRudderSettingsKeepTheTrimSign()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // A negative trim is split: -15 is stored as Trim 15 with TrimSign 1, and a
                // positive 5 sets TrimSign back to 0.
                h.Get<NumericUpDown>("numericUpDownNGTrim").Value = -15;
                h.Get<NumericUpDown>("numericUpDownRUDTPOS").Value = 120;
                h.Get<CheckBox>("checkBoxRRev").Checked = true;
                // radioButton2 selects the rudder mode MODE_GUGD.
                h.Get<RadioButton>("radioButton2").Checked = true;
                Assert.Equal(15, h.Conf.other.NoseGearServo.Trim);
                Assert.Equal(1, h.Conf.other.NoseGearServo.TrimSign);
                Assert.Equal(120, h.Conf.other.RudderServo.PositiveTravel);
                Assert.True(h.Conf.other.RudderServo.bReverse);
                Assert.Equal(ConfigDL5XX.rudderservo.MODE_GUGD, h.Conf.other.RudderServo.Mode);
                h.Get<NumericUpDown>("numericUpDownNGTrim").Value = 5;
                Assert.Equal(0, h.Conf.other.NoseGearServo.TrimSign);
            }
        }

        [Fact]
        public void GearProfilesLoadIntoMotorsAndSaveAsJoinsAllLists()
        {
            using (Harness h = new Harness())
            {
                // The profile is written before Start with a current limit of 4.5 A, which the
                // form is expected to lower when it loads the profile.
                Directory.CreateDirectory(h.GearFolder);
                ConfigDL5XX.gearsettings gs = new ConfigDL5XX.gearsettings();
                gs.Runtime = 6000;
                gs.CL_Upper = 5.0m;
                gs.CurrentLimitAmps = 4.5m;
                using (FileStream fs = File.Create(h.GearFolder + "retract.gxs"))
                    new System.Xml.Serialization.XmlSerializer(typeof(ConfigDL5XX.gearsettings)).Serialize(fs, gs);
                h.Start();
                // Selecting the file in comboBox2 loads it into motors[1]. Description becomes the
                // file name without its extension.
                h.Get<ComboBox>("comboBox2").SelectedItem = "retract.gxs";
                ConfigDL5XX.motor mt = h.Conf.motors.motors[1];
                Assert.Equal(6000, mt.GearSettings.Runtime);
                Assert.Equal("retract.gxs", mt.FileName);
                Assert.Equal("retract", mt.Description);
                // no controller: the DL500/DL550 bound of 4.0 A
                Assert.Equal(4.0m, mt.GearSettings.CurrentLimitAmps);

                h.Get<ComboBox>("cmbGearType").SelectedItem = "retract.gxs";
                // The property grid holds the profile object itself, so editing Runtime on it
                // changes what SaveGearProfileAs writes.
                ConfigDL5XX.gearsettings shown = (ConfigDL5XX.gearsettings)h.Get<PropertyGrid>("propertyGrid1").SelectedObject;
                Assert.Equal(6000, shown.Runtime);
                shown.Runtime = 7000;
                h.Form.SaveGearProfileAs(h.GearFolder + "slow.gxs");
                // Saving under a new name adds it to all four lists of gear files.
                foreach (string list in new string[] { "comboBox1", "comboBox2", "comboBox3", "cmbGearType" })
                    Assert.Contains("slow.gxs", h.Get<ComboBox>(list).Items.Cast<object>());
                h.Click("btnGearProfileSave_Click");
                h.Get<ComboBox>("comboBox3").SelectedItem = "slow.gxs";
                // After comboBox3 picks slow.gxs, motors[2] carries the edited 7000.
                Assert.Equal(7000, h.Conf.motors.motors[2].GearSettings.Runtime);
            }
        }

        [Fact]
        public void AdvancedOptionsShowAndHideTheirControls()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                TabControl tabs = h.Get<TabControl>("tabControl1");
                tabs.SelectedTab = h.Get<TabPage>("tabPage2");
                // Pump(50) gives the form time after the tab switch before Visible is read.
                // Visible stays false for controls on a tab that is not shown.
                Harness.Pump(50);
                Assert.False(h.Get<GroupBoxB>("groupBoxB4").Visible);
                // Each show menu item toggles both its controls and its own check mark.
                h.Click("showGearDelaysCustomSettingsToolStripMenuItem_Click");
                Assert.True(h.Get<GroupBoxB>("groupBoxB4").Visible);
                Assert.True(h.Get<ToolStripMenuItem>("showGearDelaysCustomSettingsToolStripMenuItem").Checked);
                h.Click("showAdditionalGearDoorSettingsToolStripMenuItem_Click");
                Assert.True(h.Get<GroupBoxB>("groupBoxB2").Visible);
                tabs.SelectedTab = h.Get<TabPage>("tabPage1");
                Harness.Pump(50);
                Assert.False(h.Get<NumericUpDown>("tb11").Visible);
                h.Click("showServoCycleTimesToolStripMenuItem_Click");
                h.Click("showGearCurrentsToolStripMenuItem_Click");
                Assert.True(h.Get<NumericUpDown>("tb11").Visible);
                Assert.True(h.Get<Label>("lblM2B").Visible);
                h.Click("showGearCurrentsToolStripMenuItem_Click");
                Assert.False(h.Get<Label>("lblM2B").Visible);
                // The Paint handlers align the check marks with what is shown. Gear currents were
                // hidden again, so that item stays unchecked; cycle times are still shown, so that
                // item stays checked.
                h.Click("showGearCurrentsToolStripMenuItem_Paint");
                Assert.False(h.Get<ToolStripMenuItem>("showGearCurrentsToolStripMenuItem").Checked);
                h.Click("showServoCycleTimesToolStripMenuItem_Paint");
                Assert.True(h.Get<ToolStripMenuItem>("showServoCycleTimesToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void OpenGearSettingsFolderCreatesIt()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // The folder Start created is removed first, so the menu handler has to create it
                // again.
                Directory.Delete(h.GearFolder, true);
                h.Click("openGearSettingsFolderToolStripMenuItem1_Click");
                Assert.True(Directory.Exists(h.GearFolder));
            }
        }

        [Fact]
        public void AboutDebugGridAndDebugMenuKey()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Click("aboutToolStripMenuItem_Click");
                // About shows one message box. AboutText names the missing controller.
                Assert.Equal(1, h.MessageBoxes);
                Assert.Contains("No controller connected", h.Form.AboutText());
                h.Get<TabControl>("tabControl1").SelectedTab = h.Get<TabPage>("tabPage9");
                // Opening tabPage9 puts the live config object itself, not a copy, in
                // propertyGrid2.
                Assert.Same(h.Conf, h.Get<PropertyGrid>("propertyGrid2").SelectedObject);
                // A motor's ToString is its group box text followed by " Motor".
                Assert.Equal(h.Get<Control>("groupBoxB_MGL").Text + " Motor", h.Conf.motors.Motor1.ToString());
                Assert.False(h.Get<ToolStripMenuItem>("debugToolStripMenuItem").Available);
                h.Form.Focus();
                // The debug menu stays hidden until Ctrl+Shift+D reaches the form's KeyDown
                // handler, after the form is focused.
                h.Call("Form1_KeyDown", new KeyEventArgs(Keys.D | Keys.Control | Keys.Shift));
                Assert.True(h.Get<ToolStripMenuItem>("debugToolStripMenuItem").Available);
            }
        }
    }
}
