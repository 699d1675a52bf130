/*
 * Form1's logic keeps one ConfigDL5XX as the working config. ShowConfig copies it into the
 * controls, and control handlers write changes back unless bLoading is set. The constructor builds
 * parallel arrays, so an index means the same door servo (0 to 5) or gear motor (0 to 2) in every
 * array; door s belongs to gear s/2. Timers do the live work: tmrUSBDevice checks the link every
 * second and switches tmrMonitor on or off, tmrMonitor polls the controller every 50 ms,
 * tmrControlButtons applies slider moves and enables commands, and timer1 copies sAction to the
 * status bar. Configs (.cxo) and gear profiles (.gxs) are XML files under the user's Documents
 * folder and can be exchanged with an FTP server.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using PIC_BL;

namespace RALRIRO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The designer uses these as the titles of the two main-gear group boxes, and GearName
        /// uses them too. Field initializers run before the constructor body, so both are set
        /// before InitializeComponent reads them.
        /// </summary>
        string strMGL = "Main Gear Left";
        string strMGR = "Main Gear Right";

        /// <summary>
        /// The working config. LoadConfigFile replaces the whole object, so a reference to any of
        /// its parts that is kept across a load points at the old config.
        /// </summary>
        ConfigDL5XX conf = new ConfigDL5XX();
        /// <summary>
        /// Every controller command in this form goes through this link. Callers treat a null reply
        /// from Request as a failed command.
        /// </summary>
        ControllerLink usb = new ControllerLink();
        /// <summary>
        /// ConfigFolder and GearFolder both sit under this folder.
        /// </summary>
        string sDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "RC Gear Sequencer");
        /// <summary>
        /// ServerFolder appends the server ID straight onto this value, so the setting is expected
        /// to end with a slash.
        /// </summary>
        string sServerUrl = ConfigurationManager.AppSettings["ServerUrl"];
        /// <summary>
        /// The status message. Any method may set it, and timer1 shows it within 500 ms.
        /// FlashController writes tsslAction directly, because timer1 cannot tick while the flash
        /// call blocks the UI thread.
        /// </summary>
        string sAction = "";
        // true while ShowConfig fills the controls, so that their handlers leave the config alone
        bool bLoading;
        /// <summary>
        /// All four flags start false, so the optional controls stay hidden until a menu item
        /// toggles a flag and ApplyShowOptions runs.
        /// </summary>
        bool bShowServoCycleTimes;
        bool bShowGearCurrents;
        bool bShowGearDelays;
        bool bShowAdditionalGearDoorSettings;
        /// <summary>
        /// Manual gear control as the controller last acknowledged it. It flips only when the
        /// controller replies, and Retract and Extend are enabled only while it is set.
        /// </summary>
        bool bGearActive;
        /// <summary>
        /// The last gear state byte from the monitor report. panel2_Paint clamps it before using it
        /// as an index.
        /// </summary>
        byte bGearState;
        /// <summary>
        /// The last position each door was successfully sent to. The Move buttons toggle from this
        /// value. Every entry starts false, so the first Move opens the door.
        /// </summary>
        bool[] bServoOpen = new bool[6];

        /// <summary>
        /// The door arrays are ordered gear 1 door 1, gear 1 door 2, gear 2 door 1, and so on. An
        /// even index is a strut door and an odd index is a wheel door, matching the "Stut/Strut
        /// Door" and "Wheel Door" groups.
        /// </summary>
        NumericUpDown[] tbRuntime;
        NumericUpDown[] tbClosed;
        NumericUpDown[] tbOpen;
        CheckBox[] cbReverse;
        Slider2[] slNormal;
        Button[] btnMove;
        CheckBox[] cbUpOpen;
        CheckBox[] cbUpClosed;
        CheckBox[] cbDownOpen;
        CheckBox[] cbDownClosed;
        /// <summary>
        /// The motor arrays are ordered nose, main left, main right. The cmbGear Tags "1" to "3"
        /// are the motor index plus one.
        /// </summary>
        ComboBox[] cmbGear;
        NumericUpDown[] nmDelayUp;
        NumericUpDown[] nmDelayDown;
        /// <summary>
        /// The buttons run from 12 ms to 35 ms. ShowConfig checks button i from the i-th entry of
        /// ControllerLink.FrameRates, so both lists must stay in the same order.
        /// </summary>
        RadioButton[] rbFrameRate;
        Label[] lblRunCurrent;
        /// <summary>
        /// These are the clickable current icons, put in motor order (panel4 nose, panel3 left,
        /// panel5 right) rather than by control number.
        /// </summary>
        Panel[] pCurrent;
        Panel[] pError;
        /// <summary>
        /// Every NumericUpDown that ApplyTypedNumbers commits and that gets the Leave handler.
        /// </summary>
        List<NumericUpDown> fields;
        /// <summary>
        /// These are property names on the door settings objects, looked up by reflection and
        /// indexed by door. Renaming such a property makes GetProperty return null, which fails at
        /// run time when a door is read or written.
        /// </summary>
        static string[] sDoors = { "bG1D1", "bG1D2", "bG2D1", "bG2D2", "bG3D1", "bG3D2" };

        public Form1()
        {
            // InitializeComponent must run first, because every array below refers to controls it
            // creates.
            InitializeComponent();
            tbRuntime = new NumericUpDown[] { tb11, tb21, tb31, tb41, tb51, tb61 };
            tbClosed = new NumericUpDown[] { tb12, tb22, tb32, tb42, tb52, tb62 };
            tbOpen = new NumericUpDown[] { tb13, tb23, tb33, tb43, tb53, tb63 };
            cbReverse = new CheckBox[] { cb_G1D1_Reverse, cb_G1D2_Reverse, cb_G2D1_Reverse, cb_G2D2_Reverse, cb_G3D1_Reverse, cb_G3D2_Reverse };
            slNormal = new Slider2[] { slG1D1, slG1D2, slG2D1, slG2D2, slG3D1, slG3D2 };
            btnMove = new Button[] { btn_G1D1_Move, btn_G1D2_Move, btn_G2D1_Move, btn_G2D2_Move, btn_G3D1_Move, btn_G3D2_Move };
            cbUpOpen = new CheckBox[] { checkBox10, checkBox13, checkBox17, checkBox15, checkBox21, checkBox19 };
            cbUpClosed = new CheckBox[] { checkBox11, checkBox12, checkBox16, checkBox14, checkBox20, checkBox18 };
            cbDownOpen = new CheckBox[] { checkBox33, checkBox31, checkBox29, checkBox27, checkBox25, checkBox23 };
            cbDownClosed = new CheckBox[] { checkBox32, checkBox30, checkBox28, checkBox26, checkBox24, checkBox22 };
            cmbGear = new ComboBox[] { comboBox1, comboBox2, comboBox3 };
            nmDelayUp = new NumericUpDown[] { nmGear1Delay, nmGear2Delay, nmGear3Delay };
            nmDelayDown = new NumericUpDown[] { nmGear1DelayD, nmGear2DelayD, nmGear3DelayD };
            rbFrameRate = new RadioButton[] { rbfr1, rbfr2, rbfr3, rbfr4, rbfr5, rbfr6 };
            lblRunCurrent = new Label[] { lblM1B, lblM2B, lblM3B };
            pCurrent = new Panel[] { panel4, panel3, panel5 };
            pError = new Panel[] { pErrorNG, pErrorMGLeft, pErrorMGRight };
            // DropDownList allows only profiles that are in the list. All three boxes share one
            // handler, which finds its motor from the Tag.
            foreach (ComboBox cb in cmbGear)
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.SelectedIndexChanged += comboBoxGear_SelectedIndexChanged;
            }
            // The six Move buttons share btnMove_Click, which reads the door index from each
            // button's Tag (0 to 5 in the designer).
            for (int s = 0; s < 6; s++)
            {
                btnMove[s].Click += btnMove_Click;
                tbClosed[s].MouseDown += tbEndpoint_MouseDown;
                tbOpen[s].MouseDown += tbEndpoint_MouseDown;
            }
            // The text starts as Off to match bGearActive, which starts false.
            btnGearActive.Text = "Gear Control Off";
            // The number fields. Mono draws no text in a right-to-left NumericUpDown.
            fields = new List<NumericUpDown>(tbRuntime);
            // The list holds the cycle times, endpoints, both delay sets and the nose and rudder
            // trim and travel fields.
            fields.AddRange(tbClosed);
            fields.AddRange(tbOpen);
            fields.AddRange(nmDelayUp);
            fields.AddRange(nmDelayDown);
            fields.AddRange(new NumericUpDown[] { numericUpDownNGTrim, numericUpDownNGTPOS, numericUpDownNGTNEG, numericUpDownRTrim, numericUpDownRUDTPOS, numericUpDownRUDTNEG });
            // Leaving any number field commits every field, not only the one left.
            foreach (NumericUpDown n in fields)
            {
                n.RightToLeft = RightToLeft.No;
                n.Leave += numberField_Leave;
            }
            cmbGearType.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Both folder paths end with a separator, so callers append file names directly, as in
        /// ConfigFolder + "default.cxo".
        /// </summary>
        string ConfigFolder
        {
            get { return Path.Combine(sDataFolder, "Configs") + Path.DirectorySeparatorChar; }
        }
        string GearFolder
        {
            get { return Path.Combine(sDataFolder, "Gear Profiles") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Every message box is owned by the form and carries the same title.
        /// </summary>
        DialogResult Message(string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(this, text, "RC Gear Sequencer", buttons);
        }

        /// <summary>
        /// Puts the number each field shows into its Value, and so into the config: Mono loses a
        /// typed number now and then, and a menu item is chosen without leaving the field.
        /// </summary>
        void ApplyTypedNumbers()
        {
            // TryParse uses the current culture. Text that does not parse is skipped and the field
            // keeps its old Value. SetNumeric clamps the number, so 5 typed into a field whose
            // maximum is 3 becomes 3. Setting a different Value raises ValueChanged, and the usual
            // handler then writes it into conf.
            decimal value;
            foreach (NumericUpDown n in fields)
            {
                if (decimal.TryParse(n.Text, out value))
                    SetNumeric(n, value);
            }
        }

        /// <summary>
        /// Also runs from the constructor wiring for each field in the fields list.
        /// </summary>
        private void numberField_Leave(object sender, EventArgs e) { ApplyTypedNumbers(); }

        /// <summary>
        /// Sets the status message as a side effect, so callers can simply return on false.
        /// </summary>
        bool IsConnected()
        {
            if (usb.Connected)
                return true;
            sAction = "Controller not connected";
            return false;
        }

        #region Start, files and status
        /// <summary>
        /// CreateDirectory does nothing for a folder that already exists. The gear lists are filled
        /// before ShowConfig, so the combo boxes already hold the names ShowConfig selects.
        /// ApplyShowOptions then hides the optional controls, because every show flag starts false.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            Directory.CreateDirectory(ConfigFolder);
            Directory.CreateDirectory(GearFolder);
            if (File.Exists(ConfigFolder + "default.cxo"))
                LoadConfigFile(ConfigFolder + "default.cxo");
            else
            {
                // No default config exists yet, so the fresh ConfigDL5XX is kept and written out
                // together with default gear settings.
                conf.SaveDefaultConfigFile(ConfigFolder);
                conf.SaveDefaultGearSettingsFile(GearFolder);
            }
            FillGearProfileLists();
            ShowConfig();
            ApplyShowOptions();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a number still being edited, so the config saved on close includes it.
            ApplyTypedNumbers();
            conf.SaveDefaultConfigFile(ConfigFolder);
            usb.Close();
        }

        /// <summary>
        /// Runs every 500 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tsslConfigFile.Text = conf.ConfigFileName;
            tsslAction.Text = sAction;
        }

        /// <summary>
        /// Loads a .cxo file; a file that is not a config is refused and the current config stays.
        /// </summary>
        public bool LoadConfigFile(string path)
        {
            // The file is read into a new object first, so a bad file leaves conf untouched.
            // XmlSerializer reports bad XML as InvalidOperationException. Other errors, such as a
            // missing file, are not caught and reach the caller.
            ConfigDL5XX c;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(ConfigDL5XX));
                using (FileStream fs = File.OpenRead(path))
                    c = (ConfigDL5XX)xs.Deserialize(fs);
            }
            catch (InvalidOperationException)
            {
                Message(Path.GetFileName(path) + " is not a config file.", MessageBoxButtons.OK);
                return false;
            }
            // The hardware and software identity describe the connected controller, not the file.
            // They are carried over from the current config so that loading a file does not change
            // them.
            c.HWType = conf.HWType;
            c.HWSerial = conf.HWSerial;
            c.HWMajor = conf.HWMajor;
            c.HWMinor = conf.HWMinor;
            c.SWMajor = conf.SWMajor;
            c.SWMinor = conf.SWMinor;
            c.SWRelease = conf.SWRelease;
            // The bare name is stored so that the status bar and Save use it.
            c.config_file_name = Path.GetFileName(path);
            conf = c;
            // Gives the new object the current-limit bounds for this hardware type.
            SetCurrentLimits();
            // ShowConfig sets bLoading, so filling the controls writes nothing back into the new
            // config.
            ShowConfig();
            sAction = "Loaded " + conf.ConfigFileName;
            return true;
        }

        public void SaveConfigAs(string path)
        {
            // The path is split into a folder ending in a separator and a file name, which is the
            // form SaveConfigFile takes.
            ApplyTypedNumbers();
            conf.SaveConfigFile(Path.GetDirectoryName(path) + Path.DirectorySeparatorChar, Path.GetFileName(path));
            sAction = "Saved " + conf.ConfigFileName;
            tsslConfigFile.Text = conf.ConfigFileName;
        }

        /// <summary>
        /// Cancelling the dialog leaves the config as it is.
        /// </summary>
        private void loadConfigFileClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = ConfigFolder;
                dlg.Filter = "Config files (*.cxo)|*.cxo";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    LoadConfigFile(dlg.FileName);
            }
        }

        private void saveConfigFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save always writes into ConfigFolder under the current name, even when the file was
            // loaded from another folder.
            SaveConfigAs(ConfigFolder + conf.ConfigFileName);
        }

        private void saveConfigFileAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = ConfigFolder;
                dlg.Filter = "Config files (*.cxo)|*.cxo";
                // The dialog opens on the current name, so pressing OK without a change overwrites
                // that file.
                dlg.FileName = conf.ConfigFileName;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SaveConfigAs(dlg.FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Message(AboutText(), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Controller details appear only while a controller is connected.
        /// </summary>
        public string AboutText()
        {
            string text = Application.ProductName + " " + Application.ProductVersion + "\n";
            if (usb.Connected)
                return text + "Controller: " + conf.GetHWType(conf.HWType) + ", software " + conf.GetSW();
            return text + "No controller connected";
        }
        #endregion

        #region Show the config in the controls
        /// <summary>
        /// Setting Value outside Minimum to Maximum throws ArgumentOutOfRangeException, so the
        /// value is clamped. During ShowConfig only the display is clamped: a Runtime of 5 shows as
        /// 3 in tb11, but the config keeps 5 until that field changes.
        /// </summary>
        static void SetNumeric(NumericUpDown n, decimal value)
        {
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, value));
        }

        /// <summary>
        /// Returns object so the reflection below works on either settings type.
        /// </summary>
        object DoorSettings(bool up)
        {
            if (up)
                return conf.geardoorsettings.GearUpSettings;
            return conf.geardoorsettings.GearDownSettings;
        }

        /// <summary>
        /// The property found by name must be a bool, or the cast throws.
        /// </summary>
        bool GetDoorClosed(bool up, int door)
        {
            object o = DoorSettings(up);
            return (bool)o.GetType().GetProperty(sDoors[door]).GetValue(o, null);
        }

        /// <summary>
        /// Writes through reflection, the same way GetDoorClosed reads.
        /// </summary>
        void SetDoorClosed(bool up, int door, bool closed)
        {
            object o = DoorSettings(up);
            o.GetType().GetProperty(sDoors[door]).SetValue(o, closed, null);
        }

        /// <summary>
        /// bLoading stays set for the whole fill, so the handlers fired by these assignments do not
        /// write half-filled controls back into conf.
        /// </summary>
        public void ShowConfig()
        {
            bLoading = true;
            for (int s = 0; s < 6; s++)
            {
                ConfigDL5XX.servo sv = conf.servos.servos[s];
                SetNumeric(tbRuntime[s], sv.Runtime);
                SetNumeric(tbClosed[s], sv.Closed);
                SetNumeric(tbOpen[s], sv.Open);
                cbReverse[s].Checked = sv.bDirection;
                slNormal[s].Value = sv.NormalConfig;
                cbUpClosed[s].Checked = GetDoorClosed(true, s);
                // Each door's Open box is always the opposite of its Closed box.
                cbUpOpen[s].Checked = !cbUpClosed[s].Checked;
                cbDownClosed[s].Checked = GetDoorClosed(false, s);
                cbDownOpen[s].Checked = !cbDownClosed[s].Checked;
            }
            for (int m = 0; m < 3; m++)
            {
                SetNumeric(nmDelayUp[m], conf.motors.motors[m].MotorDelayStartUp);
                SetNumeric(nmDelayDown[m], conf.motors.motors[m].MotorDelayStartDown);
            }
            rbL1.Checked = conf.geardoorsettings.bGearLink;
            rbL2.Checked = !conf.geardoorsettings.bGearLink;
            // Assumes at most six rates, one per button. Button i stands for rate i.
            ConfigDL5XX.framerate[] rates = ControllerLink.FrameRates(conf);
            for (int i = 0; i < rates.Length; i++)
                rbFrameRate[i].Checked = rates[i].Active;
            // A true bActionType means "No Action".
            rbNA1.Checked = conf.geardoorsettings.GearUpSettings.bActionType;
            rbCA1.Checked = !rbNA1.Checked;
            rbNA2.Checked = conf.geardoorsettings.GearDownSettings.bActionType;
            rbCA2.Checked = !rbNA2.Checked;
            ShowExtraServo(conf.other.NoseGearServo, checkBoxNGRev, numericUpDownNGTrim, numericUpDownNGTPOS, numericUpDownNGTNEG);
            ShowExtraServo(conf.other.RudderServo, checkBoxRRev, numericUpDownRTrim, numericUpDownRUDTPOS, numericUpDownRUDTNEG);
            // Any mode other than MODE_RUDDER shows as Gear Up/Down.
            radioButton1.Checked = conf.other.RudderServo.Mode == ConfigDL5XX.rudderservo.MODE_RUDDER;
            radioButton2.Checked = !radioButton1.Checked;
            for (int m = 0; m < 3; m++)
                cmbGear[m].SelectedItem = conf.motors.motors[m].FileName;
            // The flag is cleared before the refreshes below, because they depend on the radio
            // states set above.
            bLoading = false;
            EnableDoorActions();
            UpdateSequenceInfo();
            // The Debug4 grid holds the live conf object, so edits made there change the config
            // directly, with no handler involved.
            propertyGrid2.SelectedObject = conf;
        }

        /// <summary>
        /// Trim is stored as a magnitude plus a sign flag, where TrimSign 1 means negative. Trim 12
        /// with TrimSign 1 shows as -12.
        /// </summary>
        void ShowExtraServo(ConfigDL5XX.extraservos x, CheckBox reverse, NumericUpDown trim, NumericUpDown pos, NumericUpDown neg)
        {
            reverse.Checked = x.bReverse;
            SetNumeric(trim, x.TrimSign == 1 ? -x.Trim : x.Trim);
            SetNumeric(pos, x.PositiveTravel);
            SetNumeric(neg, x.NegativeTravel);
        }

        /// <summary>
        /// The door boxes and their "All" labels can be edited only while Custom Setting is chosen
        /// for that direction.
        /// </summary>
        void EnableDoorActions()
        {
            for (int d = 0; d < 6; d++)
            {
                cbUpOpen[d].Enabled = rbCA1.Checked;
                cbUpClosed[d].Enabled = rbCA1.Checked;
                cbDownOpen[d].Enabled = rbCA2.Checked;
                cbDownClosed[d].Enabled = rbCA2.Checked;
            }
            label147.Enabled = label156.Enabled = rbCA1.Checked;
            label159.Enabled = label160.Enabled = rbCA2.Checked;
        }

        /// <summary>
        /// Draws the retract sequence on timeBar2: the doors that are closed with the gear down
        /// open, each gear runs after its startup delay, and the doors close when their own gear
        /// stops (doors linked to each gear) or when the last gear stops.
        /// </summary>
        public void UpdateSequenceInfo()
        {
            // The bar has three rows: 0 for strut doors, 1 for wheel doors, 2 for gears. Each gear
            // has one colour. door_time holds the values of S0T to S5T, one per door, and each is
            // used as that door's span on the bar.
            Color[] colors = { Color.RoyalBlue, Color.SeaGreen, Color.DarkOrange };
            int[] door_time = { conf.S0T(), conf.S1T(), conf.S2T(), conf.S3T(), conf.S4T(), conf.S5T() };
            timeBar2.ClearSegments();
            int doors_open = 0;
            // First pass: each door whose NormalConfig is 0 gets an opening span from 0 on its
            // row. The gears wait for the longest of these, doors_open. If no door qualifies,
            // doors_open stays 0.
            for (int s = 0; s < 6; s++)
            {
                if (conf.servos.servos[s].NormalConfig != 0)
                    continue;
                timeBar2.AddSegment(s % 2, 0, door_time[s], colors[s / 2]);
                doors_open = Math.Max(doors_open, door_time[s]);
            }
            int[] gear_end = new int[3];
            int last = 0;
            // Only the retract delays are drawn. Example: doors_open 500, delays 0, 400 and 800,
            // and each Runtime 3000 give gear ends of 3500, 3900 and 4300, and last is 4300.
            for (int m = 0; m < 3; m++)
            {
                ConfigDL5XX.motor mt = conf.motors.motors[m];
                int start = doors_open + mt.MotorDelayStartUp;
                gear_end[m] = start + mt.GearSettings.Runtime;
                timeBar2.AddSegment(2, start, gear_end[m], colors[m]);
                last = Math.Max(last, gear_end[m]);
            }
            int total = last;
            // Closing pass for every door, including doors skipped in the first pass. Linked doors
            // close when their own gear ends, the others when the last gear ends. Continuing the
            // example, a linked nose door with time 500 closes from 3500 to 4000.
            for (int s = 0; s < 6; s++)
            {
                int start = conf.geardoorsettings.bGearLink ? gear_end[s / 2] : last;
                timeBar2.AddSegment(s % 2, start, start + door_time[s], colors[s / 2]);
                total = Math.Max(total, start + door_time[s]);
            }
            // The label shows the end of the latest span, gear or door.
            lblSeqMaxTime.Text = total.ToString();
            timeBar2.Invalidate();
        }
        #endregion

        #region Servo settings (Controller Settings tab)
        /// <summary>
        /// Reads all four controls of door s, not just the one that changed. Runtime keeps the
        /// field's tenths as a decimal, while the endpoints are cut to int.
        /// </summary>
        void ServoChanged(int s)
        {
            if (bLoading)
                return;
            ConfigDL5XX.servo sv = conf.servos.servos[s];
            sv.Runtime = tbRuntime[s].Value;
            sv.Closed = (int)tbClosed[s].Value;
            sv.Open = (int)tbOpen[s].Value;
            sv.bDirection = cbReverse[s].Checked;
            UpdateSequenceInfo();
        }

        /// <summary>
        /// The value is written first, so that MoveServo sends the new endpoint.
        /// </summary>
        void EndpointChanged(int s, bool open)
        {
            ServoChanged(s);
            if (!bLoading)
                EndpointClick(s, open);
        }

        /// <summary>
        /// Clicking an endpoint field moves that door there while a controller is connected.
        /// </summary>
        void EndpointClick(int s, bool open)
        {
            // When no controller is connected, the click only selects the field.
            if (usb.Connected)
                MoveServo(s, open);
        }

        /// <summary>
        /// Each field and checkbox handler passes its door index: first digit minus one for tbNN,
        /// and the G number for the Reverse boxes.
        /// </summary>
        private void tb11_ValueChanged(object sender, EventArgs e) { ServoChanged(0); }
        private void tb21_ValueChanged(object sender, EventArgs e) { ServoChanged(1); }
        private void tb31_ValueChanged(object sender, EventArgs e) { ServoChanged(2); }
        private void tb41_ValueChanged(object sender, EventArgs e) { ServoChanged(3); }
        private void tb51_ValueChanged(object sender, EventArgs e) { ServoChanged(4); }
        private void tb61_ValueChanged(object sender, EventArgs e) { ServoChanged(5); }
        private void tb12_ValueChanged(object sender, EventArgs e) { EndpointChanged(0, false); }
        private void tb22_ValueChanged(object sender, EventArgs e) { EndpointChanged(1, false); }
        private void tb32_ValueChanged(object sender, EventArgs e) { EndpointChanged(2, false); }
        private void tb42_ValueChanged(object sender, EventArgs e) { EndpointChanged(3, false); }
        private void tb52_ValueChanged(object sender, EventArgs e) { EndpointChanged(4, false); }
        private void tb62_ValueChanged(object sender, EventArgs e) { EndpointChanged(5, false); }
        private void tb13_ValueChanged(object sender, EventArgs e) { EndpointChanged(0, true); }
        private void tb23_ValueChanged(object sender, EventArgs e) { EndpointChanged(1, true); }
        private void tb33_ValueChanged(object sender, EventArgs e) { EndpointChanged(2, true); }
        private void tb43_ValueChanged(object sender, EventArgs e) { EndpointChanged(3, true); }
        private void tb53_ValueChanged(object sender, EventArgs e) { EndpointChanged(4, true); }
        private void tb63_ValueChanged(object sender, EventArgs e) { EndpointChanged(5, true); }
        private void cb_G1D1_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(0); }
        private void cb_G1D2_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(1); }
        private void cb_G2D1_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(2); }
        private void cb_G2D2_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(3); }
        private void cb_G3D1_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(4); }
        private void cb_G3D2_Reverse_CheckedChanged(object sender, EventArgs e) { ServoChanged(5); }

        /// <summary>
        /// A click in a Closed % or Open % field moves that door there (EndpointClick): Mono raises
        /// no Click for a click in a number field's text, only MouseDown.
        /// </summary>
        private void tbEndpoint_MouseDown(object sender, MouseEventArgs e)
        {
            // This handler is wired only to tbClosed and tbOpen fields. An index of -1 in tbClosed
            // therefore means the sender is an Open field.
            int s = Array.IndexOf(tbClosed, sender);
            if (s >= 0)
                EndpointClick(s, false);
            else
                EndpointClick(Array.IndexOf(tbOpen, sender), true);
        }

        private void tb12_Click(object sender, EventArgs e) { EndpointClick(0, false); }
        private void tb22_Click(object sender, EventArgs e) { EndpointClick(1, false); }
        private void tb32_Click(object sender, EventArgs e) { EndpointClick(2, false); }
        private void tb42_Click(object sender, EventArgs e) { EndpointClick(3, false); }
        private void tb52_Click(object sender, EventArgs e) { EndpointClick(4, false); }
        private void tb62_Click(object sender, EventArgs e) { EndpointClick(5, false); }
        private void tb13_Click(object sender, EventArgs e) { EndpointClick(0, true); }
        private void tb23_Click(object sender, EventArgs e) { EndpointClick(1, true); }
        private void tb33_Click(object sender, EventArgs e) { EndpointClick(2, true); }
        private void tb43_Click(object sender, EventArgs e) { EndpointClick(3, true); }
        private void tb53_Click(object sender, EventArgs e) { EndpointClick(4, true); }
        private void tb63_Click(object sender, EventArgs e) { EndpointClick(5, true); }

        /// <summary>
        /// The parameter hides the field of the same name. Door 0's value (nose strut) is copied to
        /// the other five fields. Each copy raises ValueChanged, so for endpoints every door is
        /// written and, when connected, moved.
        /// </summary>
        void CopyToAll(NumericUpDown[] fields)
        {
            for (int s = 1; s < 6; s++)
                SetNumeric(fields[s], fields[0].Value);
        }

        private void lbl_AllServoClosed_Click(object sender, EventArgs e) { CopyToAll(tbClosed); }
        private void lbl_AllServoOpen_Click(object sender, EventArgs e) { CopyToAll(tbOpen); }
        private void lbl_AllCycleTime_Click(object sender, EventArgs e) { CopyToAll(tbRuntime); }

        /// <summary>
        /// Applies the door-position sliders the user moved and enables the controller-only
        /// commands while a controller is connected.
        /// </summary>
        private void tmrControlButtons_Tick(object sender, EventArgs e)
        {
            // A nonzero ValueChanged on a slider marks a slider the user moved. The flag is
            // cleared before the value is stored as a byte in NormalConfig, so each move is
            // applied once.
            for (int s = 0; s < 6; s++)
            {
                if (slNormal[s].ValueChanged == 0)
                    continue;
                slNormal[s].ValueChanged = 0;
                conf.servos.servos[s].NormalConfig = (byte)slNormal[s].Value;
                UpdateSequenceInfo();
            }
            // The enabled state is set again every 200 ms, so any Enabled value set elsewhere for
            // these items is overwritten within one tick.
            bool c = usb.Connected;
            foreach (ToolStripItem item in new ToolStripItem[] { miLoadControllerConfig, miDownloadControllerConfig, miSaveControllerConfig,
                clearNosegearErrorsToolStripMenuItem, clearMaingearLeftErrorsToolStripMenuItem, clearMainGearRightErrorsToolStripMenuItem,
                extractControllerGearProfilesToolStripMenuItem, miFlash500, miFlash550, pWMActiveToolStripMenuItem, pWMDisableToolStripMenuItem })
                item.Enabled = c;
            foreach (Control control in new Control[] { btnGearActive, btn_open, btn_close, btnDebugInfo1, btnDebugInfo2, btnDebugInfo3, btnDebugInfo4,
                btnDebugMotor1, btnDebugMotor2, btnDebugMotor3, btnEnablePWMs, btnDisablePWMs, btnClearConfig })
                control.Enabled = c;
            foreach (Button b in btnMove)
                b.Enabled = c;
            // Retract and Extend need both a connection and manual gear control turned on.
            btnRetract.Enabled = c && bGearActive;
            btnExtend.Enabled = c && bGearActive;
        }
        #endregion

        #region Custom Settings tab
        private void nmGear1Delay_ValueChanged(object sender, EventArgs e) { DelayChanged(); }
        private void nmGear2Delay_ValueChanged(object sender, EventArgs e) { DelayChanged(); }
        private void nmGear3Delay_ValueChanged(object sender, EventArgs e) { DelayChanged(); }
        private void nmGear1DelayD_ValueChanged(object sender, EventArgs e) { DelayChanged(); }
        private void nmGear2DelayD_ValueChanged(object sender, EventArgs e) { DelayChanged(); }
        private void nmGear3DelayD_ValueChanged(object sender, EventArgs e) { DelayChanged(); }

        /// <summary>
        /// All six delay fields are written at once, whichever one changed.
        /// </summary>
        void DelayChanged()
        {
            if (bLoading)
                return;
            for (int m = 0; m < 3; m++)
            {
                conf.motors.motors[m].MotorDelayStartUp = (int)nmDelayUp[m].Value;
                conf.motors.motors[m].MotorDelayStartDown = (int)nmDelayDown[m].Value;
            }
            UpdateSequenceInfo();
        }

        /// <summary>
        /// Both radios share this handler, so a switch fires it twice: once unchecking, once
        /// checking. Both calls store the same rbL1 state.
        /// </summary>
        private void rbL_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoading)
                return;
            conf.geardoorsettings.bGearLink = rbL1.Checked;
            UpdateSequenceInfo();
        }

        /// <summary>
        /// The unchecked button also fires this handler and is skipped, so only the newly chosen
        /// rate acts. All rates are cleared, the chosen one is made active, its value is stored,
        /// and it is sent at once when connected.
        /// </summary>
        private void rbfr_CheckedChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(rbFrameRate, sender);
            if (bLoading || !rbFrameRate[i].Checked)
                return;
            ConfigDL5XX.framerate fr = ControllerLink.FrameRates(conf)[i];
            conf.servos.DisableAllFramRates();
            fr.Active = true;
            conf.controller.ServoFrameRate = fr.GetFrameRate();
            if (usb.Connected)
                usb.WriteOther(conf);
        }

        /// <summary>
        /// The four radios share this method. Both directions are stored each time.
        /// </summary>
        void ActionTypeChanged()
        {
            if (bLoading)
                return;
            conf.geardoorsettings.GearUpSettings.bActionType = rbNA1.Checked;
            conf.geardoorsettings.GearDownSettings.bActionType = rbNA2.Checked;
            EnableDoorActions();
        }

        private void rbNA1_CheckedChanged(object sender, EventArgs e) { ActionTypeChanged(); }
        private void rbCA1_CheckedChanged(object sender, EventArgs e) { ActionTypeChanged(); }
        private void rbNA2_CheckedChanged(object sender, EventArgs e) { ActionTypeChanged(); }
        private void rbCA2_CheckedChanged(object sender, EventArgs e) { ActionTypeChanged(); }

        /// <summary>
        /// Keeps each door's open/closed pair exclusive and writes the door's setting.
        /// </summary>
        void DoorChanged(bool up, int door, bool open_box)
        {
            // bLoading is set around the partner assignment, so the partner's handler returns at
            // once instead of calling back in here. Example: checking Open for door 2 going up
            // unchecks its Closed box and stores closed = false.
            if (bLoading)
                return;
            CheckBox[] open = up ? cbUpOpen : cbDownOpen;
            CheckBox[] closed = up ? cbUpClosed : cbDownClosed;
            bLoading = true;
            if (open_box)
                closed[door].Checked = !open[door].Checked;
            else
                open[door].Checked = !closed[door].Checked;
            bLoading = false;
            SetDoorClosed(up, door, closed[door].Checked);
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 0, true); }
        private void checkBox11_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 0, false); }
        private void checkBox13_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 1, true); }
        private void checkBox12_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 1, false); }
        private void checkBox17_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 2, true); }
        private void checkBox16_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 2, false); }
        private void checkBox15_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 3, true); }
        private void checkBox14_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 3, false); }
        private void checkBox21_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 4, true); }
        private void checkBox20_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 4, false); }
        private void checkBox19_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 5, true); }
        private void checkBox18_CheckedChanged(object sender, EventArgs e) { DoorChanged(true, 5, false); }
        private void checkBox33_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 0, true); }
        private void checkBox32_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 0, false); }
        private void checkBox31_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 1, true); }
        private void checkBox30_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 1, false); }
        private void checkBox29_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 2, true); }
        private void checkBox28_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 2, false); }
        private void checkBox27_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 3, true); }
        private void checkBox26_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 3, false); }
        private void checkBox25_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 4, true); }
        private void checkBox24_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 4, false); }
        private void checkBox23_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 5, true); }
        private void checkBox22_CheckedChanged(object sender, EventArgs e) { DoorChanged(false, 5, false); }

        /// <summary>
        /// Each check fires DoorChanged, which unchecks the partner box. Clicking "All" under Open
        /// therefore sets every door open.
        /// </summary>
        static void CheckAll(CheckBox[] boxes)
        {
            foreach (CheckBox cb in boxes)
                cb.Checked = true;
        }

        /// <summary>
        /// The two "All" labels per direction check the whole Open or Closed column.
        /// </summary>
        private void label147_Click(object sender, EventArgs e) { CheckAll(cbUpOpen); }
        private void label156_Click(object sender, EventArgs e) { CheckAll(cbUpClosed); }
        private void label159_Click(object sender, EventArgs e) { CheckAll(cbDownOpen); }
        private void label160_Click(object sender, EventArgs e) { CheckAll(cbDownClosed); }
        #endregion

        #region Gear/Nose/Rudder Ch tab
        /// <summary>
        /// The reverse of ShowExtraServo: a trim of -12 stores Trim 12 with TrimSign 1, and a trim
        /// of 0 stores sign 0.
        /// </summary>
        static void SetExtraServo(ConfigDL5XX.extraservos x, CheckBox reverse, NumericUpDown trim, NumericUpDown pos, NumericUpDown neg)
        {
            x.bReverse = reverse.Checked;
            x.Trim = (int)Math.Abs(trim.Value);
            x.TrimSign = trim.Value < 0 ? 1 : 0;
            x.PositiveTravel = (int)pos.Value;
            x.NegativeTravel = (int)neg.Value;
        }

        /// <summary>
        /// All ten nose and rudder controls share this handler. It rewrites both servos and sends
        /// them when connected, so each spin step is one write.
        /// </summary>
        private void checkBoxSteering_CheckedChanged(object sender, EventArgs e)
        {
            if (bLoading)
                return;
            SetExtraServo(conf.other.NoseGearServo, checkBoxNGRev, numericUpDownNGTrim, numericUpDownNGTPOS, numericUpDownNGTNEG);
            SetExtraServo(conf.other.RudderServo, checkBoxRRev, numericUpDownRTrim, numericUpDownRUDTPOS, numericUpDownRUDTNEG);
            if (usb.Connected)
                usb.WriteOther(conf);
        }

        /// <summary>
        /// Both radios fire on a switch, so two writes go out, each with the final mode.
        /// </summary>
        void RudderModeChanged()
        {
            if (bLoading)
                return;
            conf.other.RudderServo.Mode = radioButton1.Checked ? ConfigDL5XX.rudderservo.MODE_RUDDER : ConfigDL5XX.rudderservo.MODE_GUGD;
            if (usb.Connected)
                usb.WriteOther(conf);
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e) { RudderModeChanged(); }
        private void radioButton2_CheckedChanged_1(object sender, EventArgs e) { RudderModeChanged(); }
        #endregion

        #region Gear profiles
        /// <summary>
        /// Returns null on any failure, such as a missing file or bad XML, and every caller checks
        /// for null.
        /// </summary>
        static ConfigDL5XX.gearsettings LoadGearSettings(string path)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(ConfigDL5XX.gearsettings));
                using (FileStream fs = File.OpenRead(path))
                    return (ConfigDL5XX.gearsettings)xs.Deserialize(fs);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// FileMode.Create replaces an existing file of that name.
        /// </summary>
        static void SaveGearSettings(ConfigDL5XX.gearsettings gs, string path)
        {
            XmlSerializer xs = new XmlSerializer(typeof(ConfigDL5XX.gearsettings));
            using (FileStream fs = File.Open(path, FileMode.Create, FileAccess.Write))
                xs.Serialize(fs, gs);
        }

        /// <summary>
        /// Only file names are listed, sorted, and the same list goes into all four boxes. bLoading
        /// is saved and restored, so no profile is loaded while the lists are rebuilt, whether the
        /// caller is in a fill or not. The motor choices and the profile-editor choice are then
        /// restored by name.
        /// </summary>
        public void FillGearProfileLists()
        {
            List<string> names = new List<string>();
            foreach (string f in Directory.GetFiles(GearFolder, "*.gxs"))
                names.Add(Path.GetFileName(f));
            names.Sort();
            bool loading = bLoading;
            bLoading = true;
            string selected = cmbGearType.Text;
            foreach (ComboBox cb in new ComboBox[] { comboBox1, comboBox2, comboBox3, cmbGearType })
            {
                cb.Items.Clear();
                cb.Items.AddRange(names.ToArray());
            }
            for (int m = 0; m < 3; m++)
                cmbGear[m].SelectedItem = conf.motors.motors[m].FileName;
            cmbGearType.SelectedItem = selected;
            bLoading = loading;
        }

        /// <summary>
        /// Applies the bounds to conf and to any profile open in the editor, then refreshes the
        /// grid so the new bounds show.
        /// </summary>
        void SetCurrentLimits()
        {
            decimal high = SetCurrentLimits(conf);
            ConfigDL5XX.gearsettings gs = propertyGrid1.SelectedObject as ConfigDL5XX.gearsettings;
            if (gs != null)
            {
                gs.CL_Lower = 0.1m;
                gs.CL_Upper = high;
                propertyGrid1.Refresh();
            }
        }

        /// <summary>
        /// Gives a config the connected controller's current-limit bounds and returns the upper one.
        /// </summary>
        decimal SetCurrentLimits(ConfigDL5XX c)
        {
            // The type is read from conf, not from c, so a fresh config gets the bounds of the
            // connected unit. The two types named in the test get 5.0 and every other type gets
            // 4.0, including an unknown type.
            string type = conf.GetHWType(conf.HWType);
            decimal high = (type == "DL600" || type == "DL650") ? 5.0m : 4.0m;
            c.CL_Limit_low = 0.1m;
            c.CL_Limit_High = high;
            return high;
        }

        /// <summary>
        /// The Tag minus one gives the motor index. The profile is read from GearFolder by its
        /// displayed name. The description is the file name without its extension: "Retract A.gxs"
        /// gives "Retract A".
        /// </summary>
        private void comboBoxGear_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (bLoading || cb.SelectedItem == null)
                return;
            ConfigDL5XX.motor mt = conf.motors.motors[int.Parse(cb.Tag.ToString()) - 1];
            ConfigDL5XX.gearsettings gs = LoadGearSettings(GearFolder + cb.SelectedItem);
            if (gs == null)
            {
                Message(cb.SelectedItem + " is not a gear profile.", MessageBoxButtons.OK);
                return;
            }
            mt.GearSettings = gs;
            mt.FileName = cb.SelectedItem.ToString();
            mt.Description = Path.GetFileNameWithoutExtension(mt.FileName);
            SetCurrentLimits();
            UpdateSequenceInfo();
        }

        /// <summary>
        /// The profile opens in the grid for editing. A failed read puts null in the grid, and both
        /// Save buttons then do nothing.
        /// </summary>
        private void cmbGearType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoading || cmbGearType.SelectedItem == null)
                return;
            propertyGrid1.SelectedObject = LoadGearSettings(GearFolder + cmbGearType.SelectedItem);
            SetCurrentLimits();
        }

        /// <summary>
        /// Writes back over the file chosen in the list.
        /// </summary>
        private void btnGearProfileSave_Click(object sender, EventArgs e)
        {
            ConfigDL5XX.gearsettings gs = propertyGrid1.SelectedObject as ConfigDL5XX.gearsettings;
            if (gs != null)
                SaveGearProfileAs(GearFolder + cmbGearType.SelectedItem);
        }

        private void btnGearProfileSaveAs_Click(object sender, EventArgs e)
        {
            if (!(propertyGrid1.SelectedObject is ConfigDL5XX.gearsettings))
                return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = GearFolder;
                dlg.Filter = "Gear profiles (*.gxs)|*.gxs";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SaveGearProfileAs(dlg.FileName);
            }
        }

        /// <summary>
        /// The cast relies on callers checking that the grid holds a gear profile. The lists are
        /// refilled so a new file appears, and the new name is then selected with bLoading set, so
        /// the grid keeps the edited object instead of reloading it from disk.
        /// </summary>
        public void SaveGearProfileAs(string path)
        {
            SaveGearSettings((ConfigDL5XX.gearsettings)propertyGrid1.SelectedObject, path);
            FillGearProfileLists();
            bLoading = true;
            cmbGearType.SelectedItem = Path.GetFileName(path);
            bLoading = false;
            sAction = "Saved " + Path.GetFileName(path);
        }
        #endregion

        #region Advanced Options
        /// <summary>
        /// Cycle times cover the six fields, their labels and the "All" label. Currents cover the
        /// labels and icons. The two door-action groups switch together. Two of the menu check
        /// marks are set here; the other two are set in Paint handlers.
        /// </summary>
        void ApplyShowOptions()
        {
            foreach (NumericUpDown n in tbRuntime)
                n.Visible = bShowServoCycleTimes;
            foreach (Label l in new Label[] { label10, label15, label18, label21, label24, label27, lbl_AllCycleTime })
                l.Visible = bShowServoCycleTimes;
            for (int m = 0; m < 3; m++)
            {
                lblRunCurrent[m].Visible = bShowGearCurrents;
                pCurrent[m].Visible = bShowGearCurrents;
            }
            groupBoxB4.Visible = bShowGearDelays;
            groupBoxB1.Visible = bShowAdditionalGearDoorSettings;
            groupBoxB2.Visible = bShowAdditionalGearDoorSettings;
            showGearDelaysCustomSettingsToolStripMenuItem.Checked = bShowGearDelays;
            showAdditionalGearDoorSettingsToolStripMenuItem.Checked = bShowAdditionalGearDoorSettings;
        }

        private void showServoCycleTimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bShowServoCycleTimes = !bShowServoCycleTimes;
            ApplyShowOptions();
        }

        /// <summary>
        /// The check mark is brought in line each time the item is drawn.
        /// </summary>
        private void showServoCycleTimesToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            showServoCycleTimesToolStripMenuItem.Checked = bShowServoCycleTimes;
        }

        private void showGearCurrentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bShowGearCurrents = !bShowGearCurrents;
            ApplyShowOptions();
        }

        private void showGearCurrentsToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            showGearCurrentsToolStripMenuItem.Checked = bShowGearCurrents;
        }

        private void showGearDelaysCustomSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bShowGearDelays = !bShowGearDelays;
            ApplyShowOptions();
        }

        private void showAdditionalGearDoorSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bShowAdditionalGearDoorSettings = !bShowAdditionalGearDoorSettings;
            ApplyShowOptions();
        }

        /// <summary>
        /// Starting a process on a folder path opens it in the system file browser. Any failure is
        /// shown in a message instead of being thrown.
        /// </summary>
        private void openGearSettingsFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(GearFolder);
            try
            {
                Process.Start(GearFolder);
            }
            catch (Exception ex)
            {
                Message("The folder " + GearFolder + " could not be opened: " + ex.Message, MessageBoxButtons.OK);
            }
        }
        #endregion

        #region Debug4 tab and Debug menu
        /// <summary>
        /// Reassigning the object and refreshing shows values changed since the last display, such
        /// as those written by the monitor.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            propertyGrid2.SelectedObject = conf;
            propertyGrid2.Refresh();
        }

        /// <summary>
        /// Opening the Debug4 tab refreshes its grid.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage9)
                button6_Click(sender, e);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees Ctrl+Shift+D before the focused
        /// control does. Nothing hides the menu again.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.D)
                debugToolStripMenuItem.Visible = true;
        }
        #endregion

        #region Controller: connect, config up and down
        /// <summary>
        /// A device path that no longer exists means the unit was unplugged, so the link is closed.
        /// A link that opens but fails the identity read is closed again, and the next tick
        /// retries. "Controller not connected" is set only when the monitor was running, which
        /// means on loss of the link. The monitor then follows the connection.
        /// </summary>
        private void tmrUSBDevice_Tick(object sender, EventArgs e)
        {
            if (usb.Connected && !File.Exists(usb.DevicePath))
                usb.Close();
            if (!usb.Connected && usb.Open())
            {
                if (usb.ReadIdentity(conf))
                {
                    SetCurrentLimits();
                    sAction = conf.GetHWType(conf.HWType) + " connected";
                }
                else
                    usb.Close();
            }
            if (usb.Connected)
                tssl1.Text = conf.GetHWType(conf.HWType) + " SW " + conf.GetSW() + " (" + conf.SWRelease + ")";
            else
                tssl1.Text = "Controller Not Connected";
            if (tmrMonitor.Enabled && !usb.Connected)
                sAction = "Controller not connected";
            tmrMonitor.Enabled = usb.Connected;
        }

        /// <summary>
        /// ReadConfig fills the working config in place, then the bounds and controls are
        /// refreshed.
        /// </summary>
        private void loadConfigFromControllerClick(object sender, EventArgs e)
        {
            if (!IsConnected())
                return;
            if (usb.ReadConfig(conf))
            {
                SetCurrentLimits();
                ShowConfig();
                sAction = "Config loaded from the controller";
            }
            else
                sAction = "Loading the config from the controller failed";
        }

        private void downloadConfigToControlUnitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits typed numbers first, so the controller gets what the fields show.
            ApplyTypedNumbers();
            if (IsConnected())
                sAction = usb.WriteConfig(conf) ? "Config downloaded to the controller" : "Download failed";
        }

        private void saveConfigInControlUnitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The command has no payload, and any reply counts as success.
            if (IsConnected())
                sAction = usb.Request(ControllerLink.NewReport(ControllerLink.CMD_SAVE_CONFIG)) != null ? "Config saved in the controller" : "Save failed";
        }

        private void ExtractControllerGearProfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsConnected())
                return;
            // A separate config receives the controller's data, so the working config is
            // untouched. Any nonzero result from ExtractGearProfiles is treated as failure.
            ConfigDL5XX c = new ConfigDL5XX();
            c.config_file_name = "";
            SetCurrentLimits(c);
            if (!usb.ReadConfig(c) || c.ExtractGearProfiles(GearFolder) != 0)
            {
                Message("The controller's gear profiles could not be extracted.", MessageBoxButtons.OK);
                return;
            }
            FillGearProfileLists();
            sAction = "Gear profiles extracted";
        }
        #endregion

        #region Controller: live monitor and gear control
        /// <summary>
        /// Converts microseconds to milliseconds with two decimals: 1520 gives "1.52 ms".
        /// </summary>
        static string PulseText(int us)
        {
            return (us / 1000.0).ToString("0.00") + " ms";
        }

        /// <summary>
        /// 1500 us maps to 0, and each 5 us is one step: 1000 gives -100 and 2000 gives 100. The
        /// bars span -150 to 150. Integer division truncates toward zero, so 1497 and 1503 both
        /// show 0.
        /// </summary>
        static void ShowPulse(TimeBar bar, Label label, int us)
        {
            bar.Value = (us - 1500) / 5;
            bar.PercValue = bar.Value;
            label.Text = PulseText(us);
        }

        /// <summary>
        /// Runs every 50 ms while connected. A null reply skips the whole update, so the display
        /// keeps the previous values.
        /// </summary>
        private void tmrMonitor_Tick(object sender, EventArgs e)
        {
            helper r = usb.Request(ControllerLink.NewReport(ControllerLink.CMD_MONITOR));
            if (r == null)
                return;
            ShowPulse(timeBarGear, label74, r.makeint(ControllerLink.MON_GEAR_IN));
            ShowPulse(timeBarNGI, label33, r.makeint(ControllerLink.MON_RUDDER_IN));
            ShowPulse(timeBarNGO, label7, r.makeint(ControllerLink.MON_NOSE_OUT));
            ShowPulse(timeBarRO, label30, r.makeint(ControllerLink.MON_RUDDER_OUT));
            tsslStickMode.Text = r.makebyte(ControllerLink.MON_STICK_MODE) == 1 ? "Stick Armed" : "Stick Not Armed";
            lblStickPos.Text = "Tx Ch Pos " + timeBarNGI.Value + "%";
            // A gear input above 1500 us reads as Up.
            lblGearPos.Text = "Tx Gear " + (r.makeint(ControllerLink.MON_GEAR_IN) > 1500 ? "Up" : "Down");
            // The value is divided by 1000 and shown with two decimals: 11800 gives "11.80 V".
            tsslVoltages.Text = (r.makeint(ControllerLink.MON_VOLTAGE) / 1000.0).ToString("0.00") + " V";
            lblmAh.Text = r.makeint(ControllerLink.MON_MAH) + " mAh Used";
            label43.Text = r.makebyte(ControllerLink.MON_SEQ_POS).ToString();
            timeBar2.Position = r.makeint(ControllerLink.MON_SEQ_TIME);
            timeBar1.Value = r.makebyte(ControllerLink.MON_SERVO_POS);
            timeBar1.PercValue = timeBar1.Value;
            bGearState = r.makebyte(ControllerLink.MON_GEAR_STATE);
            panel2.Invalidate();
            // Each motor's current word and pair of fail bytes sit two bytes apart in the report:
            // current at MON_CURRENT + 2m, fail up at MON_FAIL + 2m, fail down one byte after. The
            // current label updates only while it is shown and the reading is above 0, so the last
            // nonzero reading stays after the motor stops. The error icon shows while either
            // reason is nonzero.
            for (int m = 0; m < 3; m++)
            {
                ConfigDL5XX.motor mt = conf.motors.motors[m];
                mt.AvgCurrent = r.makeint((byte)(ControllerLink.MON_CURRENT + m * 2));
                if (bShowGearCurrents && mt.AvgCurrent > 0)
                    ShowRunCurrent(m);
                mt.FailReasonUp = r.makebyte((byte)(ControllerLink.MON_FAIL + m * 2));
                mt.FailReasonDown = r.makebyte((byte)(ControllerLink.MON_FAIL + m * 2 + 1));
                pError[m].Visible = mt.FailReasonUp != 0 || mt.FailReasonDown != 0;
            }
        }

        /// <summary>
        /// Redraws every bar every 10 ms, so values set elsewhere appear without each setter
        /// invalidating.
        /// </summary>
        private void tmrTimeBarRefresh_Tick(object sender, EventArgs e)
        {
            foreach (Control bar in new Control[] { timeBar1, timeBar2, timeBarGear, timeBarNGI, timeBarNGO, timeBarRO })
                bar.Invalidate();
        }

        /// <summary>
        /// The state indexes four texts and colours. Values above GEAR_EXTENDING are clamped to it.
        /// When disconnected, the panel is drawn grey with no text.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            string[] text = { "Gear Down", "Retracting", "Gear Up", "Extending" };
            Color[] color = { Color.LimeGreen, Color.Orange, Color.Red, Color.Orange };
            int state = Math.Min(bGearState, ControllerLink.GEAR_EXTENDING);
            using (SolidBrush brush = new SolidBrush(usb.Connected ? color[state] : SystemColors.Control))
                e.Graphics.FillRectangle(brush, panel2.ClientRectangle);
            if (usb.Connected)
                TextRenderer.DrawText(e.Graphics, text[state], panel2.Font, panel2.ClientRectangle, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Sends the opposite of the current state, 1 to turn control on. The state and the button
        /// text change only after the controller replies.
        /// </summary>
        private void btnGearActive_Click(object sender, EventArgs e)
        {
            if (!IsConnected())
                return;
            if (usb.Request(ControllerLink.CMD_GEAR_MANUAL, (byte)(bGearActive ? 0 : 1)) == null)
                return;
            bGearActive = !bGearActive;
            btnGearActive.Text = bGearActive ? "Gear Control On" : "Gear Control Off";
        }

        /// <summary>
        /// Byte 2 of the reply is 1 when the controller accepted the move.
        /// </summary>
        void MoveGear(bool retract)
        {
            if (!IsConnected())
                return;
            helper r = usb.Request(ControllerLink.CMD_GEAR_MOVE, (byte)(retract ? 1 : 0));
            if (r != null)
                sAction = r.makebyte(2) == 1 ? (retract ? "Retracting" : "Extending") : "The controller refused to move the gear";
        }

        private void btnRetract_Click(object sender, EventArgs e) { MoveGear(true); }
        private void btnExtend_Click(object sender, EventArgs e) { MoveGear(false); }
        #endregion

        #region Controller: servo moves
        /// <summary>
        /// Report layout: byte 1 is the door index, byte 2 is 1 for open and 0 for closed, byte 3
        /// is the endpoint percent taken from the config, and byte 4 is the direction. The door's
        /// position is recorded only after a reply.
        /// </summary>
        void MoveServo(int s, bool open)
        {
            if (!IsConnected())
                return;
            ConfigDL5XX.servo sv = conf.servos.servos[s];
            helper r = ControllerLink.NewReport(ControllerLink.CMD_SERVO_MOVE);
            r.setbyte(1, (byte)s);
            r.setbyte(2, (byte)(open ? 1 : 0));
            r.setbyte(3, (byte)(open ? sv.Open : sv.Closed));
            r.setbyte(4, sv.Direction);
            if (usb.Request(r) != null)
                bServoOpen[s] = open;
        }

        /// <summary>
        /// Sends six separate requests. A door whose request fails keeps its old recorded position.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            for (int s = 0; s < 6; s++)
                MoveServo(s, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            for (int s = 0; s < 6; s++)
                MoveServo(s, false);
        }

        /// <summary>
        /// The Tag gives the door, and the move goes to the opposite of the last recorded position.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            int s = int.Parse(((Button)sender).Tag.ToString());
            MoveServo(s, !bServoOpen[s]);
        }
        #endregion

        #region Controller: errors and currents
        /// <summary>
        /// Motors 0, 1 and 2 are the nose, main left and main right gear.
        /// </summary>
        string GearName(int m)
        {
            // m must be 0 to 2, or indexing throws.
            return new string[] { "Nose Gear", strMGL, strMGR }[m];
        }

        /// <summary>
        /// The local reasons and the error icon are cleared only after the controller replies. The
        /// next monitor report shows the icon again if the controller still reports a reason.
        /// </summary>
        void ClearErrors(int m)
        {
            if (!IsConnected() || usb.Request(ControllerLink.CMD_CLEAR_ERRORS, (byte)m) == null)
                return;
            conf.motors.motors[m].FailReasonUp = 0;
            conf.motors.motors[m].FailReasonDown = 0;
            pError[m].Visible = false;
            sAction = GearName(m) + " errors cleared";
        }

        /// <summary>
        /// Shows the text form of both stored reasons, and answering Yes clears them on the
        /// controller.
        /// </summary>
        void ShowErrors(int m)
        {
            ConfigDL5XX.motor mt = conf.motors.motors[m];
            string text = GearName(m) + "\nGear up: " + mt.sFailReasonUp + "\nGear down: " + mt.sFailReasonDown + "\n\nClear these errors?";
            if (Message(text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                ClearErrors(m);
        }

        /// <summary>
        /// The current is read from byte 2 of the reply and stored on the motor.
        /// </summary>
        void ReadRunCurrent(int m)
        {
            if (!IsConnected())
                return;
            helper r = usb.Request(ControllerLink.CMD_RUN_CURRENT, (byte)m);
            if (r == null)
                return;
            conf.motors.motors[m].AvgCurrent = r.makeint(2);
            ShowRunCurrent(m);
        }

        /// <summary>
        /// The controller counts currents in steps of 0.007 A.
        /// </summary>
        void ShowRunCurrent(int m)
        {
            // Example: a reading of 300 shows "2.10 A".
            lblRunCurrent[m].Text = (conf.motors.motors[m].AvgCurrent * 0.007).ToString("0.00") + " A";
        }

        private void pErrorNG_Click(object sender, EventArgs e) { ShowErrors(0); }
        private void pErrorMGLeft_Click(object sender, EventArgs e) { ShowErrors(1); }
        private void pErrorMGRight_Click(object sender, EventArgs e) { ShowErrors(2); }
        private void clearNosegearErrorsToolStripMenuItem_Click(object sender, EventArgs e) { ClearErrors(0); }
        private void clearMaingearLeftErrorsToolStripMenuItem_Click(object sender, EventArgs e) { ClearErrors(1); }
        private void clearMainGearRightErrorsToolStripMenuItem_Click(object sender, EventArgs e) { ClearErrors(2); }
        private void Panel4_MouseClick(object sender, MouseEventArgs e) { ReadRunCurrent(0); }
        private void panel3_MouseClick(object sender, MouseEventArgs e) { ReadRunCurrent(1); }
        private void Panel5_MouseClick(object sender, MouseEventArgs e) { ReadRunCurrent(2); }
        #endregion

        #region Controller: Debug tab
        /// <summary>
        /// The four Get Data buttons share this request, and each reads a different part of the
        /// same reply.
        /// </summary>
        helper DebugInfo()
        {
            if (!IsConnected())
                return null;
            return usb.Request(ControllerLink.NewReport(ControllerLink.CMD_DEBUG_INFO));
        }

        /// <summary>
        /// Offsets are two bytes apart per motor and are also stored in the config.
        /// </summary>
        private void btnDebugInfo1_Click(object sender, EventArgs e)
        {
            helper r = DebugInfo();
            if (r == null)
                return;
            Label[] labels = { label40, label48, label68 };
            for (int m = 0; m < 3; m++)
            {
                conf.motors.motors[m].OpampOffset = r.makeint((byte)(ControllerLink.DBG_OPAMP + m * 2));
                labels[m].Text = "Opamp Offset " + (m + 1) + " : " + conf.motors.motors[m].OpampOffset;
            }
        }

        private void btnDebugInfo2_Click(object sender, EventArgs e)
        {
            helper r = DebugInfo();
            if (r == null)
                return;
            Label[] labels = { label69, label70, label71 };
            for (int m = 0; m < 3; m++)
                labels[m].Text = "Buffer " + (m + 1) + " : " + r.makeint((byte)(ControllerLink.DBG_BUFFER + m * 2));
        }

        private void btnDebugInfo3_Click(object sender, EventArgs e)
        {
            helper r = DebugInfo();
            if (r == null)
                return;
            // The five state bytes follow one another from DBG_STATES, in the order of these
            // names.
            string[] names = { "Gear state", "Manual gear control", "PWMs active", "Stick armed", "Sequence position" };
            listBox6.Items.Clear();
            for (int i = 0; i < names.Length; i++)
                listBox6.Items.Add(names[i] + " : " + r.makebyte((byte)(ControllerLink.DBG_STATES + i)));
        }

        /// <summary>
        /// Start and end timers are two bytes apart per motor and are also stored in the config.
        /// </summary>
        private void btnDebugInfo4_Click(object sender, EventArgs e)
        {
            helper r = DebugInfo();
            if (r == null)
                return;
            Label[] start = { label117, label118, label119 };
            Label[] end = { label120, label121, label122 };
            for (int m = 0; m < 3; m++)
            {
                ConfigDL5XX.motor mt = conf.motors.motors[m];
                mt.TimerStartOfSequence = r.makeint((byte)(ControllerLink.DBG_SEQ_START + m * 2));
                mt.TimerEndOfSequence = r.makeint((byte)(ControllerLink.DBG_SEQ_END + m * 2));
                start[m].Text = mt.TimerStartOfSequence.ToString();
                end[m].Text = mt.TimerEndOfSequence.ToString();
            }
        }

        /// <summary>
        /// The labels are passed in, so all three motor buttons share this method. The motor turns
        /// the fail byte into text.
        /// </summary>
        void DebugMotor(int m, Label reason, Label motor_timer, Label timer, Label helper_value, Label seq_end)
        {
            if (!IsConnected())
                return;
            helper r = usb.Request(ControllerLink.CMD_DEBUG_MOTOR, (byte)m);
            if (r == null)
                return;
            reason.Text = conf.motors.motors[m].GetFailReasonFromNumber(r.makebyte(ControllerLink.DM_FAIL));
            motor_timer.Text = r.makeint(ControllerLink.DM_MOTOR_TIMER).ToString();
            timer.Text = r.makeint(ControllerLink.DM_TIMER).ToString();
            helper_value.Text = r.makeint(ControllerLink.DM_HELPER).ToString();
            seq_end.Text = r.makebyte(ControllerLink.DM_SEQ_END).ToString();
        }

        private void btnDebugMotor1_Click(object sender, EventArgs e) { DebugMotor(0, mf1, lblm1timer, lbltimer1, label96, label108); }
        private void btnDebugMotor2_Click(object sender, EventArgs e) { DebugMotor(1, mf2, lblm2timer, lbltimer2, label97, label109); }
        private void btnDebugMotor3_Click(object sender, EventArgs e) { DebugMotor(2, mf3, lblm3timer, lbltimer3, label98, label110); }

        /// <summary>
        /// The debug buttons and the hidden Debug menu both use this method.
        /// </summary>
        void SetPWMs(bool active)
        {
            if (IsConnected() && usb.Request(ControllerLink.CMD_PWM, (byte)(active ? 1 : 0)) != null)
                sAction = active ? "PWMs enabled" : "PWMs disabled";
        }

        private void btnEnablePWMs_Click(object sender, EventArgs e) { SetPWMs(true); }
        private void btnDisablePWMs_Click(object sender, EventArgs e) { SetPWMs(false); }
        private void pWMActiveToolStripMenuItem_Click(object sender, EventArgs e) { SetPWMs(true); }
        private void pWMDisableToolStripMenuItem_Click(object sender, EventArgs e) { SetPWMs(false); }

        /// <summary>
        /// Clears the config on the controller only; the working config here stays as it is.
        /// </summary>
        private void btnClearConfig_Click(object sender, EventArgs e)
        {
            if (IsConnected() && usb.Request(ControllerLink.NewReport(ControllerLink.CMD_CLEAR_CONFIG)) != null)
                sAction = "Controller config cleared";
        }
        #endregion

        #region Flash
        private void miFlash500_Click(object sender, EventArgs e) { FlashWithDialog(false); }
        private void miFlash550_Click(object sender, EventArgs e) { FlashWithDialog(true); }

        /// <summary>
        /// dl550 picks which controller family FlashController accepts.
        /// </summary>
        void FlashWithDialog(bool dl550)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Intel HEX files (*.hex)|*.hex";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    FlashController(dlg.FileName, dl550);
            }
        }

        /// <summary>
        /// Flashes a hex file into the connected controller, which must be of the family the
        /// menu item names (DL500/DL600, or DL550/DL650 when dl550 is set).
        /// </summary>
        public bool FlashController(string path, bool dl550)
        {
            // The connection, the family and the hex file are all checked before anything is sent,
            // so a refused flash leaves the controller untouched.
            if (!usb.Connected)
            {
                Message("No controller is connected.", MessageBoxButtons.OK);
                return false;
            }
            string type = conf.GetHWType(conf.HWType);
            if (dl550 ? (type != "DL550" && type != "DL650") : (type != "DL500" && type != "DL600"))
            {
                Message("This item flashes " + (dl550 ? "DL550/DL650" : "DL500/DL600") + " controllers; the connected controller is a " + type + ".", MessageBoxButtons.OK);
                return false;
            }
            string error;
            // Holds one byte per address, sorted by address. A null result comes with the reason
            // in error.
            SortedDictionary<int, byte> hex = ControllerLink.ReadHexFile(path, out error);
            if (hex == null)
            {
                Message(Path.GetFileName(path) + " is refused: " + error, MessageBoxButtons.OK);
                return false;
            }
            // Stops the 50 ms monitor requests so they do not interleave with the flash.
            // tmrUSBDevice turns the monitor on again at its next tick while connected.
            tmrMonitor.Enabled = false;
            string result = usb.Flash(hex, delegate (string step)
            {
                // The message loop is blocked during the flash, so Refresh repaints each step at
                // once.
                tsslAction.Text = step;
                statusStrip1.Refresh();
            });
            sAction = result == null ? "Flash complete" : "Flash failed: " + result;
            tsslAction.Text = sAction;
            // The identity is read again so the new software version shows. The result is true
            // only when Flash returned null.
            if (usb.Connected)
                usb.ReadIdentity(conf);
            return result == null;
        }
        #endregion

        #region File server
        /// <summary>
        /// Hashes machine name and user name with SHA-1 and writes the hash as 40 uppercase hex
        /// characters without dashes. The ID stays the same for one user on one machine and differs
        /// between accounts.
        /// </summary>
        public string ServerID()
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        private void copyMyServerIDToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(ServerID());
            sAction = "Server ID copied to the clipboard";
        }

        /// <summary>
        /// Each ID gets its own folder on the server.
        /// </summary>
        string ServerFolder
        {
            get { return sServerUrl + ServerID() + "/"; }
        }

        /// <summary>
        /// Downloads the files in the user's folder on the server: .gxs into the gear profile
        /// folder, .cxo into the configs folder.
        /// </summary>
        public bool GetFilesFromServer()
        {
            // Lists the folder, keeps the file-name part of each non-blank line, and downloads
            // only names ending in .gxs or .cxo, ignoring case. Local files of the same name are
            // replaced. Only WebException is caught. Sending is enabled only after a fetch
            // succeeds, because the designer starts that item disabled.
            int count = 0;
            try
            {
                FtpWebRequest list = (FtpWebRequest)WebRequest.Create(ServerFolder);
                list.Method = WebRequestMethods.Ftp.ListDirectory;
                List<string> names = new List<string>();
                using (WebResponse response = list.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        if (line.Trim().Length > 0)
                            names.Add(Path.GetFileName(line.Trim()));
                }
                using (WebClient wc = new WebClient())
                {
                    foreach (string name in names)
                    {
                        string ext = Path.GetExtension(name).ToLower();
                        string folder = ext == ".gxs" ? GearFolder : ext == ".cxo" ? ConfigFolder : null;
                        if (folder == null)
                            continue;
                        wc.DownloadFile(ServerFolder + name, folder + name);
                        count++;
                    }
                }
            }
            catch (WebException ex)
            {
                Message("The files could not be fetched from the server: " + ex.Message, MessageBoxButtons.OK);
                return false;
            }
            FillGearProfileLists();
            sendFilesToolStripMenuItem.Enabled = true;
            sAction = count + " files fetched from the server";
            return true;
        }

        /// <summary>
        /// Uploads the local .cxo and .gxs files into the user's folder on the server.
        /// </summary>
        public bool SendFilesToServer()
        {
            // Creates the folder first and then uploads every local .cxo and .gxs file. If an
            // upload fails partway, the files already sent stay on the server.
            int count = 0;
            try
            {
                try
                {
                    FtpWebRequest mkdir = (FtpWebRequest)WebRequest.Create(ServerFolder);
                    mkdir.Method = WebRequestMethods.Ftp.MakeDirectory;
                    mkdir.GetResponse().Close();
                }
                catch (WebException ex)
                {
                    // The folder is already there: the server answers 550.
                    FtpWebResponse response = ex.Response as FtpWebResponse;
                    // Any other failure goes to the outer catch and its message.
                    if (response == null || response.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                        throw;
                }
                using (WebClient wc = new WebClient())
                {
                    List<string> files = new List<string>(Directory.GetFiles(ConfigFolder, "*.cxo"));
                    files.AddRange(Directory.GetFiles(GearFolder, "*.gxs"));
                    foreach (string file in files)
                    {
                        wc.UploadFile(ServerFolder + Path.GetFileName(file), file);
                        count++;
                    }
                }
            }
            catch (WebException ex)
            {
                Message("The files could not be sent to the server: " + ex.Message, MessageBoxButtons.OK);
                return false;
            }
            sAction = count + " files sent to the server";
            return true;
        }

        private void getFilesToolStripMenuItem_Click(object sender, EventArgs e) { GetFilesFromServer(); }
        private void sendFilesToolStripMenuItem_Click(object sender, EventArgs e) { SendFilesToServer(); }
        #endregion

        #region Empty handlers
        /// <summary>
        /// These handlers have no body. They stay because the designer file wires events to them,
        /// and removing one would break its build.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e) { }
        private void Form1_KeyPress(object sender, KeyPressEventArgs e) { }
        private void btnWizard_Click(object sender, EventArgs e) { }
        private void label83_Click(object sender, EventArgs e) { }
        private void cb_Gear1_Active_CheckedChanged(object sender, EventArgs e) { }
        private void lbl_DLBodyCount_Click(object sender, EventArgs e) { }
        #endregion
    }
}
