using System.Linq;
using System.Windows.Forms;
using PIC_BL;
using Xunit;

namespace RALRIRO.Tests
{
    /// <summary>
    /// Live monitor, gear control, servo moves, errors and the Debug tab, through the stand-in
    /// device.
    /// </summary>
    public class LiveTests
    {
        /// <summary>
        /// Asks the controller directly over the form's link, so the test sees what the controller
        /// holds rather than what the form shows.
        /// </summary>
        static helper ReadOther(Harness h)
        {
            return h.Get<ControllerLink>("usb").Request(ControllerLink.NewReport(ControllerLink.CMD_READ_OTHER));
        }

        [Fact]
        public void MonitorShowsInputsOutputsAndStatus()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                // Connecting starts the monitor timer. Its tick is then called directly instead of
                // waited for.
                Assert.True(h.Get<Timer>("tmrMonitor").Enabled);
                h.Click("tmrMonitor_Tick");
                Assert.Equal("1.00 ms", h.Get<Label>("label74").Text);
                Assert.Equal(-100, h.Get<TimeBar>("timeBarGear").Value);
                Assert.Equal("Tx Gear Down", h.Get<ToolStripStatusLabel>("lblGearPos").Text);
                Assert.Equal("7.40 V", h.Get<ToolStripStatusLabel>("tsslVoltages").Text);
                Assert.EndsWith(" ms", h.Get<Label>("label33").Text);
                Assert.EndsWith(" ms", h.Get<Label>("label30").Text);
                Assert.Equal("0", h.Get<Label>("label43").Text);
                Assert.False(h.Get<Panel>("pErrorNG").Visible);
            }
        }

        [Fact]
        public void RetractRunsTheSequenceAndAStuckGearShowsItsErrorUntilCleared()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                // With no delays on gears 2 and 3, all three gears start together.
                foreach (string delay in new string[] { "nmGear2Delay", "nmGear3Delay" })
                    h.Get<NumericUpDown>(delay).Value = 0;
                foreach (ConfigDL5XX.motor m in h.Conf.motors.motors)
                    m.GearSettings.Runtime = 3000;
                // the nose gear's limit is below its running current: it stops with a fail reason
                h.Conf.motors.motors[0].GearSettings.CurrentLimitAmps = 0.5m;
                // The run times and the current limit reach the controller only through this
                // download.
                h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");

                h.Click("btnRetract_Click");
                // Gear control is off after connecting, so the first retract is refused.
                Assert.Equal("The controller refused to move the gear", h.Get<string>("sAction"));
                h.Click("btnGearActive_Click");
                // This tick refreshes the buttons after gear control is switched on.
                h.Click("tmrControlButtons_Tick");
                Assert.True(h.Get<Button>("btnRetract").Enabled);
                Assert.Equal("Gear Control On", h.Get<Button>("btnGearActive").Text);
                h.Click("btnRetract_Click");
                Harness.Pump(1000);
                h.Click("tmrMonitor_Tick");
                Assert.Equal(ControllerLink.GEAR_RETRACTING, h.Get<byte>("bGearState"));
                int position = int.Parse(h.Get<Label>("label43").Text);
                // Each gear runs 3000 ms, so about a third is done after 1000 ms. The range leaves
                // room for timing drift.
                Assert.InRange(position, 20, 60);
                Assert.Equal("Tx Gear Up", h.Get<ToolStripStatusLabel>("lblGearPos").Text);
                // 1000 + 2600 = 3600 ms in total, past the 3000 ms run time.
                Harness.Pump(2600);
                h.Click("tmrMonitor_Tick");
                Assert.Equal(ControllerLink.GEAR_UP, h.Get<byte>("bGearState"));
                Assert.Equal("100", h.Get<Label>("label43").Text);
                Assert.Equal(3400, h.Get<TimeBarMulti>("timeBar2").Position);
                Assert.True(h.Get<Panel>("pErrorNG").Visible);
                // Only the nose gear's limit was lowered, so only its error panel shows.
                Assert.False(h.Get<Panel>("pErrorMGLeft").Visible);

                h.Click("showGearCurrentsToolStripMenuItem_Click");
                h.Click("panel3_MouseClick");
                h.Click("tmrMonitor_Tick");
                Assert.InRange(decimal.Parse(h.Get<Label>("lblM2B").Text.Split(' ')[0]), 0.75m, 0.85m);

                // Answering "No" keeps the error. The "Yes" answer below clears it, and each click
                // shows one box, hence 2.
                h.Answer = "No";
                h.Click("pErrorNG_Click");
                h.Click("tmrMonitor_Tick");
                Assert.True(h.Get<Panel>("pErrorNG").Visible);
                h.Answer = "Yes";
                h.Click("pErrorNG_Click");
                Assert.Equal(2, h.MessageBoxes);
                h.Click("tmrMonitor_Tick");
                Assert.False(h.Get<Panel>("pErrorNG").Visible);
            }
        }

        [Fact]
        public void ServoMovesAndLiveSettingsReachTheController()
        {
            using (Device device = new Device())
            using (Harness h = new Harness())
            {
                h.Start();
                h.Click("btnOpen_Click");
                // Without a connection, a servo move is refused with this message.
                Assert.Equal("Controller not connected", h.Get<string>("sAction"));
                h.Connect(device);
                TimeBar servo = h.Get<TimeBar>("timeBar1");
                h.Click("btnOpen_Click");
                h.Click("tmrMonitor_Tick");
                Assert.Equal(90, servo.Value);
                h.Get<Button>("btn_G2D1_Move").PerformClick();
                h.Click("tmrMonitor_Tick");
                Assert.Equal(10, servo.Value);
                h.Get<NumericUpDown>("tb33").Value = 60;
                h.Click("tmrMonitor_Tick");
                Assert.Equal(80, servo.Value);
                h.Click("tb32_Click");
                h.Click("tmrMonitor_Tick");
                Assert.Equal(10, servo.Value);
                h.Click("btnClose_Click");
                Assert.False(h.Get<bool[]>("bServoOpen")[0]);

                // The trim and frame rate are checked by reading back from the controller, with no
                // download, so these controls send their values as soon as they change.
                h.Get<NumericUpDown>("numericUpDownNGTrim").Value = -7;
                h.Get<RadioButton>("rbfr4").Checked = true;
                helper other = ReadOther(h);
                // A trim of -7 is sent as magnitude 7 with a sign byte of 1.
                Assert.Equal(7, other.makebyte(ControllerLink.OT_NOSE + ControllerLink.XS_TRIM));
                Assert.Equal(1, other.makebyte(ControllerLink.OT_NOSE + ControllerLink.XS_TRIM_SIGN));
                // The rbfr4 button selects the frm21 rate.
                Assert.Equal(new ConfigDL5XX.frm21().GetFrameRate(), other.makeint(ControllerLink.OT_FRAME_RATE));
            }
        }

        [Fact]
        public void DebugTabReadsTheControllerAndClearsItsConfig()
        {
            using (Device device = new Device("--serial 40"))
            using (Harness h = new Harness())
            {
                h.Start();
                h.Connect(device);
                h.Click("btnDebugInfo1_Click");
                Assert.Equal("Opamp Offset 2 : 547", h.Get<Label>("label48").Text);
                h.Click("btnDebugInfo2_Click");
                Assert.Equal("Buffer 1 : 0", h.Get<Label>("label69").Text);
                h.Click("btnDisablePWMs_Click");
                h.Click("btnDebugInfo3_Click");
                // PWMs read as off after disabling and as on after the menu item re-enables them.
                Assert.Contains("PWMs active : 0", h.Get<ListBox>("listBox6").Items.Cast<object>());
                h.Click("pWMActiveToolStripMenuItem_Click");
                h.Click("btnDebugInfo3_Click");
                Assert.Contains("PWMs active : 1", h.Get<ListBox>("listBox6").Items.Cast<object>());
                h.Click("btnGearActive_Click");
                h.Click("btnRetract_Click");
                // The retract is left running before debug info 4 is read.
                Harness.Pump(300);
                h.Click("btnDebugInfo4_Click");
                Assert.Equal("600", h.Get<Label>("label118").Text);
                Assert.Equal("10600", h.Get<Label>("label121").Text);
                h.Click("btnDebugMotor2_Click");
                Assert.Equal("0", h.Get<Label>("label109").Text);
                Assert.Equal("171", h.Get<Label>("label97").Text);
                Assert.InRange(int.Parse(h.Get<Label>("lbltimer2").Text), 300, 2000);

                h.Get<NumericUpDown>("tb22").Value = 30;
                h.Click("downloadConfigToControlUnitToolStripMenuItem_Click");
                h.Click("btnClearConfig_Click");
                h.Click("loadConfigFromControllerClick");
                // The value 30 was downloaded, yet 80 reads back, so clearing resets the
                // controller's config rather than keeping the download.
                Assert.Equal(80, h.Get<NumericUpDown>("tb22").Value);
            }
        }
    }
}
