using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using RALRIRO;


namespace RALRIRO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// BeginInit/EndInit pairs stop numeric values being clamped before their Minimum and
        /// Maximum are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem1 = new ToolStripMenuItem();
            miLoadControllerConfig = new ToolStripMenuItem();
            miLoadConfigFile = new ToolStripMenuItem();
            miSaveConfigFile = new ToolStripMenuItem();
            miSaveConfigFileAs = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            miGetFilesFromServer = new ToolStripMenuItem();
            sendFilesToolStripMenuItem = new ToolStripMenuItem();
            copyMyServerIDToClipboardToolStripMenuItem = new ToolStripMenuItem();
            serializeConfToolStripMenuItem = new ToolStripMenuItem();
            flashToolStripMenuItem = new ToolStripMenuItem();
            miFlash500 = new ToolStripMenuItem();
            miFlash550 = new ToolStripMenuItem();
            debugToolStripMenuItem = new ToolStripMenuItem();
            pWMActiveToolStripMenuItem = new ToolStripMenuItem();
            pWMDisableToolStripMenuItem = new ToolStripMenuItem();
            advancedOptionsToolStripMenuItem = new ToolStripMenuItem();
            showServoCycleTimesToolStripMenuItem = new ToolStripMenuItem();
            showGearCurrentsToolStripMenuItem = new ToolStripMenuItem();
            showGearDelaysCustomSettingsToolStripMenuItem = new ToolStripMenuItem();
            showAdditionalGearDoorSettingsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            miDownloadControllerConfig = new ToolStripMenuItem();
            miSaveControllerConfig = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            openGearSettingsFolderToolStripMenuItem1 = new ToolStripMenuItem();
            clearNosegearErrorsToolStripMenuItem = new ToolStripMenuItem();
            clearMaingearLeftErrorsToolStripMenuItem = new ToolStripMenuItem();
            clearMainGearRightErrorsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            extractControllerGearProfilesToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            tmrUSBDevice = new Timer(components);
            tmrClrDownload = new Timer(components);
            Delete = new ToolStripMenuItem();
            tsdDelete = new ToolStripMenuItem();
            toolStripStatusLabel11 = new ToolStripStatusLabel();
            statusStrip1 = new StatusStrip();
            tssl1 = new ToolStripStatusLabel();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            tsslAction = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            lblmAh = new ToolStripStatusLabel();
            toolStripStatusLabel7 = new ToolStripStatusLabel();
            tsslStickMode = new ToolStripStatusLabel();
            toolStripStatusLabel8 = new ToolStripStatusLabel();
            lblStickPos = new ToolStripStatusLabel();
            toolStripStatusLabel4 = new ToolStripStatusLabel();
            lblGearPos = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            tsslVoltages = new ToolStripStatusLabel();
            toolStripStatusLabel6 = new ToolStripStatusLabel();
            tsslConfigFile = new ToolStripStatusLabel();
            timer1 = new Timer(components);
            toolTip1 = new ToolTip(components);
            toolTip2 = new ToolTip(components);
            toolTip3 = new ToolTip(components);
            tmrMonitor = new Timer(components);
            tmrTimeBarRefresh = new Timer(components);
            tmrControlButtons = new Timer(components);
            panel1 = new Panel();
            tabPage2 = new TabPage();
            groupBoxB4 = new GroupBoxB();
            label199 = new Label();
            label198 = new Label();
            nmGear3DelayD = new NumericUpDown();
            nmGear2DelayD = new NumericUpDown();
            nmGear1DelayD = new NumericUpDown();
            label170 = new Label();
            nmGear3Delay = new NumericUpDown();
            nmGear2Delay = new NumericUpDown();
            nmGear1Delay = new NumericUpDown();
            label169 = new Label();
            label168 = new Label();
            label167 = new Label();
            label166 = new Label();
            label165 = new Label();
            label164 = new Label();
            label163 = new Label();
            label162 = new Label();
            label161 = new Label();
            groupBoxB_GDM = new GroupBoxB();
            label146 = new Label();
            label145 = new Label();
            label143 = new Label();
            label134 = new Label();
            rbL2 = new RadioButton();
            rbL1 = new RadioButton();
            groupBoxB_SFR = new GroupBoxB();
            label77 = new Label();
            rbfr6 = new RadioButton();
            rbfr1 = new RadioButton();
            rbfr5 = new RadioButton();
            rbfr2 = new RadioButton();
            rbfr4 = new RadioButton();
            rbfr3 = new RadioButton();
            groupBoxB2 = new GroupBoxB();
            label156 = new Label();
            label147 = new Label();
            rbCA1 = new RadioButton();
            checkBox20 = new CheckBox();
            rbNA1 = new RadioButton();
            label49 = new Label();
            label57 = new Label();
            label50 = new Label();
            label58 = new Label();
            checkBox10 = new CheckBox();
            label56 = new Label();
            checkBox11 = new CheckBox();
            label55 = new Label();
            checkBox13 = new CheckBox();
            label54 = new Label();
            checkBox12 = new CheckBox();
            label53 = new Label();
            checkBox17 = new CheckBox();
            checkBox18 = new CheckBox();
            checkBox16 = new CheckBox();
            checkBox19 = new CheckBox();
            checkBox15 = new CheckBox();
            checkBox14 = new CheckBox();
            checkBox21 = new CheckBox();
            groupBoxB1 = new GroupBoxB();
            label160 = new Label();
            label159 = new Label();
            rbCA2 = new RadioButton();
            label64 = new Label();
            rbNA2 = new RadioButton();
            label63 = new Label();
            label51 = new Label();
            checkBox33 = new CheckBox();
            label52 = new Label();
            checkBox32 = new CheckBox();
            label59 = new Label();
            checkBox31 = new CheckBox();
            label60 = new Label();
            checkBox30 = new CheckBox();
            label61 = new Label();
            checkBox29 = new CheckBox();
            label62 = new Label();
            checkBox28 = new CheckBox();
            checkBox22 = new CheckBox();
            checkBox27 = new CheckBox();
            checkBox23 = new CheckBox();
            checkBox26 = new CheckBox();
            checkBox24 = new CheckBox();
            checkBox25 = new CheckBox();
            tabPage1 = new TabPage();
            groupBoxB_GC = new GroupBoxB();
            btnGearActive = new Button();
            panel2 = new Panel();
            btnRetract = new Button();
            btnExtend = new Button();
            groupBoxB_SI = new GroupBoxB();
            label171 = new Label();
            label31 = new Label();
            label42 = new Label();
            label43 = new Label();
            label41 = new Label();
            lblSeqMaxTime = new Label();
            label4 = new Label();
            timeBar2 = new TimeBarMulti();
            label3 = new Label();
            label32 = new Label();
            label131 = new Label();
            label130 = new Label();
            groupBoxB_SM = new GroupBoxB();
            btn_close = new Button();
            btn_open = new Button();
            timeBar1 = new TimeBar();
            groupBoxB_MGR = new GroupBoxB();
            panel5 = new Panel();
            pErrorMGRight = new Panel();
            label133 = new Label();
            comboBox3 = new ComboBox();
            lblM3B = new Label();
            groupBox8 = new GroupBox();
            slG3D1 = new Slider2();
            btn_G3D1_Move = new Button();
            cb_G3D1_Reverse = new CheckBox();
            label46 = new Label();
            tb51 = new NumericUpDown();
            label24 = new Label();
            tb53 = new NumericUpDown();
            tb52 = new NumericUpDown();
            label22 = new Label();
            label23 = new Label();
            groupBox9 = new GroupBox();
            slG3D2 = new Slider2();
            btn_G3D2_Move = new Button();
            cb_G3D2_Reverse = new CheckBox();
            label67 = new Label();
            tb61 = new NumericUpDown();
            label27 = new Label();
            tb63 = new NumericUpDown();
            tb62 = new NumericUpDown();
            label25 = new Label();
            label26 = new Label();
            groupBoxB_MGL = new GroupBoxB();
            panel3 = new Panel();
            pErrorMGLeft = new Panel();
            label2 = new Label();
            comboBox2 = new ComboBox();
            lblM2B = new Label();
            groupBox7 = new GroupBox();
            slG2D2 = new Slider2();
            btn_G2D2_Move = new Button();
            cb_G2D2_Reverse = new CheckBox();
            label66 = new Label();
            tb41 = new NumericUpDown();
            label21 = new Label();
            tb43 = new NumericUpDown();
            tb42 = new NumericUpDown();
            label19 = new Label();
            label20 = new Label();
            groupBox6 = new GroupBox();
            slG2D1 = new Slider2();
            btn_G2D1_Move = new Button();
            cb_G2D1_Reverse = new CheckBox();
            label45 = new Label();
            label18 = new Label();
            tb31 = new NumericUpDown();
            tb33 = new NumericUpDown();
            tb32 = new NumericUpDown();
            label16 = new Label();
            label17 = new Label();
            groupBoxB_NG = new GroupBoxB();
            panel4 = new Panel();
            pErrorNG = new Panel();
            label132 = new Label();
            label83 = new Label();
            comboBox1 = new ComboBox();
            groupBox5 = new GroupBox();
            slG1D2 = new Slider2();
            btn_G1D2_Move = new Button();
            cb_G1D2_Reverse = new CheckBox();
            label65 = new Label();
            tb21 = new NumericUpDown();
            label15 = new Label();
            tb23 = new NumericUpDown();
            tb22 = new NumericUpDown();
            label13 = new Label();
            label14 = new Label();
            groupBox4 = new GroupBox();
            slG1D1 = new Slider2();
            btn_G1D1_Move = new Button();
            cb_G1D1_Reverse = new CheckBox();
            tb11 = new NumericUpDown();
            label10 = new Label();
            label44 = new Label();
            lbl_AllServoClosed = new Label();
            lbl_AllServoOpen = new Label();
            lbl_AllCycleTime = new Label();
            tb13 = new NumericUpDown();
            tb12 = new NumericUpDown();
            label12 = new Label();
            label11 = new Label();
            lblM1B = new Label();
            tabControl1 = new TabControl();
            tabPage3 = new TabPage();
            groupBoxGear = new GroupBoxB();
            label47 = new Label();
            label72 = new Label();
            timeBarGear = new TimeBar();
            label74 = new Label();
            groupBoxB_RO = new GroupBoxB();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label158 = new Label();
            label5 = new Label();
            timeBarRO = new TimeBar();
            checkBoxRRev = new CheckBox();
            label38 = new Label();
            label28 = new Label();
            label37 = new Label();
            label29 = new Label();
            numericUpDownRUDTNEG = new NumericUpDown();
            numericUpDownRTrim = new NumericUpDown();
            numericUpDownRUDTPOS = new NumericUpDown();
            label30 = new Label();
            groupBoxB_NGO = new GroupBoxB();
            label157 = new Label();
            label144 = new Label();
            label135 = new Label();
            label73 = new Label();
            label6 = new Label();
            timeBarNGO = new TimeBar();
            checkBoxNGRev = new CheckBox();
            numericUpDownNGTrim = new NumericUpDown();
            label36 = new Label();
            label8 = new Label();
            label35 = new Label();
            label9 = new Label();
            label7 = new Label();
            numericUpDownNGTPOS = new NumericUpDown();
            numericUpDownNGTNEG = new NumericUpDown();
            groupBoxB_NGI = new GroupBoxB();
            label148 = new Label();
            label1 = new Label();
            timeBarNGI = new TimeBar();
            label33 = new Label();
            tabPage4 = new TabPage();
            pictureBox1 = new PictureBox();
            tabPage5 = new TabPage();
            label39 = new Label();
            label75 = new Label();
            label34 = new Label();
            label174 = new Label();
            label173 = new Label();
            btnDebugInfo4 = new Button();
            label122 = new Label();
            label121 = new Label();
            label120 = new Label();
            label119 = new Label();
            label118 = new Label();
            label117 = new Label();
            label116 = new Label();
            label115 = new Label();
            label114 = new Label();
            label113 = new Label();
            label112 = new Label();
            label111 = new Label();
            label110 = new Label();
            label109 = new Label();
            label108 = new Label();
            label107 = new Label();
            label106 = new Label();
            label105 = new Label();
            label104 = new Label();
            label103 = new Label();
            label102 = new Label();
            label101 = new Label();
            label100 = new Label();
            label99 = new Label();
            label98 = new Label();
            label97 = new Label();
            label96 = new Label();
            label95 = new Label();
            label94 = new Label();
            label93 = new Label();
            label92 = new Label();
            mf3 = new Label();
            mf2 = new Label();
            mf1 = new Label();
            btnDebugMotor3 = new Button();
            btnDebugMotor2 = new Button();
            btnDebugMotor1 = new Button();
            listBox6 = new ListBox();
            btnDebugInfo3 = new Button();
            label82 = new Label();
            lbltimer3 = new Label();
            lblm3timer = new Label();
            label89 = new Label();
            label90 = new Label();
            label91 = new Label();
            lbltimer2 = new Label();
            lblm2timer = new Label();
            label84 = new Label();
            label85 = new Label();
            label86 = new Label();
            lbltimer1 = new Label();
            lblm1timer = new Label();
            label81 = new Label();
            label80 = new Label();
            label79 = new Label();
            btnDisablePWMs = new Button();
            btnEnablePWMs = new Button();
            btnClearConfig = new Button();
            btnDebugInfo2 = new Button();
            label71 = new Label();
            label70 = new Label();
            label69 = new Label();
            btnDebugInfo1 = new Button();
            label68 = new Label();
            label48 = new Label();
            label40 = new Label();
            tabPage6 = new TabPage();
            btnGearProfileSaveAs = new Button();
            btnGearProfileSave = new Button();
            propertyGrid1 = new PropertyGrid();
            label78 = new Label();
            cmbGearType = new ComboBox();
            tabPage9 = new TabPage();
            button6 = new Button();
            propertyGrid2 = new PropertyGrid();
            cb_Gear1_Active = new CheckBox();
            lblConfigDownloaded = new Label();
            lblConfigSaved = new Label();
            lblConfigValid = new Label();
            btnWizard = new Button();
            lblAllowDownloads = new Label();
            lblAllowConfigOverwrite = new Label();
            lblControllerConnected = new Label();
            lbl_DLBodyCount = new Label();
            tmrGearControl = new Timer(components);
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBoxB4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nmGear3DelayD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmGear2DelayD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmGear1DelayD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmGear3Delay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmGear2Delay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nmGear1Delay).BeginInit();
            groupBoxB_GDM.SuspendLayout();
            groupBoxB_SFR.SuspendLayout();
            groupBoxB2.SuspendLayout();
            groupBoxB1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBoxB_GC.SuspendLayout();
            groupBoxB_SI.SuspendLayout();
            groupBoxB_SM.SuspendLayout();
            groupBoxB_MGR.SuspendLayout();
            groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb53).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb52).BeginInit();
            groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb61).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb63).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb62).BeginInit();
            groupBoxB_MGL.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb42).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb32).BeginInit();
            groupBoxB_NG.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb22).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tb11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tb12).BeginInit();
            tabControl1.SuspendLayout();
            tabPage3.SuspendLayout();
            groupBoxGear.SuspendLayout();
            groupBoxB_RO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRUDTNEG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRTrim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRUDTPOS).BeginInit();
            groupBoxB_NGO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTrim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTPOS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTNEG).BeginInit();
            groupBoxB_NGI.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage9.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem1, flashToolStripMenuItem, debugToolStripMenuItem, advancedOptionsToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1008, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            fileToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { miLoadControllerConfig, miLoadConfigFile, miSaveConfigFile, miSaveConfigFileAs, exitToolStripMenuItem, toolStripSeparator3, miGetFilesFromServer, sendFilesToolStripMenuItem, copyMyServerIDToClipboardToolStripMenuItem, serializeConfToolStripMenuItem });
            fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            fileToolStripMenuItem1.Size = new Size(37, 20);
            fileToolStripMenuItem1.Text = "&File";
            // 
            // miLoadControllerConfig
            // 
            miLoadControllerConfig.Name = "miLoadControllerConfig";
            miLoadControllerConfig.Size = new Size(240, 22);
            miLoadControllerConfig.Text = "Load Config from Controller";
            miLoadControllerConfig.Click += loadConfigFromControllerClick;
            // 
            // miLoadConfigFile
            // 
            miLoadConfigFile.Name = "miLoadConfigFile";
            miLoadConfigFile.Size = new Size(240, 22);
            miLoadConfigFile.Text = "Load Config File";
            miLoadConfigFile.Click += loadConfigFileClick;
            // 
            // miSaveConfigFile
            // 
            miSaveConfigFile.Name = "miSaveConfigFile";
            miSaveConfigFile.Size = new Size(240, 22);
            miSaveConfigFile.Text = "Save Config file";
            miSaveConfigFile.Click += saveConfigFileToolStripMenuItem_Click;
            // 
            // miSaveConfigFileAs
            // 
            miSaveConfigFileAs.Name = "miSaveConfigFileAs";
            miSaveConfigFileAs.Size = new Size(240, 22);
            miSaveConfigFileAs.Text = "Save Config File As";
            miSaveConfigFileAs.Click += saveConfigFileAsToolStripMenuItem_Click;
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(240, 22);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(237, 6);
            // 
            // miGetFilesFromServer
            // 
            miGetFilesFromServer.Name = "miGetFilesFromServer";
            miGetFilesFromServer.Size = new Size(240, 22);
            miGetFilesFromServer.Text = "Get Files From Server";
            miGetFilesFromServer.Click += getFilesToolStripMenuItem_Click;
            // 
            // sendFilesToolStripMenuItem
            // 
            sendFilesToolStripMenuItem.Enabled = false;
            sendFilesToolStripMenuItem.Name = "sendFilesToolStripMenuItem";
            sendFilesToolStripMenuItem.Size = new Size(240, 22);
            sendFilesToolStripMenuItem.Text = "Send Files To Server";
            sendFilesToolStripMenuItem.Click += sendFilesToolStripMenuItem_Click;
            // 
            // copyMyServerIDToClipboardToolStripMenuItem
            // 
            copyMyServerIDToClipboardToolStripMenuItem.Name = "copyMyServerIDToClipboardToolStripMenuItem";
            copyMyServerIDToClipboardToolStripMenuItem.Size = new Size(240, 22);
            copyMyServerIDToClipboardToolStripMenuItem.Text = "Copy my Server ID to Clipboard";
            copyMyServerIDToClipboardToolStripMenuItem.Click += copyMyServerIDToClipboardToolStripMenuItem_Click;
            // 
            // serializeConfToolStripMenuItem
            // 
            serializeConfToolStripMenuItem.Name = "serializeConfToolStripMenuItem";
            serializeConfToolStripMenuItem.Size = new Size(240, 22);
            serializeConfToolStripMenuItem.Text = "Serialize Conf";
            // 
            // flashToolStripMenuItem
            // 
            flashToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { miFlash500, miFlash550 });
            flashToolStripMenuItem.Name = "flashToolStripMenuItem";
            flashToolStripMenuItem.Size = new Size(46, 20);
            flashToolStripMenuItem.Text = "Flash";
            // 
            // miFlash500
            // 
            miFlash500.Name = "miFlash500";
            miFlash500.Size = new Size(201, 22);
            miFlash500.Text = "Flash Controller 500/600";
            miFlash500.Click += miFlash500_Click;
            // 
            // miFlash550
            // 
            miFlash550.Name = "miFlash550";
            miFlash550.Size = new Size(201, 22);
            miFlash550.Text = "Flash Controller 550/650";
            miFlash550.Click += miFlash550_Click;
            // 
            // debugToolStripMenuItem
            // 
            debugToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { pWMActiveToolStripMenuItem, pWMDisableToolStripMenuItem });
            debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            debugToolStripMenuItem.Size = new Size(54, 20);
            debugToolStripMenuItem.Text = "Debug";
            debugToolStripMenuItem.Visible = false;
            // 
            // pWMActiveToolStripMenuItem
            // 
            pWMActiveToolStripMenuItem.Name = "pWMActiveToolStripMenuItem";
            pWMActiveToolStripMenuItem.Size = new Size(144, 22);
            pWMActiveToolStripMenuItem.Text = "PWM Active";
            pWMActiveToolStripMenuItem.Click += pWMActiveToolStripMenuItem_Click;
            // 
            // pWMDisableToolStripMenuItem
            // 
            pWMDisableToolStripMenuItem.Name = "pWMDisableToolStripMenuItem";
            pWMDisableToolStripMenuItem.Size = new Size(144, 22);
            pWMDisableToolStripMenuItem.Text = "PWM Disable";
            pWMDisableToolStripMenuItem.Click += pWMDisableToolStripMenuItem_Click;
            // 
            // advancedOptionsToolStripMenuItem
            // 
            advancedOptionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { showServoCycleTimesToolStripMenuItem, showGearCurrentsToolStripMenuItem, showGearDelaysCustomSettingsToolStripMenuItem, showAdditionalGearDoorSettingsToolStripMenuItem, toolStripSeparator1, miDownloadControllerConfig, miSaveControllerConfig, toolStripSeparator2, openGearSettingsFolderToolStripMenuItem1, clearNosegearErrorsToolStripMenuItem, clearMaingearLeftErrorsToolStripMenuItem, clearMainGearRightErrorsToolStripMenuItem, toolStripSeparator4, extractControllerGearProfilesToolStripMenuItem });
            advancedOptionsToolStripMenuItem.Name = "advancedOptionsToolStripMenuItem";
            advancedOptionsToolStripMenuItem.Size = new Size(117, 20);
            advancedOptionsToolStripMenuItem.Text = "Advanced Options";
            // 
            // showServoCycleTimesToolStripMenuItem
            // 
            showServoCycleTimesToolStripMenuItem.Name = "showServoCycleTimesToolStripMenuItem";
            showServoCycleTimesToolStripMenuItem.Size = new Size(360, 22);
            showServoCycleTimesToolStripMenuItem.Text = "Show Servo Cycle Times (Controller Settings)";
            showServoCycleTimesToolStripMenuItem.Click += showServoCycleTimesToolStripMenuItem_Click;
            showServoCycleTimesToolStripMenuItem.Paint += showServoCycleTimesToolStripMenuItem_Paint;
            // 
            // showGearCurrentsToolStripMenuItem
            // 
            showGearCurrentsToolStripMenuItem.Name = "showGearCurrentsToolStripMenuItem";
            showGearCurrentsToolStripMenuItem.Size = new Size(360, 22);
            showGearCurrentsToolStripMenuItem.Text = "Show Gear Currents (Controller Settings)";
            showGearCurrentsToolStripMenuItem.Click += showGearCurrentsToolStripMenuItem_Click;
            showGearCurrentsToolStripMenuItem.Paint += showGearCurrentsToolStripMenuItem_Paint;
            // 
            // showGearDelaysCustomSettingsToolStripMenuItem
            // 
            showGearDelaysCustomSettingsToolStripMenuItem.Name = "showGearDelaysCustomSettingsToolStripMenuItem";
            showGearDelaysCustomSettingsToolStripMenuItem.Size = new Size(360, 22);
            showGearDelaysCustomSettingsToolStripMenuItem.Text = "Show Gear Delays (Custom Settings)";
            showGearDelaysCustomSettingsToolStripMenuItem.Click += showGearDelaysCustomSettingsToolStripMenuItem_Click;
            // 
            // showAdditionalGearDoorSettingsToolStripMenuItem
            // 
            showAdditionalGearDoorSettingsToolStripMenuItem.Name = "showAdditionalGearDoorSettingsToolStripMenuItem";
            showAdditionalGearDoorSettingsToolStripMenuItem.Size = new Size(360, 22);
            showAdditionalGearDoorSettingsToolStripMenuItem.Text = "Show Additional Gear Door Settings (Custom Settings)";
            showAdditionalGearDoorSettingsToolStripMenuItem.Click += showAdditionalGearDoorSettingsToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(357, 6);
            // 
            // miDownloadControllerConfig
            // 
            miDownloadControllerConfig.Name = "miDownloadControllerConfig";
            miDownloadControllerConfig.Size = new Size(360, 22);
            miDownloadControllerConfig.Text = "Download Config To Control Unit";
            miDownloadControllerConfig.Click += downloadConfigToControlUnitToolStripMenuItem_Click;
            // 
            // miSaveControllerConfig
            // 
            miSaveControllerConfig.Name = "miSaveControllerConfig";
            miSaveControllerConfig.Size = new Size(360, 22);
            miSaveControllerConfig.Text = "Save Config In Control Unit";
            miSaveControllerConfig.Click += saveConfigInControlUnitToolStripMenuItem1_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(357, 6);
            // 
            // openGearSettingsFolderToolStripMenuItem1
            // 
            openGearSettingsFolderToolStripMenuItem1.Name = "openGearSettingsFolderToolStripMenuItem1";
            openGearSettingsFolderToolStripMenuItem1.Size = new Size(360, 22);
            openGearSettingsFolderToolStripMenuItem1.Text = "Open Gear Settings Folder";
            openGearSettingsFolderToolStripMenuItem1.Click += openGearSettingsFolderToolStripMenuItem1_Click;
            // 
            // clearNosegearErrorsToolStripMenuItem
            // 
            clearNosegearErrorsToolStripMenuItem.Name = "clearNosegearErrorsToolStripMenuItem";
            clearNosegearErrorsToolStripMenuItem.Size = new Size(360, 22);
            clearNosegearErrorsToolStripMenuItem.Text = "Clear Nosegear Errors";
            clearNosegearErrorsToolStripMenuItem.Click += clearNosegearErrorsToolStripMenuItem_Click;
            // 
            // clearMaingearLeftErrorsToolStripMenuItem
            // 
            clearMaingearLeftErrorsToolStripMenuItem.Name = "clearMaingearLeftErrorsToolStripMenuItem";
            clearMaingearLeftErrorsToolStripMenuItem.Size = new Size(360, 22);
            clearMaingearLeftErrorsToolStripMenuItem.Text = "Clear Maingear Left Errors";
            clearMaingearLeftErrorsToolStripMenuItem.Click += clearMaingearLeftErrorsToolStripMenuItem_Click;
            // 
            // clearMainGearRightErrorsToolStripMenuItem
            // 
            clearMainGearRightErrorsToolStripMenuItem.Name = "clearMainGearRightErrorsToolStripMenuItem";
            clearMainGearRightErrorsToolStripMenuItem.Size = new Size(360, 22);
            clearMainGearRightErrorsToolStripMenuItem.Text = "Clear MainGear Right Errors";
            clearMainGearRightErrorsToolStripMenuItem.Click += clearMainGearRightErrorsToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(357, 6);
            // 
            // extractControllerGearProfilesToolStripMenuItem
            // 
            extractControllerGearProfilesToolStripMenuItem.Name = "extractControllerGearProfilesToolStripMenuItem";
            extractControllerGearProfilesToolStripMenuItem.Size = new Size(360, 22);
            extractControllerGearProfilesToolStripMenuItem.Text = "Extract Controller Gear Profiles";
            extractControllerGearProfilesToolStripMenuItem.Click += ExtractControllerGearProfilesToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(107, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // tmrUSBDevice
            // 
            tmrUSBDevice.Enabled = true;
            tmrUSBDevice.Interval = 1000;
            tmrUSBDevice.Tick += tmrUSBDevice_Tick;
            // 
            // Delete
            // 
            Delete.Name = "Delete";
            Delete.Size = new Size(107, 22);
            Delete.Text = "Delete";
            // 
            // tsdDelete
            // 
            tsdDelete.Name = "tsdDelete";
            tsdDelete.Size = new Size(32, 19);
            // 
            // toolStripStatusLabel11
            // 
            toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            toolStripStatusLabel11.Size = new Size(124, 17);
            toolStripStatusLabel11.Text = "toolStripStatusLabel11";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { tssl1, toolStripStatusLabel1, tsslAction, toolStripStatusLabel2, lblmAh, toolStripStatusLabel7, tsslStickMode, toolStripStatusLabel8, lblStickPos, toolStripStatusLabel4, lblGearPos, toolStripStatusLabel3, tsslVoltages, toolStripStatusLabel6, tsslConfigFile });
            statusStrip1.Location = new Point(0, 708);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1008, 22);
            statusStrip1.TabIndex = 55;
            statusStrip1.Text = "statusStrip2";
            // 
            // tssl1
            // 
            tssl1.Name = "tssl1";
            tssl1.Size = new Size(42, 17);
            tssl1.Text = "Device";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(10, 17);
            toolStripStatusLabel1.Text = "|";
            // 
            // tsslAction
            // 
            tsslAction.Name = "tsslAction";
            tsslAction.Size = new Size(42, 17);
            tsslAction.Text = "Action";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(10, 17);
            toolStripStatusLabel2.Text = "|";
            // 
            // lblmAh
            // 
            lblmAh.Name = "lblmAh";
            lblmAh.Size = new Size(62, 17);
            lblmAh.Text = "mAh Used";
            // 
            // toolStripStatusLabel7
            // 
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new Size(10, 17);
            toolStripStatusLabel7.Text = "|";
            // 
            // tsslStickMode
            // 
            tsslStickMode.Name = "tsslStickMode";
            tsslStickMode.Size = new Size(36, 17);
            tsslStickMode.Text = "Tx Ch";
            // 
            // toolStripStatusLabel8
            // 
            toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            toolStripStatusLabel8.Size = new Size(10, 17);
            toolStripStatusLabel8.Text = "|";
            // 
            // lblStickPos
            // 
            lblStickPos.Name = "lblStickPos";
            lblStickPos.Size = new Size(58, 17);
            lblStickPos.Text = "Tx Ch Pos";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new Size(10, 17);
            toolStripStatusLabel4.Text = "|";
            // 
            // lblGearPos
            // 
            lblGearPos.Name = "lblGearPos";
            lblGearPos.Size = new Size(45, 17);
            lblGearPos.Text = "Tx Gear";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(10, 17);
            toolStripStatusLabel3.Text = "|";
            // 
            // tsslVoltages
            // 
            tsslVoltages.Name = "tsslVoltages";
            tsslVoltages.Size = new Size(51, 17);
            tsslVoltages.Text = "Voltages";
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new Size(10, 17);
            toolStripStatusLabel6.Text = "|";
            // 
            // tsslConfigFile
            // 
            tsslConfigFile.Name = "tsslConfigFile";
            tsslConfigFile.Size = new Size(10, 17);
            tsslConfigFile.Text = "|";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 500;
            toolTip1.IsBalloon = true;
            toolTip1.ReshowDelay = 100;
            toolTip1.ShowAlways = true;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Gear Run Time";
            // 
            // toolTip2
            // 
            toolTip2.AutoPopDelay = 15000;
            toolTip2.InitialDelay = 500;
            toolTip2.IsBalloon = true;
            toolTip2.ReshowDelay = 100;
            toolTip2.ToolTipIcon = ToolTipIcon.Info;
            toolTip2.ToolTipTitle = "Lock Sense";
            // 
            // toolTip3
            // 
            toolTip3.AutoPopDelay = 15000;
            toolTip3.InitialDelay = 500;
            toolTip3.IsBalloon = true;
            toolTip3.ReshowDelay = 100;
            toolTip3.ToolTipIcon = ToolTipIcon.Info;
            toolTip3.ToolTipTitle = "Gear Lock Current";
            // 
            // tmrMonitor
            // 
            tmrMonitor.Interval = 50;
            tmrMonitor.Tick += tmrMonitor_Tick;
            // 
            // tmrTimeBarRefresh
            // 
            tmrTimeBarRefresh.Enabled = true;
            tmrTimeBarRefresh.Interval = 10;
            tmrTimeBarRefresh.Tick += tmrTimeBarRefresh_Tick;
            // 
            // tmrControlButtons
            // 
            tmrControlButtons.Enabled = true;
            tmrControlButtons.Interval = 200;
            tmrControlButtons.Tick += tmrControlButtons_Tick;
            // 
            // panel1
            // 
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Location = new Point(361, 27);
            panel1.Name = "panel1";
            panel1.Size = new Size(216, 116);
            panel1.TabIndex = 60;
            // 
            // tabPage2
            // 
            tabPage2.AccessibleName = "CustomSettings";
            tabPage2.Controls.Add(groupBoxB4);
            tabPage2.Controls.Add(groupBoxB_GDM);
            tabPage2.Controls.Add(groupBoxB_SFR);
            tabPage2.Controls.Add(groupBoxB2);
            tabPage2.Controls.Add(groupBoxB1);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(982, 530);
            tabPage2.TabIndex = 1;
            tabPage2.Tag = "2";
            tabPage2.Text = "Custom Settings";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxB4
            // 
            groupBoxB4.BackgroundPanelImage = null;
            groupBoxB4.Controls.Add(label199);
            groupBoxB4.Controls.Add(label198);
            groupBoxB4.Controls.Add(nmGear3DelayD);
            groupBoxB4.Controls.Add(nmGear2DelayD);
            groupBoxB4.Controls.Add(nmGear1DelayD);
            groupBoxB4.Controls.Add(label170);
            groupBoxB4.Controls.Add(nmGear3Delay);
            groupBoxB4.Controls.Add(nmGear2Delay);
            groupBoxB4.Controls.Add(nmGear1Delay);
            groupBoxB4.Controls.Add(label169);
            groupBoxB4.Controls.Add(label168);
            groupBoxB4.Controls.Add(label167);
            groupBoxB4.Controls.Add(label166);
            groupBoxB4.Controls.Add(label165);
            groupBoxB4.Controls.Add(label164);
            groupBoxB4.Controls.Add(label163);
            groupBoxB4.Controls.Add(label162);
            groupBoxB4.Controls.Add(label161);
            groupBoxB4.DrawGroupBorder = true;
            groupBoxB4.GroupBorderColor = Color.Black;
            groupBoxB4.GroupPanelColor = SystemColors.Control;
            groupBoxB4.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB4.Location = new Point(17, 283);
            groupBoxB4.Name = "groupBoxB4";
            groupBoxB4.Size = new Size(544, 227);
            groupBoxB4.TabIndex = 80;
            groupBoxB4.TabStop = false;
            groupBoxB4.Text = "Gear Startup Delays";
            groupBoxB4.TextBackColor = Color.White;
            groupBoxB4.TextBorderColor = Color.Black;
            groupBoxB4.Visible = false;
            // 
            // label199
            // 
            label199.AutoSize = true;
            label199.Location = new Point(218, 101);
            label199.Name = "label199";
            label199.Size = new Size(54, 13);
            label199.TabIndex = 24;
            label199.Text = "Extending";
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Location = new Point(138, 101);
            label198.Name = "label198";
            label198.Size = new Size(56, 13);
            label198.TabIndex = 23;
            label198.Text = "Retracting";
            // 
            // nmGear3DelayD
            // 
            nmGear3DelayD.Location = new Point(221, 170);
            nmGear3DelayD.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear3DelayD.Name = "nmGear3DelayD";
            nmGear3DelayD.RightToLeft = RightToLeft.Yes;
            nmGear3DelayD.Size = new Size(46, 20);
            nmGear3DelayD.TabIndex = 22;
            nmGear3DelayD.Value = new decimal(new int[] { 800, 0, 0, 0 });
            nmGear3DelayD.ValueChanged += nmGear3DelayD_ValueChanged;
            // 
            // nmGear2DelayD
            // 
            nmGear2DelayD.Location = new Point(221, 144);
            nmGear2DelayD.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear2DelayD.Name = "nmGear2DelayD";
            nmGear2DelayD.RightToLeft = RightToLeft.Yes;
            nmGear2DelayD.Size = new Size(46, 20);
            nmGear2DelayD.TabIndex = 21;
            nmGear2DelayD.Value = new decimal(new int[] { 400, 0, 0, 0 });
            nmGear2DelayD.ValueChanged += nmGear2DelayD_ValueChanged;
            // 
            // nmGear1DelayD
            // 
            nmGear1DelayD.Location = new Point(221, 117);
            nmGear1DelayD.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear1DelayD.Name = "nmGear1DelayD";
            nmGear1DelayD.RightToLeft = RightToLeft.Yes;
            nmGear1DelayD.Size = new Size(46, 20);
            nmGear1DelayD.TabIndex = 20;
            nmGear1DelayD.ValueChanged += nmGear1DelayD_ValueChanged;
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Location = new Point(17, 75);
            label170.Name = "label170";
            label170.Size = new Size(306, 13);
            label170.TabIndex = 19;
            label170.Text = "4. The settings will be updated on the next gear retraction cycle";
            // 
            // nmGear3Delay
            // 
            nmGear3Delay.Location = new Point(141, 170);
            nmGear3Delay.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear3Delay.Name = "nmGear3Delay";
            nmGear3Delay.RightToLeft = RightToLeft.Yes;
            nmGear3Delay.Size = new Size(46, 20);
            nmGear3Delay.TabIndex = 18;
            nmGear3Delay.Value = new decimal(new int[] { 800, 0, 0, 0 });
            nmGear3Delay.ValueChanged += nmGear3Delay_ValueChanged;
            // 
            // nmGear2Delay
            // 
            nmGear2Delay.Location = new Point(141, 144);
            nmGear2Delay.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear2Delay.Name = "nmGear2Delay";
            nmGear2Delay.RightToLeft = RightToLeft.Yes;
            nmGear2Delay.Size = new Size(46, 20);
            nmGear2Delay.TabIndex = 17;
            nmGear2Delay.Value = new decimal(new int[] { 400, 0, 0, 0 });
            nmGear2Delay.ValueChanged += nmGear2Delay_ValueChanged;
            // 
            // nmGear1Delay
            // 
            nmGear1Delay.Location = new Point(141, 118);
            nmGear1Delay.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            nmGear1Delay.Name = "nmGear1Delay";
            nmGear1Delay.RightToLeft = RightToLeft.Yes;
            nmGear1Delay.Size = new Size(46, 20);
            nmGear1Delay.TabIndex = 16;
            nmGear1Delay.ValueChanged += nmGear1Delay_ValueChanged;
            // 
            // label169
            // 
            label169.AutoSize = true;
            label169.Location = new Point(353, 172);
            label169.Name = "label169";
            label169.Size = new Size(129, 13);
            label169.TabIndex = 12;
            label169.Text = "Time in ms ( 1s = 1000ms)";
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Location = new Point(353, 147);
            label168.Name = "label168";
            label168.Size = new Size(129, 13);
            label168.TabIndex = 11;
            label168.Text = "Time in ms ( 1s = 1000ms)";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Location = new Point(353, 120);
            label167.Name = "label167";
            label167.Size = new Size(129, 13);
            label167.TabIndex = 10;
            label167.Text = "Time in ms ( 1s = 1000ms)";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Location = new Point(17, 61);
            label166.Name = "label166";
            label166.Size = new Size(328, 13);
            label166.TabIndex = 9;
            label166.Text = "3. Try to maintain a minimum of 0.4sec or 400ms between each gear";
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Location = new Point(17, 47);
            label165.Name = "label165";
            label165.Size = new Size(176, 13);
            label165.TabIndex = 8;
            label165.Text = "2. Set the delays of the other 2 gear";
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Location = new Point(17, 34);
            label164.Name = "label164";
            label164.Size = new Size(250, 13);
            label164.TabIndex = 7;
            label164.Text = "1. Set the delay of the gear that must move first to 0";
            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Location = new Point(17, 120);
            label163.Name = "label163";
            label163.Size = new Size(88, 13);
            label163.TabIndex = 6;
            label163.Text = "Main Nose Delay";
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Location = new Point(17, 172);
            label162.Name = "label162";
            label162.Size = new Size(88, 13);
            label162.TabIndex = 5;
            label162.Text = "Main Right Delay";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Location = new Point(17, 146);
            label161.Name = "label161";
            label161.Size = new Size(81, 13);
            label161.TabIndex = 4;
            label161.Text = "Main Left Delay";
            // 
            // groupBoxB_GDM
            // 
            groupBoxB_GDM.BackgroundPanelImage = null;
            groupBoxB_GDM.Controls.Add(label146);
            groupBoxB_GDM.Controls.Add(label145);
            groupBoxB_GDM.Controls.Add(label143);
            groupBoxB_GDM.Controls.Add(label134);
            groupBoxB_GDM.Controls.Add(rbL2);
            groupBoxB_GDM.Controls.Add(rbL1);
            groupBoxB_GDM.DrawGroupBorder = true;
            groupBoxB_GDM.GroupBorderColor = Color.Black;
            groupBoxB_GDM.GroupPanelColor = SystemColors.Control;
            groupBoxB_GDM.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_GDM.Location = new Point(17, 6);
            groupBoxB_GDM.Name = "groupBoxB_GDM";
            groupBoxB_GDM.Size = new Size(391, 157);
            groupBoxB_GDM.TabIndex = 80;
            groupBoxB_GDM.TabStop = false;
            groupBoxB_GDM.Text = "Gear Door Movements";
            groupBoxB_GDM.TextBackColor = Color.White;
            groupBoxB_GDM.TextBorderColor = Color.Black;
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Location = new Point(37, 131);
            label146.Name = "label146";
            label146.Size = new Size(117, 13);
            label146.TabIndex = 13;
            label146.Text = "retracted and stopped )";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Location = new Point(29, 118);
            label145.Name = "label145";
            label145.Size = new Size(319, 13);
            label145.TabIndex = 12;
            label145.Text = "( All the gear doors close at the same time  when the last gear has ";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Location = new Point(37, 70);
            label143.Name = "label143";
            label143.Size = new Size(193, 13);
            label143.TabIndex = 10;
            label143.Text = "any of the other gear are still retracting )";
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Location = new Point(30, 57);
            label134.Name = "label134";
            label134.Size = new Size(343, 13);
            label134.TabIndex = 8;
            label134.Text = "( Doors for each gear will close when that gear is retracted, regardless if";
            // 
            // rbL2
            // 
            rbL2.AutoSize = true;
            rbL2.Checked = true;
            rbL2.Location = new Point(12, 98);
            rbL2.Name = "rbL2";
            rbL2.Size = new Size(173, 17);
            rbL2.TabIndex = 7;
            rbL2.TabStop = true;
            rbL2.Text = "Link to completion of sequence";
            rbL2.UseVisualStyleBackColor = true;
            rbL2.CheckedChanged += rbL_CheckedChanged;
            // 
            // rbL1
            // 
            rbL1.AutoSize = true;
            rbL1.Location = new Point(13, 40);
            rbL1.Name = "rbL1";
            rbL1.Size = new Size(131, 17);
            rbL1.TabIndex = 6;
            rbL1.Text = "Link to individual gear ";
            rbL1.UseVisualStyleBackColor = true;
            rbL1.CheckedChanged += rbL_CheckedChanged;
            // 
            // groupBoxB_SFR
            // 
            groupBoxB_SFR.BackgroundPanelImage = null;
            groupBoxB_SFR.Controls.Add(label77);
            groupBoxB_SFR.Controls.Add(rbfr6);
            groupBoxB_SFR.Controls.Add(rbfr1);
            groupBoxB_SFR.Controls.Add(rbfr5);
            groupBoxB_SFR.Controls.Add(rbfr2);
            groupBoxB_SFR.Controls.Add(rbfr4);
            groupBoxB_SFR.Controls.Add(rbfr3);
            groupBoxB_SFR.DrawGroupBorder = true;
            groupBoxB_SFR.GroupBorderColor = Color.Black;
            groupBoxB_SFR.GroupPanelColor = SystemColors.Control;
            groupBoxB_SFR.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_SFR.Location = new Point(17, 169);
            groupBoxB_SFR.Name = "groupBoxB_SFR";
            groupBoxB_SFR.Size = new Size(391, 108);
            groupBoxB_SFR.TabIndex = 79;
            groupBoxB_SFR.TabStop = false;
            groupBoxB_SFR.Text = "Servo Frame Rate";
            groupBoxB_SFR.TextBackColor = Color.White;
            groupBoxB_SFR.TextBorderColor = Color.Black;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(8, 20);
            label77.Name = "label77";
            label77.Size = new Size(316, 13);
            label77.TabIndex = 6;
            label77.Text = "Select the Servo Frame Rate - Frame rate will change immediately";
            // 
            // rbfr6
            // 
            rbfr6.AutoSize = true;
            rbfr6.Checked = true;
            rbfr6.Location = new Point(247, 65);
            rbfr6.Name = "rbfr6";
            rbfr6.Size = new Size(53, 17);
            rbfr6.TabIndex = 5;
            rbfr6.TabStop = true;
            rbfr6.Text = "35 ms";
            rbfr6.UseVisualStyleBackColor = true;
            rbfr6.CheckedChanged += rbfr_CheckedChanged;
            // 
            // rbfr1
            // 
            rbfr1.AutoSize = true;
            rbfr1.Location = new Point(13, 42);
            rbfr1.Name = "rbfr1";
            rbfr1.Size = new Size(53, 17);
            rbfr1.TabIndex = 0;
            rbfr1.Text = "12 ms";
            rbfr1.UseVisualStyleBackColor = true;
            rbfr1.CheckedChanged += rbfr_CheckedChanged;
            // 
            // rbfr5
            // 
            rbfr5.AutoSize = true;
            rbfr5.Location = new Point(247, 42);
            rbfr5.Name = "rbfr5";
            rbfr5.Size = new Size(53, 17);
            rbfr5.TabIndex = 4;
            rbfr5.Text = "25 ms";
            rbfr5.UseVisualStyleBackColor = true;
            rbfr5.CheckedChanged += rbfr_CheckedChanged;
            // 
            // rbfr2
            // 
            rbfr2.AutoSize = true;
            rbfr2.Location = new Point(13, 65);
            rbfr2.Name = "rbfr2";
            rbfr2.Size = new Size(53, 17);
            rbfr2.TabIndex = 1;
            rbfr2.Text = "15 ms";
            rbfr2.UseVisualStyleBackColor = true;
            rbfr2.CheckedChanged += rbfr_CheckedChanged;
            // 
            // rbfr4
            // 
            rbfr4.AutoSize = true;
            rbfr4.Location = new Point(130, 65);
            rbfr4.Name = "rbfr4";
            rbfr4.Size = new Size(53, 17);
            rbfr4.TabIndex = 3;
            rbfr4.Text = "21 ms";
            rbfr4.UseVisualStyleBackColor = true;
            rbfr4.CheckedChanged += rbfr_CheckedChanged;
            // 
            // rbfr3
            // 
            rbfr3.AutoSize = true;
            rbfr3.Location = new Point(130, 42);
            rbfr3.Name = "rbfr3";
            rbfr3.Size = new Size(53, 17);
            rbfr3.TabIndex = 2;
            rbfr3.Text = "18 ms";
            rbfr3.UseVisualStyleBackColor = true;
            rbfr3.CheckedChanged += rbfr_CheckedChanged;
            // 
            // groupBoxB2
            // 
            groupBoxB2.BackgroundPanelImage = null;
            groupBoxB2.Controls.Add(label156);
            groupBoxB2.Controls.Add(label147);
            groupBoxB2.Controls.Add(rbCA1);
            groupBoxB2.Controls.Add(checkBox20);
            groupBoxB2.Controls.Add(rbNA1);
            groupBoxB2.Controls.Add(label49);
            groupBoxB2.Controls.Add(label57);
            groupBoxB2.Controls.Add(label50);
            groupBoxB2.Controls.Add(label58);
            groupBoxB2.Controls.Add(checkBox10);
            groupBoxB2.Controls.Add(label56);
            groupBoxB2.Controls.Add(checkBox11);
            groupBoxB2.Controls.Add(label55);
            groupBoxB2.Controls.Add(checkBox13);
            groupBoxB2.Controls.Add(label54);
            groupBoxB2.Controls.Add(checkBox12);
            groupBoxB2.Controls.Add(label53);
            groupBoxB2.Controls.Add(checkBox17);
            groupBoxB2.Controls.Add(checkBox18);
            groupBoxB2.Controls.Add(checkBox16);
            groupBoxB2.Controls.Add(checkBox19);
            groupBoxB2.Controls.Add(checkBox15);
            groupBoxB2.Controls.Add(checkBox14);
            groupBoxB2.Controls.Add(checkBox21);
            groupBoxB2.DrawGroupBorder = true;
            groupBoxB2.GroupBorderColor = Color.Black;
            groupBoxB2.GroupPanelColor = SystemColors.Control;
            groupBoxB2.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB2.Location = new Point(576, 6);
            groupBoxB2.Name = "groupBoxB2";
            groupBoxB2.Size = new Size(382, 245);
            groupBoxB2.TabIndex = 77;
            groupBoxB2.TabStop = false;
            groupBoxB2.Text = "Door Actions Gear Retracting";
            groupBoxB2.TextBackColor = Color.White;
            groupBoxB2.TextBorderColor = Color.Black;
            // 
            // label156
            // 
            label156.AutoSize = true;
            label156.Location = new Point(317, 84);
            label156.Name = "label156";
            label156.Size = new Size(18, 13);
            label156.TabIndex = 81;
            label156.Text = "All";
            label156.Click += label156_Click;
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Location = new Point(223, 84);
            label147.Name = "label147";
            label147.Size = new Size(18, 13);
            label147.TabIndex = 80;
            label147.Text = "All";
            label147.Click += label147_Click;
            // 
            // rbCA1
            // 
            rbCA1.AutoSize = true;
            rbCA1.Location = new Point(28, 80);
            rbCA1.Name = "rbCA1";
            rbCA1.Size = new Size(96, 17);
            rbCA1.TabIndex = 79;
            rbCA1.Text = "Custom Setting";
            rbCA1.UseVisualStyleBackColor = true;
            rbCA1.CheckedChanged += rbCA1_CheckedChanged;
            // 
            // checkBox20
            // 
            checkBox20.AutoSize = true;
            checkBox20.Enabled = false;
            checkBox20.Location = new Point(275, 195);
            checkBox20.Name = "checkBox20";
            checkBox20.RightToLeft = RightToLeft.Yes;
            checkBox20.Size = new Size(58, 17);
            checkBox20.TabIndex = 65;
            checkBox20.Text = "Closed";
            checkBox20.UseVisualStyleBackColor = true;
            checkBox20.CheckedChanged += checkBox20_CheckedChanged;
            // 
            // rbNA1
            // 
            rbNA1.AutoSize = true;
            rbNA1.Checked = true;
            rbNA1.Location = new Point(28, 57);
            rbNA1.Name = "rbNA1";
            rbNA1.Size = new Size(215, 17);
            rbNA1.TabIndex = 78;
            rbNA1.TabStop = true;
            rbNA1.Text = "No Action ( Normal Door Position Apply )";
            rbNA1.UseVisualStyleBackColor = true;
            rbNA1.CheckedChanged += rbNA1_CheckedChanged;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(8, 20);
            label49.Name = "label49";
            label49.Size = new Size(372, 13);
            label49.TabIndex = 50;
            label49.Text = "Select the Action of the Gear Doors, when One or More Gear Units Are Stuck";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(62, 195);
            label57.Name = "label57";
            label57.Size = new Size(109, 13);
            label57.TabIndex = 73;
            label57.Text = "Main Right Strut Door";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(8, 40);
            label50.Name = "label50";
            label50.Size = new Size(139, 13);
            label50.TabIndex = 54;
            label50.Text = "while the Gear are going Up";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(62, 218);
            label58.Name = "label58";
            label58.Size = new Size(118, 13);
            label58.TabIndex = 72;
            label58.Text = "Main Right Wheel Door";
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Checked = true;
            checkBox10.CheckState = CheckState.Checked;
            checkBox10.Enabled = false;
            checkBox10.Location = new Point(187, 105);
            checkBox10.Name = "checkBox10";
            checkBox10.RightToLeft = RightToLeft.Yes;
            checkBox10.Size = new Size(52, 17);
            checkBox10.TabIndex = 56;
            checkBox10.Text = "Open";
            checkBox10.UseVisualStyleBackColor = true;
            checkBox10.CheckedChanged += checkBox10_CheckedChanged;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(62, 150);
            label56.Name = "label56";
            label56.Size = new Size(102, 13);
            label56.TabIndex = 71;
            label56.Text = "Main Left Strut Door";
            // 
            // checkBox11
            // 
            checkBox11.AutoSize = true;
            checkBox11.Enabled = false;
            checkBox11.Location = new Point(275, 105);
            checkBox11.Name = "checkBox11";
            checkBox11.RightToLeft = RightToLeft.Yes;
            checkBox11.Size = new Size(58, 17);
            checkBox11.TabIndex = 57;
            checkBox11.Text = "Closed";
            checkBox11.UseVisualStyleBackColor = true;
            checkBox11.CheckedChanged += checkBox11_CheckedChanged;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(62, 172);
            label55.Name = "label55";
            label55.Size = new Size(111, 13);
            label55.TabIndex = 70;
            label55.Text = "Main Left Wheel Door";
            // 
            // checkBox13
            // 
            checkBox13.AutoSize = true;
            checkBox13.Checked = true;
            checkBox13.CheckState = CheckState.Checked;
            checkBox13.Enabled = false;
            checkBox13.Location = new Point(187, 127);
            checkBox13.Name = "checkBox13";
            checkBox13.RightToLeft = RightToLeft.Yes;
            checkBox13.Size = new Size(52, 17);
            checkBox13.TabIndex = 58;
            checkBox13.Text = "Open";
            checkBox13.UseVisualStyleBackColor = true;
            checkBox13.CheckedChanged += checkBox13_CheckedChanged;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(62, 127);
            label54.Name = "label54";
            label54.Size = new Size(118, 13);
            label54.TabIndex = 69;
            label54.Text = "Nose Gear Wheel Door";
            // 
            // checkBox12
            // 
            checkBox12.AutoSize = true;
            checkBox12.Enabled = false;
            checkBox12.Location = new Point(275, 127);
            checkBox12.Name = "checkBox12";
            checkBox12.RightToLeft = RightToLeft.Yes;
            checkBox12.Size = new Size(58, 17);
            checkBox12.TabIndex = 59;
            checkBox12.Text = "Closed";
            checkBox12.UseVisualStyleBackColor = true;
            checkBox12.CheckedChanged += checkBox12_CheckedChanged;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(62, 105);
            label53.Name = "label53";
            label53.Size = new Size(109, 13);
            label53.TabIndex = 68;
            label53.Text = "Nose Gear Strut Door";
            // 
            // checkBox17
            // 
            checkBox17.AutoSize = true;
            checkBox17.Checked = true;
            checkBox17.CheckState = CheckState.Checked;
            checkBox17.Enabled = false;
            checkBox17.Location = new Point(187, 150);
            checkBox17.Name = "checkBox17";
            checkBox17.RightToLeft = RightToLeft.Yes;
            checkBox17.Size = new Size(52, 17);
            checkBox17.TabIndex = 60;
            checkBox17.Text = "Open";
            checkBox17.UseVisualStyleBackColor = true;
            checkBox17.CheckedChanged += checkBox17_CheckedChanged;
            // 
            // checkBox18
            // 
            checkBox18.AutoSize = true;
            checkBox18.Enabled = false;
            checkBox18.Location = new Point(275, 218);
            checkBox18.Name = "checkBox18";
            checkBox18.RightToLeft = RightToLeft.Yes;
            checkBox18.Size = new Size(58, 17);
            checkBox18.TabIndex = 67;
            checkBox18.Text = "Closed";
            checkBox18.UseVisualStyleBackColor = true;
            checkBox18.CheckedChanged += checkBox18_CheckedChanged;
            // 
            // checkBox16
            // 
            checkBox16.AutoSize = true;
            checkBox16.Enabled = false;
            checkBox16.Location = new Point(275, 150);
            checkBox16.Name = "checkBox16";
            checkBox16.RightToLeft = RightToLeft.Yes;
            checkBox16.Size = new Size(58, 17);
            checkBox16.TabIndex = 61;
            checkBox16.Text = "Closed";
            checkBox16.UseVisualStyleBackColor = true;
            checkBox16.CheckedChanged += checkBox16_CheckedChanged;
            // 
            // checkBox19
            // 
            checkBox19.AutoSize = true;
            checkBox19.Checked = true;
            checkBox19.CheckState = CheckState.Checked;
            checkBox19.Enabled = false;
            checkBox19.Location = new Point(187, 218);
            checkBox19.Name = "checkBox19";
            checkBox19.RightToLeft = RightToLeft.Yes;
            checkBox19.Size = new Size(52, 17);
            checkBox19.TabIndex = 66;
            checkBox19.Text = "Open";
            checkBox19.UseVisualStyleBackColor = true;
            checkBox19.CheckedChanged += checkBox19_CheckedChanged;
            // 
            // checkBox15
            // 
            checkBox15.AutoSize = true;
            checkBox15.Checked = true;
            checkBox15.CheckState = CheckState.Checked;
            checkBox15.Enabled = false;
            checkBox15.Location = new Point(187, 172);
            checkBox15.Name = "checkBox15";
            checkBox15.RightToLeft = RightToLeft.Yes;
            checkBox15.Size = new Size(52, 17);
            checkBox15.TabIndex = 62;
            checkBox15.Text = "Open";
            checkBox15.UseVisualStyleBackColor = true;
            checkBox15.CheckedChanged += checkBox15_CheckedChanged;
            // 
            // checkBox14
            // 
            checkBox14.AutoSize = true;
            checkBox14.Enabled = false;
            checkBox14.Location = new Point(275, 172);
            checkBox14.Name = "checkBox14";
            checkBox14.RightToLeft = RightToLeft.Yes;
            checkBox14.Size = new Size(58, 17);
            checkBox14.TabIndex = 63;
            checkBox14.Text = "Closed";
            checkBox14.UseVisualStyleBackColor = true;
            checkBox14.CheckedChanged += checkBox14_CheckedChanged;
            // 
            // checkBox21
            // 
            checkBox21.AutoSize = true;
            checkBox21.Checked = true;
            checkBox21.CheckState = CheckState.Checked;
            checkBox21.Enabled = false;
            checkBox21.Location = new Point(187, 195);
            checkBox21.Name = "checkBox21";
            checkBox21.RightToLeft = RightToLeft.Yes;
            checkBox21.Size = new Size(52, 17);
            checkBox21.TabIndex = 64;
            checkBox21.Text = "Open";
            checkBox21.UseVisualStyleBackColor = true;
            checkBox21.CheckedChanged += checkBox21_CheckedChanged;
            // 
            // groupBoxB1
            // 
            groupBoxB1.BackgroundPanelImage = null;
            groupBoxB1.Controls.Add(label160);
            groupBoxB1.Controls.Add(label159);
            groupBoxB1.Controls.Add(rbCA2);
            groupBoxB1.Controls.Add(label64);
            groupBoxB1.Controls.Add(rbNA2);
            groupBoxB1.Controls.Add(label63);
            groupBoxB1.Controls.Add(label51);
            groupBoxB1.Controls.Add(checkBox33);
            groupBoxB1.Controls.Add(label52);
            groupBoxB1.Controls.Add(checkBox32);
            groupBoxB1.Controls.Add(label59);
            groupBoxB1.Controls.Add(checkBox31);
            groupBoxB1.Controls.Add(label60);
            groupBoxB1.Controls.Add(checkBox30);
            groupBoxB1.Controls.Add(label61);
            groupBoxB1.Controls.Add(checkBox29);
            groupBoxB1.Controls.Add(label62);
            groupBoxB1.Controls.Add(checkBox28);
            groupBoxB1.Controls.Add(checkBox22);
            groupBoxB1.Controls.Add(checkBox27);
            groupBoxB1.Controls.Add(checkBox23);
            groupBoxB1.Controls.Add(checkBox26);
            groupBoxB1.Controls.Add(checkBox24);
            groupBoxB1.Controls.Add(checkBox25);
            groupBoxB1.DrawGroupBorder = true;
            groupBoxB1.GroupBorderColor = Color.Black;
            groupBoxB1.GroupPanelColor = SystemColors.Control;
            groupBoxB1.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB1.Location = new Point(576, 257);
            groupBoxB1.Name = "groupBoxB1";
            groupBoxB1.Size = new Size(382, 256);
            groupBoxB1.TabIndex = 76;
            groupBoxB1.TabStop = false;
            groupBoxB1.Text = "Door Actions Gear Extending";
            groupBoxB1.TextBackColor = Color.White;
            groupBoxB1.TextBorderColor = Color.Black;
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Location = new Point(317, 82);
            label160.Name = "label160";
            label160.Size = new Size(18, 13);
            label160.TabIndex = 101;
            label160.Text = "All";
            label160.Click += label160_Click;
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.Location = new Point(223, 84);
            label159.Name = "label159";
            label159.Size = new Size(18, 13);
            label159.TabIndex = 100;
            label159.Text = "All";
            label159.Click += label159_Click;
            // 
            // rbCA2
            // 
            rbCA2.AutoSize = true;
            rbCA2.Location = new Point(36, 78);
            rbCA2.Name = "rbCA2";
            rbCA2.Size = new Size(96, 17);
            rbCA2.TabIndex = 99;
            rbCA2.Text = "Custom Setting";
            rbCA2.UseVisualStyleBackColor = true;
            rbCA2.CheckedChanged += rbCA2_CheckedChanged;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(8, 22);
            label64.Name = "label64";
            label64.Size = new Size(372, 13);
            label64.TabIndex = 74;
            label64.Text = "Select the Action of the Gear Doors, when One or More Gear Units Are Stuck";
            // 
            // rbNA2
            // 
            rbNA2.AutoSize = true;
            rbNA2.Checked = true;
            rbNA2.Location = new Point(36, 55);
            rbNA2.Name = "rbNA2";
            rbNA2.Size = new Size(220, 17);
            rbNA2.TabIndex = 98;
            rbNA2.TabStop = true;
            rbNA2.Text = "No Action ( Normal Door Positions Apply )";
            rbNA2.UseVisualStyleBackColor = true;
            rbNA2.CheckedChanged += rbNA2_CheckedChanged;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(8, 40);
            label63.Name = "label63";
            label63.Size = new Size(153, 13);
            label63.TabIndex = 78;
            label63.Text = "while the Gear are going Down";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(62, 195);
            label51.Name = "label51";
            label51.Size = new Size(109, 13);
            label51.TabIndex = 97;
            label51.Text = "Main Right Strut Door";
            // 
            // checkBox33
            // 
            checkBox33.AutoSize = true;
            checkBox33.Checked = true;
            checkBox33.CheckState = CheckState.Checked;
            checkBox33.Enabled = false;
            checkBox33.Location = new Point(187, 105);
            checkBox33.Name = "checkBox33";
            checkBox33.RightToLeft = RightToLeft.Yes;
            checkBox33.Size = new Size(52, 17);
            checkBox33.TabIndex = 80;
            checkBox33.Text = "Open";
            checkBox33.UseVisualStyleBackColor = true;
            checkBox33.CheckedChanged += checkBox33_CheckedChanged;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(62, 218);
            label52.Name = "label52";
            label52.Size = new Size(118, 13);
            label52.TabIndex = 96;
            label52.Text = "Main Right Wheel Door";
            // 
            // checkBox32
            // 
            checkBox32.AutoSize = true;
            checkBox32.Enabled = false;
            checkBox32.Location = new Point(275, 105);
            checkBox32.Name = "checkBox32";
            checkBox32.RightToLeft = RightToLeft.Yes;
            checkBox32.Size = new Size(58, 17);
            checkBox32.TabIndex = 81;
            checkBox32.Text = "Closed";
            checkBox32.UseVisualStyleBackColor = true;
            checkBox32.CheckedChanged += checkBox32_CheckedChanged;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(62, 150);
            label59.Name = "label59";
            label59.Size = new Size(76, 13);
            label59.TabIndex = 95;
            label59.Text = "Main Left Strut";
            // 
            // checkBox31
            // 
            checkBox31.AutoSize = true;
            checkBox31.Checked = true;
            checkBox31.CheckState = CheckState.Checked;
            checkBox31.Enabled = false;
            checkBox31.Location = new Point(187, 127);
            checkBox31.Name = "checkBox31";
            checkBox31.RightToLeft = RightToLeft.Yes;
            checkBox31.Size = new Size(52, 17);
            checkBox31.TabIndex = 82;
            checkBox31.Text = "Open";
            checkBox31.UseVisualStyleBackColor = true;
            checkBox31.CheckedChanged += checkBox31_CheckedChanged;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(62, 172);
            label60.Name = "label60";
            label60.Size = new Size(111, 13);
            label60.TabIndex = 94;
            label60.Text = "Main Left Wheel Door";
            // 
            // checkBox30
            // 
            checkBox30.AutoSize = true;
            checkBox30.Enabled = false;
            checkBox30.Location = new Point(275, 127);
            checkBox30.Name = "checkBox30";
            checkBox30.RightToLeft = RightToLeft.Yes;
            checkBox30.Size = new Size(58, 17);
            checkBox30.TabIndex = 83;
            checkBox30.Text = "Closed";
            checkBox30.UseVisualStyleBackColor = true;
            checkBox30.CheckedChanged += checkBox30_CheckedChanged;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(62, 127);
            label61.Name = "label61";
            label61.Size = new Size(92, 13);
            label61.TabIndex = 93;
            label61.Text = "Nose Gear Wheel";
            // 
            // checkBox29
            // 
            checkBox29.AutoSize = true;
            checkBox29.Checked = true;
            checkBox29.CheckState = CheckState.Checked;
            checkBox29.Enabled = false;
            checkBox29.Location = new Point(187, 150);
            checkBox29.Name = "checkBox29";
            checkBox29.RightToLeft = RightToLeft.Yes;
            checkBox29.Size = new Size(52, 17);
            checkBox29.TabIndex = 84;
            checkBox29.Text = "Open";
            checkBox29.UseVisualStyleBackColor = true;
            checkBox29.CheckedChanged += checkBox29_CheckedChanged;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(62, 105);
            label62.Name = "label62";
            label62.Size = new Size(83, 13);
            label62.TabIndex = 92;
            label62.Text = "Nose Gear Strut";
            // 
            // checkBox28
            // 
            checkBox28.AutoSize = true;
            checkBox28.Enabled = false;
            checkBox28.Location = new Point(275, 149);
            checkBox28.Name = "checkBox28";
            checkBox28.RightToLeft = RightToLeft.Yes;
            checkBox28.Size = new Size(58, 17);
            checkBox28.TabIndex = 85;
            checkBox28.Text = "Closed";
            checkBox28.UseVisualStyleBackColor = true;
            checkBox28.CheckedChanged += checkBox28_CheckedChanged;
            // 
            // checkBox22
            // 
            checkBox22.AutoSize = true;
            checkBox22.Enabled = false;
            checkBox22.Location = new Point(275, 214);
            checkBox22.Name = "checkBox22";
            checkBox22.RightToLeft = RightToLeft.Yes;
            checkBox22.Size = new Size(58, 17);
            checkBox22.TabIndex = 91;
            checkBox22.Text = "Closed";
            checkBox22.UseVisualStyleBackColor = true;
            checkBox22.CheckedChanged += checkBox22_CheckedChanged;
            // 
            // checkBox27
            // 
            checkBox27.AutoSize = true;
            checkBox27.Checked = true;
            checkBox27.CheckState = CheckState.Checked;
            checkBox27.Enabled = false;
            checkBox27.Location = new Point(187, 172);
            checkBox27.Name = "checkBox27";
            checkBox27.RightToLeft = RightToLeft.Yes;
            checkBox27.Size = new Size(52, 17);
            checkBox27.TabIndex = 86;
            checkBox27.Text = "Open";
            checkBox27.UseVisualStyleBackColor = true;
            checkBox27.CheckedChanged += checkBox27_CheckedChanged;
            // 
            // checkBox23
            // 
            checkBox23.AutoSize = true;
            checkBox23.Checked = true;
            checkBox23.CheckState = CheckState.Checked;
            checkBox23.Enabled = false;
            checkBox23.Location = new Point(187, 214);
            checkBox23.Name = "checkBox23";
            checkBox23.RightToLeft = RightToLeft.Yes;
            checkBox23.Size = new Size(52, 17);
            checkBox23.TabIndex = 90;
            checkBox23.Text = "Open";
            checkBox23.UseVisualStyleBackColor = true;
            checkBox23.CheckedChanged += checkBox23_CheckedChanged;
            // 
            // checkBox26
            // 
            checkBox26.AutoSize = true;
            checkBox26.Enabled = false;
            checkBox26.Location = new Point(275, 172);
            checkBox26.Name = "checkBox26";
            checkBox26.RightToLeft = RightToLeft.Yes;
            checkBox26.Size = new Size(58, 17);
            checkBox26.TabIndex = 87;
            checkBox26.Text = "Closed";
            checkBox26.UseVisualStyleBackColor = true;
            checkBox26.CheckedChanged += checkBox26_CheckedChanged;
            // 
            // checkBox24
            // 
            checkBox24.AutoSize = true;
            checkBox24.Enabled = false;
            checkBox24.Location = new Point(275, 194);
            checkBox24.Name = "checkBox24";
            checkBox24.RightToLeft = RightToLeft.Yes;
            checkBox24.Size = new Size(58, 17);
            checkBox24.TabIndex = 89;
            checkBox24.Text = "Closed";
            checkBox24.UseVisualStyleBackColor = true;
            checkBox24.CheckedChanged += checkBox24_CheckedChanged;
            // 
            // checkBox25
            // 
            checkBox25.AutoSize = true;
            checkBox25.Checked = true;
            checkBox25.CheckState = CheckState.Checked;
            checkBox25.Enabled = false;
            checkBox25.Location = new Point(187, 194);
            checkBox25.Name = "checkBox25";
            checkBox25.RightToLeft = RightToLeft.Yes;
            checkBox25.Size = new Size(52, 17);
            checkBox25.TabIndex = 88;
            checkBox25.Text = "Open";
            checkBox25.UseVisualStyleBackColor = true;
            checkBox25.CheckedChanged += checkBox25_CheckedChanged;
            // 
            // tabPage1
            // 
            tabPage1.AccessibleName = "ControllerSettings";
            tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage1.Controls.Add(groupBoxB_GC);
            tabPage1.Controls.Add(groupBoxB_SI);
            tabPage1.Controls.Add(groupBoxB_SM);
            tabPage1.Controls.Add(groupBoxB_MGR);
            tabPage1.Controls.Add(groupBoxB_MGL);
            tabPage1.Controls.Add(groupBoxB_NG);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(982, 530);
            tabPage1.TabIndex = 0;
            tabPage1.Tag = "1";
            tabPage1.Text = "Controller Settings";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxB_GC
            // 
            groupBoxB_GC.BackgroundPanelImage = null;
            groupBoxB_GC.Controls.Add(btnGearActive);
            groupBoxB_GC.Controls.Add(panel2);
            groupBoxB_GC.Controls.Add(btnRetract);
            groupBoxB_GC.Controls.Add(btnExtend);
            groupBoxB_GC.DrawGroupBorder = true;
            groupBoxB_GC.GroupBorderColor = Color.Black;
            groupBoxB_GC.GroupPanelColor = SystemColors.Control;
            groupBoxB_GC.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_GC.Location = new Point(790, 345);
            groupBoxB_GC.Name = "groupBoxB_GC";
            groupBoxB_GC.Size = new Size(177, 179);
            groupBoxB_GC.TabIndex = 62;
            groupBoxB_GC.TabStop = false;
            groupBoxB_GC.Text = "Gear Controls";
            groupBoxB_GC.TextBackColor = Color.White;
            groupBoxB_GC.TextBorderColor = Color.Black;
            // 
            // btnGearActive
            // 
            btnGearActive.Location = new Point(26, 58);
            btnGearActive.Name = "btnGearActive";
            btnGearActive.Size = new Size(132, 30);
            btnGearActive.TabIndex = 88;
            btnGearActive.UseVisualStyleBackColor = true;
            btnGearActive.Click += btnGearActive_Click;
            // 
            // panel2
            // 
            panel2.Location = new Point(26, 29);
            panel2.Name = "panel2";
            panel2.Size = new Size(132, 23);
            panel2.TabIndex = 87;
            panel2.Paint += panel2_Paint;
            // 
            // btnRetract
            // 
            btnRetract.Enabled = false;
            btnRetract.Location = new Point(26, 96);
            btnRetract.Name = "btnRetract";
            btnRetract.Size = new Size(132, 30);
            btnRetract.TabIndex = 85;
            btnRetract.Text = "Retract Gear";
            btnRetract.UseVisualStyleBackColor = true;
            btnRetract.Click += btnRetract_Click;
            // 
            // btnExtend
            // 
            btnExtend.Enabled = false;
            btnExtend.Location = new Point(26, 132);
            btnExtend.Name = "btnExtend";
            btnExtend.Size = new Size(132, 30);
            btnExtend.TabIndex = 86;
            btnExtend.Text = "Extend Gear";
            btnExtend.UseVisualStyleBackColor = true;
            btnExtend.Click += btnExtend_Click;
            // 
            // groupBoxB_SI
            // 
            groupBoxB_SI.BackgroundPanelImage = null;
            groupBoxB_SI.Controls.Add(label171);
            groupBoxB_SI.Controls.Add(label31);
            groupBoxB_SI.Controls.Add(label42);
            groupBoxB_SI.Controls.Add(label43);
            groupBoxB_SI.Controls.Add(label41);
            groupBoxB_SI.Controls.Add(lblSeqMaxTime);
            groupBoxB_SI.Controls.Add(label4);
            groupBoxB_SI.Controls.Add(timeBar2);
            groupBoxB_SI.Controls.Add(label3);
            groupBoxB_SI.Controls.Add(label32);
            groupBoxB_SI.Controls.Add(label131);
            groupBoxB_SI.Controls.Add(label130);
            groupBoxB_SI.DrawGroupBorder = true;
            groupBoxB_SI.GroupBorderColor = Color.Black;
            groupBoxB_SI.GroupPanelColor = SystemColors.Control;
            groupBoxB_SI.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_SI.Location = new Point(17, 405);
            groupBoxB_SI.Name = "groupBoxB_SI";
            groupBoxB_SI.Size = new Size(764, 119);
            groupBoxB_SI.TabIndex = 61;
            groupBoxB_SI.TabStop = false;
            groupBoxB_SI.Text = "Sequence Info";
            groupBoxB_SI.TextBackColor = Color.FromArgb(192, 255, 192);
            groupBoxB_SI.TextBorderColor = Color.Black;
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Location = new Point(681, 81);
            label171.Name = "label171";
            label171.Size = new Size(57, 13);
            label171.TabIndex = 85;
            label171.Text = "Total Time";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.Location = new Point(11, 29);
            label31.Name = "label31";
            label31.Size = new Size(34, 13);
            label31.TabIndex = 75;
            label31.Text = "Gear";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(11, 62);
            label42.Name = "label42";
            label42.Size = new Size(47, 13);
            label42.TabIndex = 71;
            label42.Text = "Seq Pos";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(64, 62);
            label43.Name = "label43";
            label43.Size = new Size(13, 13);
            label43.TabIndex = 72;
            label43.Text = "0";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(336, 88);
            label41.Name = "label41";
            label41.Size = new Size(88, 13);
            label41.TabIndex = 84;
            label41.Text = "Gear Movements";
            // 
            // lblSeqMaxTime
            // 
            lblSeqMaxTime.AutoSize = true;
            lblSeqMaxTime.Location = new Point(681, 62);
            lblSeqMaxTime.Name = "lblSeqMaxTime";
            lblSeqMaxTime.Size = new Size(37, 13);
            lblSeqMaxTime.TabIndex = 73;
            lblSeqMaxTime.Text = "10000";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(208, 88);
            label4.Name = "label4";
            label4.Size = new Size(122, 13);
            label4.TabIndex = 83;
            label4.Text = "Wheel Door Movements";
            // 
            // timeBar2
            // 
            timeBar2.BackColor = Color.Transparent;
            timeBar2.Location = new Point(83, 27);
            timeBar2.Max = 15000;
            timeBar2.Min = 0;
            timeBar2.Name = "timeBar2";
            timeBar2.Size = new Size(592, 53);
            timeBar2.TabIndex = 74;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(89, 88);
            label3.Name = "label3";
            label3.Size = new Size(113, 13);
            label3.TabIndex = 82;
            label3.Text = "Strut Door Movements";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label32.Location = new Point(684, 29);
            label32.Name = "label32";
            label32.Size = new Size(34, 13);
            label32.TabIndex = 76;
            label32.Text = "Gear";
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label131.Location = new Point(11, 42);
            label131.Name = "label131";
            label131.Size = new Size(60, 13);
            label131.TabIndex = 79;
            label131.Text = "Extended";
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label130.Location = new Point(682, 42);
            label130.Name = "label130";
            label130.Size = new Size(63, 13);
            label130.TabIndex = 78;
            label130.Text = "Retracted";
            // 
            // groupBoxB_SM
            // 
            groupBoxB_SM.BackgroundPanelImage = null;
            groupBoxB_SM.Controls.Add(btn_close);
            groupBoxB_SM.Controls.Add(btn_open);
            groupBoxB_SM.Controls.Add(timeBar1);
            groupBoxB_SM.DrawGroupBorder = true;
            groupBoxB_SM.GroupBorderColor = Color.Black;
            groupBoxB_SM.GroupPanelColor = SystemColors.Control;
            groupBoxB_SM.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_SM.Location = new Point(17, 345);
            groupBoxB_SM.Name = "groupBoxB_SM";
            groupBoxB_SM.Size = new Size(764, 54);
            groupBoxB_SM.TabIndex = 61;
            groupBoxB_SM.TabStop = false;
            groupBoxB_SM.Text = "Servo Move";
            groupBoxB_SM.TextBackColor = Color.FromArgb(192, 255, 192);
            groupBoxB_SM.TextBorderColor = Color.Black;
            // 
            // btn_close
            // 
            btn_close.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_close.Location = new Point(681, 22);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(75, 23);
            btn_close.TabIndex = 70;
            btn_close.Text = "Close";
            btn_close.UseVisualStyleBackColor = true;
            btn_close.Click += btnClose_Click;
            // 
            // btn_open
            // 
            btn_open.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_open.Location = new Point(9, 22);
            btn_open.Name = "btn_open";
            btn_open.Size = new Size(75, 23);
            btn_open.TabIndex = 69;
            btn_open.Text = "Open";
            btn_open.UseVisualStyleBackColor = true;
            btn_open.Click += btnOpen_Click;
            // 
            // timeBar1
            // 
            timeBar1.BackColor = Color.Transparent;
            timeBar1.Location = new Point(92, 20);
            timeBar1.Max = 100;
            timeBar1.Min = 0;
            timeBar1.MsMax = 0;
            timeBar1.MsMin = 0;
            timeBar1.Name = "timeBar1";
            timeBar1.PercValue = 0;
            timeBar1.ShowPercentage = true;
            timeBar1.Size = new Size(583, 28);
            timeBar1.TabIndex = 68;
            timeBar1.Value = 50;
            // 
            // groupBoxB_MGR
            // 
            groupBoxB_MGR.BackgroundPanelImage = null;
            groupBoxB_MGR.Controls.Add(panel5);
            groupBoxB_MGR.Controls.Add(pErrorMGRight);
            groupBoxB_MGR.Controls.Add(label133);
            groupBoxB_MGR.Controls.Add(comboBox3);
            groupBoxB_MGR.Controls.Add(lblM3B);
            groupBoxB_MGR.Controls.Add(groupBox8);
            groupBoxB_MGR.Controls.Add(groupBox9);
            groupBoxB_MGR.DrawGroupBorder = true;
            groupBoxB_MGR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxB_MGR.GroupBorderColor = Color.Black;
            groupBoxB_MGR.GroupPanelColor = SystemColors.Control;
            groupBoxB_MGR.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_MGR.Location = new Point(659, 6);
            groupBoxB_MGR.Name = "groupBoxB_MGR";
            groupBoxB_MGR.Size = new Size(313, 333);
            groupBoxB_MGR.TabIndex = 61;
            groupBoxB_MGR.TabStop = false;
            groupBoxB_MGR.Text = strMGR;
            groupBoxB_MGR.TextBackColor = Color.FromArgb(192, 255, 192);
            groupBoxB_MGR.TextBorderColor = Color.Black;
            // 
            // panel5
            // 
            panel5.BackgroundImage = RALRIRO.Properties.Resources.Current;
            panel5.BackgroundImageLayout = ImageLayout.Stretch;
            panel5.Location = new Point(252, 48);
            panel5.Name = "panel5";
            panel5.Size = new Size(25, 25);
            panel5.TabIndex = 84;
            panel5.MouseClick += Panel5_MouseClick;
            // 
            // pErrorMGRight
            // 
            pErrorMGRight.BackgroundImage = RALRIRO.Properties.Resources.warning2;
            pErrorMGRight.BackgroundImageLayout = ImageLayout.Stretch;
            pErrorMGRight.Location = new Point(283, 48);
            pErrorMGRight.Name = "pErrorMGRight";
            pErrorMGRight.Size = new Size(25, 25);
            pErrorMGRight.TabIndex = 83;
            pErrorMGRight.Visible = false;
            pErrorMGRight.Click += pErrorMGRight_Click;
            // 
            // label133
            // 
            label133.AutoSize = true;
            label133.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label133.Location = new Point(12, 27);
            label133.Name = "label133";
            label133.Size = new Size(74, 13);
            label133.TabIndex = 71;
            label133.Text = "Select Gear";
            // 
            // comboBox3
            // 
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(101, 24);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(201, 21);
            comboBox3.TabIndex = 66;
            comboBox3.Tag = "3";
            // 
            // lblM3B
            // 
            lblM3B.AutoSize = true;
            lblM3B.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblM3B.Location = new Point(12, 50);
            lblM3B.Name = "lblM3B";
            lblM3B.Size = new Size(64, 13);
            lblM3B.TabIndex = 67;
            lblM3B.Text = "Run Current";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(slG3D1);
            groupBox8.Controls.Add(btn_G3D1_Move);
            groupBox8.Controls.Add(cb_G3D1_Reverse);
            groupBox8.Controls.Add(label46);
            groupBox8.Controls.Add(tb51);
            groupBox8.Controls.Add(label24);
            groupBox8.Controls.Add(tb53);
            groupBox8.Controls.Add(tb52);
            groupBox8.Controls.Add(label22);
            groupBox8.Controls.Add(label23);
            groupBox8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox8.Location = new Point(5, 80);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(301, 117);
            groupBox8.TabIndex = 53;
            groupBox8.TabStop = false;
            groupBox8.Text = "Strut Door";
            // 
            // slG3D1
            // 
            slG3D1.BackColor = SystemColors.Control;
            slG3D1.BorderStyle = BorderStyle.FixedSingle;
            slG3D1.FocusColor = Color.Yellow;
            slG3D1.LabelFontSize = 7;
            slG3D1.Location = new Point(208, 72);
            slG3D1.Name = "slG3D1";
            slG3D1.Size = new Size(85, 40);
            slG3D1.SliderHeight = 16;
            slG3D1.SliderLeftMargin = 20;
            slG3D1.SliderPositions = 2;
            slG3D1.SliderRightMargin = 30;
            slG3D1.SliderWidth = 14;
            slG3D1.StringsYLocation = 0;
            slG3D1.TabIndex = 5627;
            slG3D1.TickMarksHeight = 3;
            slG3D1.TickMarksYLocation = 4;
            slG3D1.Value = 0;
            slG3D1.ValueChanged = 0;
            slG3D1.VerticalOffset = 18;
            // 
            // btn_G3D1_Move
            // 
            btn_G3D1_Move.Location = new Point(220, 43);
            btn_G3D1_Move.Name = "btn_G3D1_Move";
            btn_G3D1_Move.Size = new Size(75, 23);
            btn_G3D1_Move.TabIndex = 5628;
            btn_G3D1_Move.Tag = "4";
            btn_G3D1_Move.Text = "Move";
            btn_G3D1_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G3D1_Reverse
            // 
            cb_G3D1_Reverse.AutoSize = true;
            cb_G3D1_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G3D1_Reverse.Location = new Point(229, 13);
            cb_G3D1_Reverse.Name = "cb_G3D1_Reverse";
            cb_G3D1_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G3D1_Reverse.Size = new Size(66, 17);
            cb_G3D1_Reverse.TabIndex = 5627;
            cb_G3D1_Reverse.Text = "Reverse";
            cb_G3D1_Reverse.UseVisualStyleBackColor = true;
            cb_G3D1_Reverse.CheckedChanged += cb_G3D1_Reverse_CheckedChanged;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label46.Location = new Point(6, 93);
            label46.Name = "label46";
            label46.Size = new Size(174, 13);
            label46.TabIndex = 71;
            label46.Text = "Door Position ( when gear is down )";
            // 
            // tb51
            // 
            tb51.DecimalPlaces = 1;
            tb51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb51.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb51.Location = new Point(85, 64);
            tb51.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb51.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb51.Name = "tb51";
            tb51.RightToLeft = RightToLeft.Yes;
            tb51.Size = new Size(60, 20);
            tb51.TabIndex = 23;
            tb51.Value = new decimal(new int[] { 3, 0, 0, 0 });
            tb51.ValueChanged += tb51_ValueChanged;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(6, 67);
            label24.Name = "label24";
            label24.Size = new Size(73, 13);
            label24.TabIndex = 51;
            label24.Text = "Cycle Time (s)";
            // 
            // tb53
            // 
            tb53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb53.Location = new Point(85, 42);
            tb53.Name = "tb53";
            tb53.RightToLeft = RightToLeft.Yes;
            tb53.Size = new Size(60, 20);
            tb53.TabIndex = 25;
            tb53.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb53.ValueChanged += tb53_ValueChanged;
            tb53.Click += tb53_Click;
            // 
            // tb52
            // 
            tb52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb52.Location = new Point(85, 20);
            tb52.Name = "tb52";
            tb52.RightToLeft = RightToLeft.Yes;
            tb52.Size = new Size(60, 20);
            tb52.TabIndex = 24;
            tb52.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb52.ValueChanged += tb52_ValueChanged;
            tb52.Click += tb52_Click;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(6, 45);
            label22.Name = "label22";
            label22.Size = new Size(75, 13);
            label22.TabIndex = 54;
            label22.Text = "Servo Open %";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(6, 23);
            label23.Name = "label23";
            label23.Size = new Size(81, 13);
            label23.TabIndex = 53;
            label23.Text = "Servo Closed %";
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(slG3D2);
            groupBox9.Controls.Add(btn_G3D2_Move);
            groupBox9.Controls.Add(cb_G3D2_Reverse);
            groupBox9.Controls.Add(label67);
            groupBox9.Controls.Add(tb61);
            groupBox9.Controls.Add(label27);
            groupBox9.Controls.Add(tb63);
            groupBox9.Controls.Add(tb62);
            groupBox9.Controls.Add(label25);
            groupBox9.Controls.Add(label26);
            groupBox9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox9.Location = new Point(5, 203);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(303, 117);
            groupBox9.TabIndex = 54;
            groupBox9.TabStop = false;
            groupBox9.Text = "Wheel Door";
            // 
            // slG3D2
            // 
            slG3D2.BackColor = SystemColors.Control;
            slG3D2.BorderStyle = BorderStyle.FixedSingle;
            slG3D2.FocusColor = Color.Yellow;
            slG3D2.LabelFontSize = 7;
            slG3D2.Location = new Point(208, 72);
            slG3D2.Name = "slG3D2";
            slG3D2.Size = new Size(85, 40);
            slG3D2.SliderHeight = 16;
            slG3D2.SliderLeftMargin = 20;
            slG3D2.SliderPositions = 2;
            slG3D2.SliderRightMargin = 30;
            slG3D2.SliderWidth = 14;
            slG3D2.StringsYLocation = 0;
            slG3D2.TabIndex = 5629;
            slG3D2.TickMarksHeight = 3;
            slG3D2.TickMarksYLocation = 4;
            slG3D2.Value = 0;
            slG3D2.ValueChanged = 0;
            slG3D2.VerticalOffset = 18;
            // 
            // btn_G3D2_Move
            // 
            btn_G3D2_Move.Location = new Point(218, 43);
            btn_G3D2_Move.Name = "btn_G3D2_Move";
            btn_G3D2_Move.Size = new Size(75, 23);
            btn_G3D2_Move.TabIndex = 5629;
            btn_G3D2_Move.Tag = "5";
            btn_G3D2_Move.Text = "Move";
            btn_G3D2_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G3D2_Reverse
            // 
            cb_G3D2_Reverse.AutoSize = true;
            cb_G3D2_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G3D2_Reverse.Location = new Point(218, 19);
            cb_G3D2_Reverse.Name = "cb_G3D2_Reverse";
            cb_G3D2_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G3D2_Reverse.Size = new Size(66, 17);
            cb_G3D2_Reverse.TabIndex = 5628;
            cb_G3D2_Reverse.Text = "Reverse";
            cb_G3D2_Reverse.UseVisualStyleBackColor = true;
            cb_G3D2_Reverse.CheckedChanged += cb_G3D2_Reverse_CheckedChanged;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label67.Location = new Point(6, 91);
            label67.Name = "label67";
            label67.Size = new Size(174, 13);
            label67.TabIndex = 5623;
            label67.Text = "Door Position ( when gear is down )";
            // 
            // tb61
            // 
            tb61.DecimalPlaces = 1;
            tb61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb61.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb61.Location = new Point(85, 64);
            tb61.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb61.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb61.Name = "tb61";
            tb61.RightToLeft = RightToLeft.Yes;
            tb61.Size = new Size(60, 20);
            tb61.TabIndex = 27;
            tb61.Value = new decimal(new int[] { 3, 0, 0, 0 });
            tb61.ValueChanged += tb61_ValueChanged;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.Location = new Point(8, 67);
            label27.Name = "label27";
            label27.Size = new Size(73, 13);
            label27.TabIndex = 51;
            label27.Text = "Cycle Time (s)";
            // 
            // tb63
            // 
            tb63.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb63.Location = new Point(85, 42);
            tb63.Name = "tb63";
            tb63.RightToLeft = RightToLeft.Yes;
            tb63.Size = new Size(60, 20);
            tb63.TabIndex = 29;
            tb63.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb63.ValueChanged += tb63_ValueChanged;
            tb63.Click += tb63_Click;
            // 
            // tb62
            // 
            tb62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb62.Location = new Point(85, 20);
            tb62.Name = "tb62";
            tb62.RightToLeft = RightToLeft.Yes;
            tb62.Size = new Size(60, 20);
            tb62.TabIndex = 28;
            tb62.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb62.ValueChanged += tb62_ValueChanged;
            tb62.Click += tb62_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(6, 45);
            label25.Name = "label25";
            label25.Size = new Size(75, 13);
            label25.TabIndex = 54;
            label25.Text = "Servo Open %";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(6, 23);
            label26.Name = "label26";
            label26.Size = new Size(81, 13);
            label26.TabIndex = 53;
            label26.Text = "Servo Closed %";
            // 
            // groupBoxB_MGL
            // 
            groupBoxB_MGL.BackgroundPanelImage = null;
            groupBoxB_MGL.Controls.Add(panel3);
            groupBoxB_MGL.Controls.Add(pErrorMGLeft);
            groupBoxB_MGL.Controls.Add(label2);
            groupBoxB_MGL.Controls.Add(comboBox2);
            groupBoxB_MGL.Controls.Add(lblM2B);
            groupBoxB_MGL.Controls.Add(groupBox7);
            groupBoxB_MGL.Controls.Add(groupBox6);
            groupBoxB_MGL.DrawGroupBorder = true;
            groupBoxB_MGL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxB_MGL.GroupBorderColor = Color.Black;
            groupBoxB_MGL.GroupPanelColor = SystemColors.Control;
            groupBoxB_MGL.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_MGL.Location = new Point(17, 6);
            groupBoxB_MGL.Name = "groupBoxB_MGL";
            groupBoxB_MGL.Size = new Size(313, 333);
            groupBoxB_MGL.TabIndex = 61;
            groupBoxB_MGL.TabStop = false;
            groupBoxB_MGL.Text = strMGL;
            groupBoxB_MGL.TextBackColor = Color.FromArgb(192, 255, 192);
            groupBoxB_MGL.TextBorderColor = Color.Black;
            // 
            // panel3
            // 
            panel3.BackgroundImage = RALRIRO.Properties.Resources.Current;
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.Location = new Point(251, 47);
            panel3.Name = "panel3";
            panel3.Size = new Size(25, 25);
            panel3.TabIndex = 83;
            panel3.MouseClick += panel3_MouseClick;
            // 
            // pErrorMGLeft
            // 
            pErrorMGLeft.BackgroundImage = RALRIRO.Properties.Resources.warning2;
            pErrorMGLeft.BackgroundImageLayout = ImageLayout.Stretch;
            pErrorMGLeft.Location = new Point(282, 47);
            pErrorMGLeft.Name = "pErrorMGLeft";
            pErrorMGLeft.Size = new Size(25, 25);
            pErrorMGLeft.TabIndex = 82;
            pErrorMGLeft.Visible = false;
            pErrorMGLeft.Click += pErrorMGLeft_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 27);
            label2.Name = "label2";
            label2.Size = new Size(74, 13);
            label2.TabIndex = 69;
            label2.Text = "Select Gear";
            // 
            // comboBox2
            // 
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(102, 24);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(201, 21);
            comboBox2.TabIndex = 66;
            comboBox2.Tag = "2";
            // 
            // lblM2B
            // 
            lblM2B.AutoSize = true;
            lblM2B.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblM2B.Location = new Point(12, 48);
            lblM2B.Name = "lblM2B";
            lblM2B.Size = new Size(64, 13);
            lblM2B.TabIndex = 67;
            lblM2B.Text = "Run Current";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(slG2D2);
            groupBox7.Controls.Add(btn_G2D2_Move);
            groupBox7.Controls.Add(cb_G2D2_Reverse);
            groupBox7.Controls.Add(label66);
            groupBox7.Controls.Add(tb41);
            groupBox7.Controls.Add(label21);
            groupBox7.Controls.Add(tb43);
            groupBox7.Controls.Add(tb42);
            groupBox7.Controls.Add(label19);
            groupBox7.Controls.Add(label20);
            groupBox7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox7.Location = new Point(5, 203);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(301, 117);
            groupBox7.TabIndex = 52;
            groupBox7.TabStop = false;
            groupBox7.Text = "Wheel Door";
            // 
            // slG2D2
            // 
            slG2D2.BackColor = SystemColors.Control;
            slG2D2.BorderStyle = BorderStyle.FixedSingle;
            slG2D2.FocusColor = Color.Yellow;
            slG2D2.LabelFontSize = 7;
            slG2D2.Location = new Point(208, 72);
            slG2D2.Name = "slG2D2";
            slG2D2.Size = new Size(85, 40);
            slG2D2.SliderHeight = 16;
            slG2D2.SliderLeftMargin = 20;
            slG2D2.SliderPositions = 2;
            slG2D2.SliderRightMargin = 30;
            slG2D2.SliderWidth = 14;
            slG2D2.StringsYLocation = 0;
            slG2D2.TabIndex = 5631;
            slG2D2.TickMarksHeight = 3;
            slG2D2.TickMarksYLocation = 4;
            slG2D2.Value = 0;
            slG2D2.ValueChanged = 0;
            slG2D2.VerticalOffset = 18;
            // 
            // btn_G2D2_Move
            // 
            btn_G2D2_Move.Location = new Point(217, 43);
            btn_G2D2_Move.Name = "btn_G2D2_Move";
            btn_G2D2_Move.Size = new Size(75, 23);
            btn_G2D2_Move.TabIndex = 5627;
            btn_G2D2_Move.Tag = "3";
            btn_G2D2_Move.Text = "Move";
            btn_G2D2_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G2D2_Reverse
            // 
            cb_G2D2_Reverse.AutoSize = true;
            cb_G2D2_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G2D2_Reverse.Location = new Point(218, 19);
            cb_G2D2_Reverse.Name = "cb_G2D2_Reverse";
            cb_G2D2_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G2D2_Reverse.Size = new Size(66, 17);
            cb_G2D2_Reverse.TabIndex = 5626;
            cb_G2D2_Reverse.Text = "Reverse";
            cb_G2D2_Reverse.UseVisualStyleBackColor = true;
            cb_G2D2_Reverse.CheckedChanged += cb_G2D2_Reverse_CheckedChanged;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label66.Location = new Point(6, 92);
            label66.Name = "label66";
            label66.Size = new Size(174, 13);
            label66.TabIndex = 5623;
            label66.Text = "Door Position ( when gear is down )";
            // 
            // tb41
            // 
            tb41.DecimalPlaces = 1;
            tb41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb41.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb41.Location = new Point(85, 64);
            tb41.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb41.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb41.Name = "tb41";
            tb41.RightToLeft = RightToLeft.Yes;
            tb41.Size = new Size(60, 20);
            tb41.TabIndex = 19;
            tb41.Value = new decimal(new int[] { 3, 0, 0, 0 });
            tb41.ValueChanged += tb41_ValueChanged;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(6, 67);
            label21.Name = "label21";
            label21.Size = new Size(73, 13);
            label21.TabIndex = 51;
            label21.Text = "Cycle Time (s)";
            // 
            // tb43
            // 
            tb43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb43.Location = new Point(85, 42);
            tb43.Name = "tb43";
            tb43.RightToLeft = RightToLeft.Yes;
            tb43.Size = new Size(60, 20);
            tb43.TabIndex = 21;
            tb43.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb43.ValueChanged += tb43_ValueChanged;
            tb43.Click += tb43_Click;
            // 
            // tb42
            // 
            tb42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb42.Location = new Point(85, 20);
            tb42.Name = "tb42";
            tb42.RightToLeft = RightToLeft.Yes;
            tb42.Size = new Size(60, 20);
            tb42.TabIndex = 20;
            tb42.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb42.ValueChanged += tb42_ValueChanged;
            tb42.Click += tb42_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(6, 45);
            label19.Name = "label19";
            label19.Size = new Size(75, 13);
            label19.TabIndex = 54;
            label19.Text = "Servo Open %";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(6, 23);
            label20.Name = "label20";
            label20.Size = new Size(81, 13);
            label20.TabIndex = 53;
            label20.Text = "Servo Closed %";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(slG2D1);
            groupBox6.Controls.Add(btn_G2D1_Move);
            groupBox6.Controls.Add(cb_G2D1_Reverse);
            groupBox6.Controls.Add(label45);
            groupBox6.Controls.Add(label18);
            groupBox6.Controls.Add(tb31);
            groupBox6.Controls.Add(tb33);
            groupBox6.Controls.Add(tb32);
            groupBox6.Controls.Add(label16);
            groupBox6.Controls.Add(label17);
            groupBox6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox6.Location = new Point(5, 79);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(301, 117);
            groupBox6.TabIndex = 51;
            groupBox6.TabStop = false;
            groupBox6.Text = "Strut Door";
            // 
            // slG2D1
            // 
            slG2D1.BackColor = SystemColors.Control;
            slG2D1.BorderStyle = BorderStyle.FixedSingle;
            slG2D1.FocusColor = Color.Yellow;
            slG2D1.LabelFontSize = 7;
            slG2D1.Location = new Point(208, 72);
            slG2D1.Name = "slG2D1";
            slG2D1.Size = new Size(85, 40);
            slG2D1.SliderHeight = 16;
            slG2D1.SliderLeftMargin = 20;
            slG2D1.SliderPositions = 2;
            slG2D1.SliderRightMargin = 30;
            slG2D1.SliderWidth = 14;
            slG2D1.StringsYLocation = 0;
            slG2D1.TabIndex = 5627;
            slG2D1.TickMarksHeight = 3;
            slG2D1.TickMarksYLocation = 4;
            slG2D1.Value = 0;
            slG2D1.ValueChanged = 0;
            slG2D1.VerticalOffset = 14;
            // 
            // btn_G2D1_Move
            // 
            btn_G2D1_Move.Location = new Point(218, 43);
            btn_G2D1_Move.Name = "btn_G2D1_Move";
            btn_G2D1_Move.Size = new Size(75, 23);
            btn_G2D1_Move.TabIndex = 5626;
            btn_G2D1_Move.Tag = "2";
            btn_G2D1_Move.Text = "Move";
            btn_G2D1_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G2D1_Reverse
            // 
            cb_G2D1_Reverse.AutoSize = true;
            cb_G2D1_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G2D1_Reverse.Location = new Point(218, 19);
            cb_G2D1_Reverse.Name = "cb_G2D1_Reverse";
            cb_G2D1_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G2D1_Reverse.Size = new Size(66, 17);
            cb_G2D1_Reverse.TabIndex = 5625;
            cb_G2D1_Reverse.Text = "Reverse";
            cb_G2D1_Reverse.UseVisualStyleBackColor = true;
            cb_G2D1_Reverse.CheckedChanged += cb_G2D1_Reverse_CheckedChanged;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.Location = new Point(6, 92);
            label45.Name = "label45";
            label45.Size = new Size(174, 13);
            label45.TabIndex = 68;
            label45.Text = "Door Position ( when gear is down )";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(6, 67);
            label18.Name = "label18";
            label18.Size = new Size(73, 13);
            label18.TabIndex = 51;
            label18.Text = "Cycle Time (s)";
            // 
            // tb31
            // 
            tb31.DecimalPlaces = 1;
            tb31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb31.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb31.Location = new Point(85, 64);
            tb31.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb31.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb31.Name = "tb31";
            tb31.RightToLeft = RightToLeft.Yes;
            tb31.Size = new Size(60, 20);
            tb31.TabIndex = 15;
            tb31.Value = new decimal(new int[] { 3, 0, 0, 0 });
            tb31.ValueChanged += tb31_ValueChanged;
            // 
            // tb33
            // 
            tb33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb33.Location = new Point(85, 42);
            tb33.Name = "tb33";
            tb33.RightToLeft = RightToLeft.Yes;
            tb33.Size = new Size(60, 20);
            tb33.TabIndex = 17;
            tb33.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb33.ValueChanged += tb33_ValueChanged;
            tb33.Click += tb33_Click;
            // 
            // tb32
            // 
            tb32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb32.Location = new Point(85, 20);
            tb32.Name = "tb32";
            tb32.RightToLeft = RightToLeft.Yes;
            tb32.Size = new Size(60, 20);
            tb32.TabIndex = 16;
            tb32.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb32.ValueChanged += tb32_ValueChanged;
            tb32.Click += tb32_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(6, 45);
            label16.Name = "label16";
            label16.Size = new Size(75, 13);
            label16.TabIndex = 54;
            label16.Text = "Servo Open %";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(6, 23);
            label17.Name = "label17";
            label17.Size = new Size(81, 13);
            label17.TabIndex = 53;
            label17.Text = "Servo Closed %";
            // 
            // groupBoxB_NG
            // 
            groupBoxB_NG.BackgroundPanelImage = null;
            groupBoxB_NG.Controls.Add(panel4);
            groupBoxB_NG.Controls.Add(pErrorNG);
            groupBoxB_NG.Controls.Add(label132);
            groupBoxB_NG.Controls.Add(label83);
            groupBoxB_NG.Controls.Add(comboBox1);
            groupBoxB_NG.Controls.Add(groupBox5);
            groupBoxB_NG.Controls.Add(groupBox4);
            groupBoxB_NG.Controls.Add(lblM1B);
            groupBoxB_NG.DrawGroupBorder = true;
            groupBoxB_NG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxB_NG.GroupBorderColor = Color.Black;
            groupBoxB_NG.GroupPanelColor = SystemColors.Control;
            groupBoxB_NG.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_NG.Location = new Point(336, 6);
            groupBoxB_NG.Name = "groupBoxB_NG";
            groupBoxB_NG.Size = new Size(313, 333);
            groupBoxB_NG.TabIndex = 61;
            groupBoxB_NG.TabStop = false;
            groupBoxB_NG.Text = "Nose Gear / Tail Wheel";
            groupBoxB_NG.TextBackColor = Color.FromArgb(100, 255, 192, 254);
            groupBoxB_NG.TextBorderColor = Color.Black;
            // 
            // panel4
            // 
            panel4.BackgroundImage = RALRIRO.Properties.Resources.Current;
            panel4.BackgroundImageLayout = ImageLayout.Stretch;
            panel4.Location = new Point(251, 48);
            panel4.Name = "panel4";
            panel4.Size = new Size(25, 25);
            panel4.TabIndex = 84;
            panel4.MouseClick += Panel4_MouseClick;
            // 
            // pErrorNG
            // 
            pErrorNG.BackgroundImage = RALRIRO.Properties.Resources.warning2;
            pErrorNG.BackgroundImageLayout = ImageLayout.Stretch;
            pErrorNG.Location = new Point(282, 48);
            pErrorNG.Name = "pErrorNG";
            pErrorNG.Size = new Size(25, 25);
            pErrorNG.TabIndex = 83;
            pErrorNG.Visible = false;
            pErrorNG.Click += pErrorNG_Click;
            // 
            // label132
            // 
            label132.AutoSize = true;
            label132.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label132.Location = new Point(12, 27);
            label132.Name = "label132";
            label132.Size = new Size(74, 13);
            label132.TabIndex = 70;
            label132.Text = "Select Gear";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Enabled = false;
            label83.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label83.Location = new Point(272, 48);
            label83.Name = "label83";
            label83.Size = new Size(18, 13);
            label83.TabIndex = 68;
            label83.Text = "All";
            label83.Visible = false;
            label83.Click += label83_Click;
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(102, 24);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(201, 21);
            comboBox1.TabIndex = 63;
            comboBox1.Tag = "1";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(slG1D2);
            groupBox5.Controls.Add(btn_G1D2_Move);
            groupBox5.Controls.Add(cb_G1D2_Reverse);
            groupBox5.Controls.Add(label65);
            groupBox5.Controls.Add(tb21);
            groupBox5.Controls.Add(label15);
            groupBox5.Controls.Add(tb23);
            groupBox5.Controls.Add(tb22);
            groupBox5.Controls.Add(label13);
            groupBox5.Controls.Add(label14);
            groupBox5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox5.Location = new Point(5, 203);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(297, 117);
            groupBox5.TabIndex = 50;
            groupBox5.TabStop = false;
            groupBox5.Text = "Wheel Door";
            // 
            // slG1D2
            // 
            slG1D2.BackColor = SystemColors.Control;
            slG1D2.BorderStyle = BorderStyle.FixedSingle;
            slG1D2.FocusColor = Color.Yellow;
            slG1D2.LabelFontSize = 7;
            slG1D2.Location = new Point(208, 72);
            slG1D2.Name = "slG1D2";
            slG1D2.Size = new Size(85, 40);
            slG1D2.SliderHeight = 16;
            slG1D2.SliderLeftMargin = 20;
            slG1D2.SliderPositions = 2;
            slG1D2.SliderRightMargin = 30;
            slG1D2.SliderWidth = 14;
            slG1D2.StringsYLocation = 0;
            slG1D2.TabIndex = 5630;
            slG1D2.TickMarksHeight = 3;
            slG1D2.TickMarksYLocation = 4;
            slG1D2.Value = 0;
            slG1D2.ValueChanged = 0;
            slG1D2.VerticalOffset = 18;
            // 
            // btn_G1D2_Move
            // 
            btn_G1D2_Move.Location = new Point(218, 43);
            btn_G1D2_Move.Name = "btn_G1D2_Move";
            btn_G1D2_Move.Size = new Size(75, 23);
            btn_G1D2_Move.TabIndex = 5623;
            btn_G1D2_Move.Tag = "1";
            btn_G1D2_Move.Text = "Move";
            btn_G1D2_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G1D2_Reverse
            // 
            cb_G1D2_Reverse.AutoSize = true;
            cb_G1D2_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G1D2_Reverse.Location = new Point(218, 19);
            cb_G1D2_Reverse.Name = "cb_G1D2_Reverse";
            cb_G1D2_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G1D2_Reverse.Size = new Size(66, 17);
            cb_G1D2_Reverse.TabIndex = 72;
            cb_G1D2_Reverse.Text = "Reverse";
            cb_G1D2_Reverse.UseVisualStyleBackColor = true;
            cb_G1D2_Reverse.CheckedChanged += cb_G1D2_Reverse_CheckedChanged;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label65.Location = new Point(6, 92);
            label65.Name = "label65";
            label65.Size = new Size(174, 13);
            label65.TabIndex = 5620;
            label65.Text = "Door Position ( when gear is down )";
            // 
            // tb21
            // 
            tb21.DecimalPlaces = 1;
            tb21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb21.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb21.Location = new Point(85, 64);
            tb21.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb21.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb21.Name = "tb21";
            tb21.RightToLeft = RightToLeft.Yes;
            tb21.Size = new Size(60, 20);
            tb21.TabIndex = 11;
            tb21.Value = new decimal(new int[] { 3, 0, 0, 0 });
            tb21.ValueChanged += tb21_ValueChanged;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(6, 67);
            label15.Name = "label15";
            label15.Size = new Size(73, 13);
            label15.TabIndex = 51;
            label15.Text = "Cycle Time (s)";
            // 
            // tb23
            // 
            tb23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb23.Location = new Point(85, 42);
            tb23.Name = "tb23";
            tb23.RightToLeft = RightToLeft.Yes;
            tb23.Size = new Size(60, 20);
            tb23.TabIndex = 13;
            tb23.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb23.ValueChanged += tb23_ValueChanged;
            tb23.Click += tb23_Click;
            // 
            // tb22
            // 
            tb22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb22.Location = new Point(85, 20);
            tb22.Name = "tb22";
            tb22.RightToLeft = RightToLeft.Yes;
            tb22.Size = new Size(60, 20);
            tb22.TabIndex = 12;
            tb22.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb22.ValueChanged += tb22_ValueChanged;
            tb22.Click += tb22_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(6, 45);
            label13.Name = "label13";
            label13.Size = new Size(75, 13);
            label13.TabIndex = 54;
            label13.Text = "Servo Open %";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(6, 23);
            label14.Name = "label14";
            label14.Size = new Size(81, 13);
            label14.TabIndex = 53;
            label14.Text = "Servo Closed %";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(slG1D1);
            groupBox4.Controls.Add(btn_G1D1_Move);
            groupBox4.Controls.Add(cb_G1D1_Reverse);
            groupBox4.Controls.Add(tb11);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label44);
            groupBox4.Controls.Add(lbl_AllServoClosed);
            groupBox4.Controls.Add(lbl_AllServoOpen);
            groupBox4.Controls.Add(lbl_AllCycleTime);
            groupBox4.Controls.Add(tb13);
            groupBox4.Controls.Add(tb12);
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(label11);
            groupBox4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox4.Location = new Point(5, 79);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(297, 117);
            groupBox4.TabIndex = 49;
            groupBox4.TabStop = false;
            groupBox4.Text = "Stut Door";
            // 
            // slG1D1
            // 
            slG1D1.BackColor = SystemColors.Control;
            slG1D1.BorderStyle = BorderStyle.FixedSingle;
            slG1D1.FocusColor = Color.Yellow;
            slG1D1.LabelFontSize = 7;
            slG1D1.Location = new Point(208, 72);
            slG1D1.Name = "slG1D1";
            slG1D1.Size = new Size(85, 40);
            slG1D1.SliderHeight = 16;
            slG1D1.SliderLeftMargin = 20;
            slG1D1.SliderPositions = 2;
            slG1D1.SliderRightMargin = 30;
            slG1D1.SliderWidth = 14;
            slG1D1.StringsYLocation = 0;
            slG1D1.TabIndex = 84;
            slG1D1.TickMarksHeight = 3;
            slG1D1.TickMarksYLocation = 4;
            slG1D1.Value = 0;
            slG1D1.ValueChanged = 0;
            slG1D1.VerticalOffset = 18;
            // 
            // btn_G1D1_Move
            // 
            btn_G1D1_Move.Location = new Point(218, 43);
            btn_G1D1_Move.Name = "btn_G1D1_Move";
            btn_G1D1_Move.Size = new Size(75, 23);
            btn_G1D1_Move.TabIndex = 74;
            btn_G1D1_Move.Tag = "0";
            btn_G1D1_Move.Text = "Move";
            btn_G1D1_Move.UseVisualStyleBackColor = true;
            // 
            // cb_G1D1_Reverse
            // 
            cb_G1D1_Reverse.AutoSize = true;
            cb_G1D1_Reverse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_G1D1_Reverse.Location = new Point(218, 19);
            cb_G1D1_Reverse.Name = "cb_G1D1_Reverse";
            cb_G1D1_Reverse.RightToLeft = RightToLeft.Yes;
            cb_G1D1_Reverse.Size = new Size(66, 17);
            cb_G1D1_Reverse.TabIndex = 71;
            cb_G1D1_Reverse.Text = "Reverse";
            cb_G1D1_Reverse.UseVisualStyleBackColor = true;
            cb_G1D1_Reverse.CheckedChanged += cb_G1D1_Reverse_CheckedChanged;
            // 
            // tb11
            // 
            tb11.DecimalPlaces = 1;
            tb11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb11.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            tb11.Location = new Point(85, 64);
            tb11.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            tb11.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            tb11.Name = "tb11";
            tb11.RightToLeft = RightToLeft.Yes;
            tb11.Size = new Size(60, 20);
            tb11.TabIndex = 70;
            tb11.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            tb11.ValueChanged += tb11_ValueChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(6, 67);
            label10.Name = "label10";
            label10.Size = new Size(73, 13);
            label10.TabIndex = 51;
            label10.Text = "Cycle Time (s)";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label44.Location = new Point(6, 92);
            label44.Name = "label44";
            label44.Size = new Size(174, 13);
            label44.TabIndex = 65;
            label44.Text = "Door Position ( when gear is down )";
            // 
            // lbl_AllServoClosed
            // 
            lbl_AllServoClosed.AutoSize = true;
            lbl_AllServoClosed.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_AllServoClosed.Location = new Point(150, 24);
            lbl_AllServoClosed.Name = "lbl_AllServoClosed";
            lbl_AllServoClosed.Size = new Size(18, 13);
            lbl_AllServoClosed.TabIndex = 57;
            lbl_AllServoClosed.Text = "All";
            lbl_AllServoClosed.Click += lbl_AllServoClosed_Click;
            // 
            // lbl_AllServoOpen
            // 
            lbl_AllServoOpen.AutoSize = true;
            lbl_AllServoOpen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_AllServoOpen.Location = new Point(150, 44);
            lbl_AllServoOpen.Name = "lbl_AllServoOpen";
            lbl_AllServoOpen.Size = new Size(18, 13);
            lbl_AllServoOpen.TabIndex = 56;
            lbl_AllServoOpen.Text = "All";
            lbl_AllServoOpen.Click += lbl_AllServoOpen_Click;
            // 
            // lbl_AllCycleTime
            // 
            lbl_AllCycleTime.AutoSize = true;
            lbl_AllCycleTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_AllCycleTime.Location = new Point(150, 66);
            lbl_AllCycleTime.Name = "lbl_AllCycleTime";
            lbl_AllCycleTime.Size = new Size(18, 13);
            lbl_AllCycleTime.TabIndex = 55;
            lbl_AllCycleTime.Text = "All";
            lbl_AllCycleTime.Click += lbl_AllCycleTime_Click;
            // 
            // tb13
            // 
            tb13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb13.Location = new Point(85, 42);
            tb13.Name = "tb13";
            tb13.RightToLeft = RightToLeft.Yes;
            tb13.Size = new Size(60, 20);
            tb13.TabIndex = 9;
            tb13.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb13.ValueChanged += tb13_ValueChanged;
            tb13.Click += tb13_Click;
            // 
            // tb12
            // 
            tb12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb12.Location = new Point(85, 20);
            tb12.Name = "tb12";
            tb12.RightToLeft = RightToLeft.Yes;
            tb12.Size = new Size(60, 20);
            tb12.TabIndex = 8;
            tb12.Value = new decimal(new int[] { 100, 0, 0, 0 });
            tb12.ValueChanged += tb12_ValueChanged;
            tb12.Click += tb12_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(6, 45);
            label12.Name = "label12";
            label12.Size = new Size(75, 13);
            label12.TabIndex = 54;
            label12.Text = "Servo Open %";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(6, 23);
            label11.Name = "label11";
            label11.Size = new Size(81, 13);
            label11.TabIndex = 53;
            label11.Text = "Servo Closed %";
            // 
            // lblM1B
            // 
            lblM1B.AutoSize = true;
            lblM1B.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblM1B.Location = new Point(12, 49);
            lblM1B.Name = "lblM1B";
            lblM1B.Size = new Size(64, 13);
            lblM1B.TabIndex = 65;
            lblM1B.Text = "Run Current";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage9);
            tabControl1.Location = new Point(12, 149);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(990, 556);
            tabControl1.TabIndex = 59;
            tabControl1.Tag = "1";
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabPage3
            // 
            tabPage3.AccessibleName = "NoseRudder";
            tabPage3.Controls.Add(groupBoxGear);
            tabPage3.Controls.Add(groupBoxB_RO);
            tabPage3.Controls.Add(groupBoxB_NGO);
            tabPage3.Controls.Add(groupBoxB_NGI);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(982, 530);
            tabPage3.TabIndex = 2;
            tabPage3.Tag = "3";
            tabPage3.Text = "Gear/Nose/Rudder Ch";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxGear
            // 
            groupBoxGear.BackgroundPanelImage = null;
            groupBoxGear.Controls.Add(label47);
            groupBoxGear.Controls.Add(label72);
            groupBoxGear.Controls.Add(timeBarGear);
            groupBoxGear.Controls.Add(label74);
            groupBoxGear.DrawGroupBorder = true;
            groupBoxGear.GroupBorderColor = Color.Black;
            groupBoxGear.GroupPanelColor = SystemColors.Control;
            groupBoxGear.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxGear.Location = new Point(26, 6);
            groupBoxGear.Name = "groupBoxGear";
            groupBoxGear.Size = new Size(666, 93);
            groupBoxGear.TabIndex = 34;
            groupBoxGear.TabStop = false;
            groupBoxGear.Text = "Gear Input";
            groupBoxGear.TextBackColor = Color.White;
            groupBoxGear.TextBorderColor = Color.Black;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(157, 68);
            label47.Name = "label47";
            label47.Size = new Size(16, 13);
            label47.TabIndex = 30;
            label47.Text = ".";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(12, 31);
            label72.Name = "label72";
            label72.Size = new Size(57, 13);
            label72.TabIndex = 1;
            label72.Text = "Gear Input";
            // 
            // timeBarGear
            // 
            timeBarGear.BackColor = SystemColors.Control;
            timeBarGear.Enabled = false;
            timeBarGear.ForeColor = SystemColors.Control;
            timeBarGear.Location = new Point(119, 31);
            timeBarGear.Max = 150;
            timeBarGear.Min = -150;
            timeBarGear.MsMax = 0;
            timeBarGear.MsMin = 0;
            timeBarGear.Name = "timeBarGear";
            timeBarGear.PercValue = 0;
            timeBarGear.ShowPercentage = true;
            timeBarGear.Size = new Size(400, 23);
            timeBarGear.TabIndex = 0;
            timeBarGear.TabStop = false;
            timeBarGear.Value = 0;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(542, 31);
            label74.Name = "label74";
            label74.Size = new Size(29, 13);
            label74.TabIndex = 25;
            label74.Text = "0 ms";
            // 
            // groupBoxB_RO
            // 
            groupBoxB_RO.BackgroundPanelImage = null;
            groupBoxB_RO.Controls.Add(radioButton2);
            groupBoxB_RO.Controls.Add(radioButton1);
            groupBoxB_RO.Controls.Add(label158);
            groupBoxB_RO.Controls.Add(label5);
            groupBoxB_RO.Controls.Add(timeBarRO);
            groupBoxB_RO.Controls.Add(checkBoxRRev);
            groupBoxB_RO.Controls.Add(label38);
            groupBoxB_RO.Controls.Add(label28);
            groupBoxB_RO.Controls.Add(label37);
            groupBoxB_RO.Controls.Add(label29);
            groupBoxB_RO.Controls.Add(numericUpDownRUDTNEG);
            groupBoxB_RO.Controls.Add(numericUpDownRTrim);
            groupBoxB_RO.Controls.Add(numericUpDownRUDTPOS);
            groupBoxB_RO.Controls.Add(label30);
            groupBoxB_RO.DrawGroupBorder = true;
            groupBoxB_RO.GroupBorderColor = Color.Black;
            groupBoxB_RO.GroupPanelColor = SystemColors.Control;
            groupBoxB_RO.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_RO.Location = new Point(26, 349);
            groupBoxB_RO.Name = "groupBoxB_RO";
            groupBoxB_RO.Size = new Size(666, 139);
            groupBoxB_RO.TabIndex = 33;
            groupBoxB_RO.TabStop = false;
            groupBoxB_RO.Text = "Rudder Servo Output";
            groupBoxB_RO.TextBackColor = Color.White;
            groupBoxB_RO.TextBorderColor = Color.Black;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(407, 109);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(101, 17);
            radioButton2.TabIndex = 37;
            radioButton2.TabStop = true;
            radioButton2.Text = "Gear Up/Down ";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += radioButton2_CheckedChanged_1;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new Point(407, 87);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(90, 17);
            radioButton1.TabIndex = 36;
            radioButton1.TabStop = true;
            radioButton1.Text = "Rudder Mode";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += radioButton1_CheckedChanged_1;
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Location = new Point(376, 65);
            label158.Name = "label158";
            label158.Size = new Size(171, 13);
            label158.TabIndex = 35;
            label158.Text = "Rudder input is the master channel";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(6, 29);
            label5.Name = "label5";
            label5.Size = new Size(77, 13);
            label5.TabIndex = 15;
            label5.Text = "Rudder Output";
            // 
            // timeBarRO
            // 
            timeBarRO.BackColor = SystemColors.Control;
            timeBarRO.Enabled = false;
            timeBarRO.Location = new Point(119, 29);
            timeBarRO.Max = 150;
            timeBarRO.Min = -150;
            timeBarRO.MsMax = 0;
            timeBarRO.MsMin = 0;
            timeBarRO.Name = "timeBarRO";
            timeBarRO.PercValue = 0;
            timeBarRO.ShowPercentage = true;
            timeBarRO.Size = new Size(400, 23);
            timeBarRO.TabIndex = 3;
            timeBarRO.TabStop = false;
            timeBarRO.Value = 0;
            // 
            // checkBoxRRev
            // 
            checkBoxRRev.AutoSize = true;
            checkBoxRRev.Location = new Point(70, 65);
            checkBoxRRev.Name = "checkBoxRRev";
            checkBoxRRev.Size = new Size(15, 14);
            checkBoxRRev.TabIndex = 6;
            checkBoxRRev.UseVisualStyleBackColor = true;
            checkBoxRRev.CheckedChanged += checkBoxSteering_CheckedChanged;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(130, 111);
            label38.Name = "label38";
            label38.Size = new Size(60, 13);
            label38.TabIndex = 30;
            label38.Text = "Travel Neg";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(6, 86);
            label28.Name = "label28";
            label28.Size = new Size(27, 13);
            label28.TabIndex = 12;
            label28.Text = "Trim";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(6, 111);
            label37.Name = "label37";
            label37.Size = new Size(58, 13);
            label37.TabIndex = 29;
            label37.Text = "Travel Pos";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(6, 65);
            label29.Name = "label29";
            label29.Size = new Size(47, 13);
            label29.TabIndex = 13;
            label29.Text = "Reverse";
            // 
            // numericUpDownRUDTNEG
            // 
            numericUpDownRUDTNEG.Location = new Point(196, 107);
            numericUpDownRUDTNEG.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            numericUpDownRUDTNEG.Name = "numericUpDownRUDTNEG";
            numericUpDownRUDTNEG.Size = new Size(40, 20);
            numericUpDownRUDTNEG.TabIndex = 9;
            numericUpDownRUDTNEG.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownRUDTNEG.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // numericUpDownRTrim
            // 
            numericUpDownRTrim.Location = new Point(70, 84);
            numericUpDownRTrim.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            numericUpDownRTrim.Minimum = new decimal(new int[] { 50, 0, 0, int.MinValue });
            numericUpDownRTrim.Name = "numericUpDownRTrim";
            numericUpDownRTrim.Size = new Size(40, 20);
            numericUpDownRTrim.TabIndex = 7;
            numericUpDownRTrim.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // numericUpDownRUDTPOS
            // 
            numericUpDownRUDTPOS.Location = new Point(70, 107);
            numericUpDownRUDTPOS.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            numericUpDownRUDTPOS.Name = "numericUpDownRUDTPOS";
            numericUpDownRUDTPOS.Size = new Size(40, 20);
            numericUpDownRUDTPOS.TabIndex = 8;
            numericUpDownRUDTPOS.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownRUDTPOS.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(542, 29);
            label30.Name = "label30";
            label30.Size = new Size(29, 13);
            label30.TabIndex = 17;
            label30.Text = "0 ms";
            // 
            // groupBoxB_NGO
            // 
            groupBoxB_NGO.BackgroundPanelImage = null;
            groupBoxB_NGO.Controls.Add(label157);
            groupBoxB_NGO.Controls.Add(label144);
            groupBoxB_NGO.Controls.Add(label135);
            groupBoxB_NGO.Controls.Add(label73);
            groupBoxB_NGO.Controls.Add(label6);
            groupBoxB_NGO.Controls.Add(timeBarNGO);
            groupBoxB_NGO.Controls.Add(checkBoxNGRev);
            groupBoxB_NGO.Controls.Add(numericUpDownNGTrim);
            groupBoxB_NGO.Controls.Add(label36);
            groupBoxB_NGO.Controls.Add(label8);
            groupBoxB_NGO.Controls.Add(label35);
            groupBoxB_NGO.Controls.Add(label9);
            groupBoxB_NGO.Controls.Add(label7);
            groupBoxB_NGO.Controls.Add(numericUpDownNGTPOS);
            groupBoxB_NGO.Controls.Add(numericUpDownNGTNEG);
            groupBoxB_NGO.DrawGroupBorder = true;
            groupBoxB_NGO.GroupBorderColor = Color.Black;
            groupBoxB_NGO.GroupPanelColor = SystemColors.Control;
            groupBoxB_NGO.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_NGO.Location = new Point(26, 204);
            groupBoxB_NGO.Name = "groupBoxB_NGO";
            groupBoxB_NGO.Size = new Size(666, 139);
            groupBoxB_NGO.TabIndex = 32;
            groupBoxB_NGO.TabStop = false;
            groupBoxB_NGO.Text = "Nose Gear Servo Output";
            groupBoxB_NGO.TextBackColor = Color.White;
            groupBoxB_NGO.TextBorderColor = Color.Black;
            // 
            // label157
            // 
            label157.AutoSize = true;
            label157.Location = new Point(376, 65);
            label157.Name = "label157";
            label157.Size = new Size(171, 13);
            label157.TabIndex = 33;
            label157.Text = "Rudder input is the master channel";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new Point(376, 109);
            label144.Name = "label144";
            label144.Size = new Size(67, 13);
            label144.TabIndex = 31;
            label144.Text = "to stick input";
            // 
            // label135
            // 
            label135.AutoSize = true;
            label135.Location = new Point(376, 97);
            label135.Name = "label135";
            label135.Size = new Size(275, 13);
            label135.TabIndex = 30;
            label135.Text = "will centre and become inactive - it will no longer respond";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new Point(376, 84);
            label73.Name = "label73";
            label73.Size = new Size(260, 13);
            label73.TabIndex = 29;
            label73.Text = "As soon as the Gear starts rectracting, the nose servo";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(12, 31);
            label6.Name = "label6";
            label6.Size = new Size(93, 13);
            label6.TabIndex = 5;
            label6.Text = "Nose Gear Output";
            // 
            // timeBarNGO
            // 
            timeBarNGO.BackColor = SystemColors.Control;
            timeBarNGO.Enabled = false;
            timeBarNGO.Location = new Point(119, 31);
            timeBarNGO.Max = 150;
            timeBarNGO.Min = -150;
            timeBarNGO.MsMax = 0;
            timeBarNGO.MsMin = 0;
            timeBarNGO.Name = "timeBarNGO";
            timeBarNGO.PercValue = 0;
            timeBarNGO.ShowPercentage = true;
            timeBarNGO.Size = new Size(400, 23);
            timeBarNGO.TabIndex = 1;
            timeBarNGO.TabStop = false;
            timeBarNGO.Value = 0;
            // 
            // checkBoxNGRev
            // 
            checkBoxNGRev.AutoSize = true;
            checkBoxNGRev.Location = new Point(70, 65);
            checkBoxNGRev.Name = "checkBoxNGRev";
            checkBoxNGRev.RightToLeft = RightToLeft.Yes;
            checkBoxNGRev.Size = new Size(15, 14);
            checkBoxNGRev.TabIndex = 2;
            checkBoxNGRev.UseVisualStyleBackColor = true;
            checkBoxNGRev.CheckedChanged += checkBoxSteering_CheckedChanged;
            // 
            // numericUpDownNGTrim
            // 
            numericUpDownNGTrim.Location = new Point(70, 82);
            numericUpDownNGTrim.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            numericUpDownNGTrim.Minimum = new decimal(new int[] { 50, 0, 0, int.MinValue });
            numericUpDownNGTrim.Name = "numericUpDownNGTrim";
            numericUpDownNGTrim.Size = new Size(40, 20);
            numericUpDownNGTrim.TabIndex = 3;
            numericUpDownNGTrim.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(130, 109);
            label36.Name = "label36";
            label36.Size = new Size(60, 13);
            label36.TabIndex = 28;
            label36.Text = "Travel Neg";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(12, 86);
            label8.Name = "label8";
            label8.Size = new Size(27, 13);
            label8.TabIndex = 16;
            label8.Text = "Trim";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(12, 111);
            label35.Name = "label35";
            label35.Size = new Size(58, 13);
            label35.TabIndex = 27;
            label35.Text = "Travel Pos";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(12, 65);
            label9.Name = "label9";
            label9.Size = new Size(47, 13);
            label9.TabIndex = 11;
            label9.Text = "Reverse";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(542, 31);
            label7.Name = "label7";
            label7.Size = new Size(29, 13);
            label7.TabIndex = 16;
            label7.Text = "0 ms";
            // 
            // numericUpDownNGTPOS
            // 
            numericUpDownNGTPOS.Location = new Point(70, 107);
            numericUpDownNGTPOS.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            numericUpDownNGTPOS.Name = "numericUpDownNGTPOS";
            numericUpDownNGTPOS.Size = new Size(40, 20);
            numericUpDownNGTPOS.TabIndex = 4;
            numericUpDownNGTPOS.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownNGTPOS.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // numericUpDownNGTNEG
            // 
            numericUpDownNGTNEG.Location = new Point(196, 107);
            numericUpDownNGTNEG.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            numericUpDownNGTNEG.Name = "numericUpDownNGTNEG";
            numericUpDownNGTNEG.Size = new Size(40, 20);
            numericUpDownNGTNEG.TabIndex = 5;
            numericUpDownNGTNEG.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownNGTNEG.ValueChanged += checkBoxSteering_CheckedChanged;
            // 
            // groupBoxB_NGI
            // 
            groupBoxB_NGI.BackgroundPanelImage = null;
            groupBoxB_NGI.Controls.Add(label148);
            groupBoxB_NGI.Controls.Add(label1);
            groupBoxB_NGI.Controls.Add(timeBarNGI);
            groupBoxB_NGI.Controls.Add(label33);
            groupBoxB_NGI.DrawGroupBorder = true;
            groupBoxB_NGI.GroupBorderColor = Color.Black;
            groupBoxB_NGI.GroupPanelColor = SystemColors.Control;
            groupBoxB_NGI.GroupPanelShape = GroupBoxB.PanelType.Rounded;
            groupBoxB_NGI.Location = new Point(26, 105);
            groupBoxB_NGI.Name = "groupBoxB_NGI";
            groupBoxB_NGI.Size = new Size(666, 93);
            groupBoxB_NGI.TabIndex = 31;
            groupBoxB_NGI.TabStop = false;
            groupBoxB_NGI.Text = "Rudder Input";
            groupBoxB_NGI.TextBackColor = Color.White;
            groupBoxB_NGI.TextBorderColor = Color.Black;
            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Location = new Point(119, 61);
            label148.Name = "label148";
            label148.Size = new Size(378, 13);
            label148.TabIndex = 30;
            label148.Text = "Connect a Receiver channel to this input on the control unit to make it respond";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 31);
            label1.Name = "label1";
            label1.Size = new Size(69, 13);
            label1.TabIndex = 1;
            label1.Text = "Rudder Input";
            // 
            // timeBarNGI
            // 
            timeBarNGI.BackColor = SystemColors.Control;
            timeBarNGI.Enabled = false;
            timeBarNGI.ForeColor = SystemColors.Control;
            timeBarNGI.Location = new Point(119, 31);
            timeBarNGI.Max = 150;
            timeBarNGI.Min = -150;
            timeBarNGI.MsMax = 0;
            timeBarNGI.MsMin = 0;
            timeBarNGI.Name = "timeBarNGI";
            timeBarNGI.PercValue = 0;
            timeBarNGI.ShowPercentage = true;
            timeBarNGI.Size = new Size(400, 23);
            timeBarNGI.TabIndex = 0;
            timeBarNGI.TabStop = false;
            timeBarNGI.Value = 0;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(542, 31);
            label33.Name = "label33";
            label33.Size = new Size(29, 13);
            label33.TabIndex = 25;
            label33.Text = "0 ms";
            // 
            // tabPage4
            // 
            tabPage4.AccessibleName = "Connections";
            tabPage4.Controls.Add(pictureBox1);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(982, 530);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Connections";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(136, 28);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(703, 465);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // tabPage5
            // 
            tabPage5.AccessibleName = "Debug";
            tabPage5.Controls.Add(label39);
            tabPage5.Controls.Add(label75);
            tabPage5.Controls.Add(label34);
            tabPage5.Controls.Add(label174);
            tabPage5.Controls.Add(label173);
            tabPage5.Controls.Add(btnDebugInfo4);
            tabPage5.Controls.Add(label122);
            tabPage5.Controls.Add(label121);
            tabPage5.Controls.Add(label120);
            tabPage5.Controls.Add(label119);
            tabPage5.Controls.Add(label118);
            tabPage5.Controls.Add(label117);
            tabPage5.Controls.Add(label116);
            tabPage5.Controls.Add(label115);
            tabPage5.Controls.Add(label114);
            tabPage5.Controls.Add(label113);
            tabPage5.Controls.Add(label112);
            tabPage5.Controls.Add(label111);
            tabPage5.Controls.Add(label110);
            tabPage5.Controls.Add(label109);
            tabPage5.Controls.Add(label108);
            tabPage5.Controls.Add(label107);
            tabPage5.Controls.Add(label106);
            tabPage5.Controls.Add(label105);
            tabPage5.Controls.Add(label104);
            tabPage5.Controls.Add(label103);
            tabPage5.Controls.Add(label102);
            tabPage5.Controls.Add(label101);
            tabPage5.Controls.Add(label100);
            tabPage5.Controls.Add(label99);
            tabPage5.Controls.Add(label98);
            tabPage5.Controls.Add(label97);
            tabPage5.Controls.Add(label96);
            tabPage5.Controls.Add(label95);
            tabPage5.Controls.Add(label94);
            tabPage5.Controls.Add(label93);
            tabPage5.Controls.Add(label92);
            tabPage5.Controls.Add(mf3);
            tabPage5.Controls.Add(mf2);
            tabPage5.Controls.Add(mf1);
            tabPage5.Controls.Add(btnDebugMotor3);
            tabPage5.Controls.Add(btnDebugMotor2);
            tabPage5.Controls.Add(btnDebugMotor1);
            tabPage5.Controls.Add(listBox6);
            tabPage5.Controls.Add(btnDebugInfo3);
            tabPage5.Controls.Add(label82);
            tabPage5.Controls.Add(lbltimer3);
            tabPage5.Controls.Add(lblm3timer);
            tabPage5.Controls.Add(label89);
            tabPage5.Controls.Add(label90);
            tabPage5.Controls.Add(label91);
            tabPage5.Controls.Add(lbltimer2);
            tabPage5.Controls.Add(lblm2timer);
            tabPage5.Controls.Add(label84);
            tabPage5.Controls.Add(label85);
            tabPage5.Controls.Add(label86);
            tabPage5.Controls.Add(lbltimer1);
            tabPage5.Controls.Add(lblm1timer);
            tabPage5.Controls.Add(label81);
            tabPage5.Controls.Add(label80);
            tabPage5.Controls.Add(label79);
            tabPage5.Controls.Add(btnDisablePWMs);
            tabPage5.Controls.Add(btnEnablePWMs);
            tabPage5.Controls.Add(btnClearConfig);
            tabPage5.Controls.Add(btnDebugInfo2);
            tabPage5.Controls.Add(label71);
            tabPage5.Controls.Add(label70);
            tabPage5.Controls.Add(label69);
            tabPage5.Controls.Add(btnDebugInfo1);
            tabPage5.Controls.Add(label68);
            tabPage5.Controls.Add(label48);
            tabPage5.Controls.Add(label40);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(982, 530);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Debug";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(303, 499);
            label39.Name = "label39";
            label39.Size = new Size(22, 13);
            label39.TabIndex = 76;
            label39.Text = "xxx";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(192, 486);
            label75.Name = "label75";
            label75.Size = new Size(47, 13);
            label75.TabIndex = 75;
            label75.Text = "Seq Pos";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(303, 486);
            label34.Name = "label34";
            label34.Size = new Size(81, 13);
            label34.TabIndex = 74;
            label34.Text = "Seq Pos In/Out";
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Location = new Point(29, 207);
            label174.Name = "label174";
            label174.Size = new Size(79, 13);
            label174.TabIndex = 73;
            label174.Text = "AD Buffer Data";
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Location = new Point(29, 46);
            label173.Name = "label173";
            label173.Size = new Size(77, 13);
            label173.TabIndex = 72;
            label173.Text = "Opamp Offsets";
            // 
            // btnDebugInfo4
            // 
            btnDebugInfo4.Location = new Point(569, 379);
            btnDebugInfo4.Name = "btnDebugInfo4";
            btnDebugInfo4.Size = new Size(75, 23);
            btnDebugInfo4.TabIndex = 71;
            btnDebugInfo4.Text = "Get Data";
            btnDebugInfo4.UseVisualStyleBackColor = true;
            btnDebugInfo4.Click += btnDebugInfo4_Click;
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Location = new Point(807, 359);
            label122.Name = "label122";
            label122.Size = new Size(13, 13);
            label122.TabIndex = 70;
            label122.Text = "0";
            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Location = new Point(807, 339);
            label121.Name = "label121";
            label121.Size = new Size(13, 13);
            label121.TabIndex = 69;
            label121.Text = "0";
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Location = new Point(807, 317);
            label120.Name = "label120";
            label120.Size = new Size(13, 13);
            label120.TabIndex = 68;
            label120.Text = "0";
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Location = new Point(662, 356);
            label119.Name = "label119";
            label119.Size = new Size(13, 13);
            label119.TabIndex = 67;
            label119.Text = "0";
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new Point(662, 339);
            label118.Name = "label118";
            label118.Size = new Size(13, 13);
            label118.TabIndex = 66;
            label118.Text = "0";
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Location = new Point(662, 322);
            label117.Name = "label117";
            label117.Size = new Size(13, 13);
            label117.TabIndex = 65;
            label117.Text = "0";
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new Point(714, 359);
            label116.Name = "label116";
            label116.Size = new Size(87, 13);
            label116.TabIndex = 64;
            label116.Text = "Motor 3 Seq End";
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Location = new Point(714, 339);
            label115.Name = "label115";
            label115.Size = new Size(87, 13);
            label115.TabIndex = 63;
            label115.Text = "Motor 2 Seq End";
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new Point(714, 320);
            label114.Name = "label114";
            label114.Size = new Size(87, 13);
            label114.TabIndex = 62;
            label114.Text = "Motor 1 Seq End";
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Location = new Point(566, 356);
            label113.Name = "label113";
            label113.Size = new Size(90, 13);
            label113.TabIndex = 61;
            label113.Text = "Motor 3 Seq Start";
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Location = new Point(566, 339);
            label112.Name = "label112";
            label112.Size = new Size(90, 13);
            label112.TabIndex = 60;
            label112.Text = "Motor 2 Seq Start";
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Location = new Point(566, 322);
            label111.Name = "label111";
            label111.Size = new Size(90, 13);
            label111.TabIndex = 59;
            label111.Text = "Motor 1 Seq Start";
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.Location = new Point(270, 399);
            label110.Name = "label110";
            label110.Size = new Size(13, 13);
            label110.TabIndex = 58;
            label110.Text = "0";
            // 
            // label109
            // 
            label109.AutoSize = true;
            label109.Location = new Point(270, 260);
            label109.Name = "label109";
            label109.Size = new Size(13, 13);
            label109.TabIndex = 57;
            label109.Text = "0";
            // 
            // label108
            // 
            label108.AutoSize = true;
            label108.Location = new Point(270, 120);
            label108.Name = "label108";
            label108.Size = new Size(13, 13);
            label108.TabIndex = 56;
            label108.Text = "0";
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new Point(190, 320);
            label107.Name = "label107";
            label107.Size = new Size(44, 13);
            label107.TabIndex = 55;
            label107.Text = "Reason";
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new Point(190, 180);
            label106.Name = "label106";
            label106.Size = new Size(44, 13);
            label106.TabIndex = 54;
            label106.Text = "Reason";
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new Point(192, 399);
            label105.Name = "label105";
            label105.Size = new Size(48, 13);
            label105.TabIndex = 53;
            label105.Text = "Seq End";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new Point(190, 260);
            label104.Name = "label104";
            label104.Size = new Size(48, 13);
            label104.TabIndex = 52;
            label104.Text = "Seq End";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new Point(190, 40);
            label103.Name = "label103";
            label103.Size = new Size(44, 13);
            label103.TabIndex = 51;
            label103.Text = "Reason";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new Point(190, 120);
            label102.Name = "label102";
            label102.Size = new Size(48, 13);
            label102.TabIndex = 50;
            label102.Text = "Seq End";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new Point(190, 379);
            label101.Name = "label101";
            label101.Size = new Size(38, 13);
            label101.TabIndex = 49;
            label101.Text = "Helper";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new Point(190, 240);
            label100.Name = "label100";
            label100.Size = new Size(38, 13);
            label100.TabIndex = 48;
            label100.Text = "Helper";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new Point(190, 100);
            label99.Name = "label99";
            label99.Size = new Size(38, 13);
            label99.TabIndex = 47;
            label99.Text = "Helper";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new Point(270, 379);
            label98.Name = "label98";
            label98.Size = new Size(13, 13);
            label98.TabIndex = 46;
            label98.Text = "0";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new Point(270, 240);
            label97.Name = "label97";
            label97.Size = new Size(13, 13);
            label97.TabIndex = 45;
            label97.Text = "0";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new Point(270, 100);
            label96.Name = "label96";
            label96.Size = new Size(13, 13);
            label96.TabIndex = 44;
            label96.Text = "0";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new Point(190, 462);
            label95.Name = "label95";
            label95.Size = new Size(96, 13);
            label95.TabIndex = 43;
            label95.Text = "Seq Complete Flag";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new Point(192, 437);
            label94.Name = "label94";
            label94.Size = new Size(75, 13);
            label94.TabIndex = 42;
            label94.Text = "Seq Max Time";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new Point(303, 462);
            label93.Name = "label93";
            label93.Size = new Size(73, 13);
            label93.TabIndex = 41;
            label93.Text = "Seq Complete";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new Point(303, 437);
            label92.Name = "label92";
            label92.Size = new Size(53, 13);
            label92.TabIndex = 40;
            label92.Text = "Max Time";
            // 
            // mf3
            // 
            mf3.AutoSize = true;
            mf3.Location = new Point(270, 317);
            mf3.Name = "mf3";
            mf3.Size = new Size(13, 13);
            mf3.TabIndex = 39;
            mf3.Text = "0";
            // 
            // mf2
            // 
            mf2.AutoSize = true;
            mf2.Location = new Point(270, 180);
            mf2.Name = "mf2";
            mf2.Size = new Size(13, 13);
            mf2.TabIndex = 38;
            mf2.Text = "0";
            // 
            // mf1
            // 
            mf1.AutoSize = true;
            mf1.Location = new Point(270, 37);
            mf1.Name = "mf1";
            mf1.Size = new Size(13, 13);
            mf1.TabIndex = 37;
            mf1.Text = "0";
            // 
            // btnDebugMotor3
            // 
            btnDebugMotor3.Location = new Point(893, 123);
            btnDebugMotor3.Name = "btnDebugMotor3";
            btnDebugMotor3.Size = new Size(75, 23);
            btnDebugMotor3.TabIndex = 36;
            btnDebugMotor3.Text = "Motor 3";
            btnDebugMotor3.UseVisualStyleBackColor = true;
            btnDebugMotor3.Click += btnDebugMotor3_Click;
            // 
            // btnDebugMotor2
            // 
            btnDebugMotor2.Location = new Point(893, 94);
            btnDebugMotor2.Name = "btnDebugMotor2";
            btnDebugMotor2.Size = new Size(75, 23);
            btnDebugMotor2.TabIndex = 35;
            btnDebugMotor2.Text = "Motor 2";
            btnDebugMotor2.UseVisualStyleBackColor = true;
            btnDebugMotor2.Click += btnDebugMotor2_Click;
            // 
            // btnDebugMotor1
            // 
            btnDebugMotor1.Location = new Point(893, 65);
            btnDebugMotor1.Name = "btnDebugMotor1";
            btnDebugMotor1.Size = new Size(75, 23);
            btnDebugMotor1.TabIndex = 34;
            btnDebugMotor1.Text = "Motor 1";
            btnDebugMotor1.UseVisualStyleBackColor = true;
            btnDebugMotor1.Click += btnDebugMotor1_Click;
            // 
            // listBox6
            // 
            listBox6.FormattingEnabled = true;
            listBox6.Location = new Point(569, 37);
            listBox6.Name = "listBox6";
            listBox6.Size = new Size(318, 251);
            listBox6.TabIndex = 33;
            // 
            // btnDebugInfo3
            // 
            btnDebugInfo3.Location = new Point(893, 36);
            btnDebugInfo3.Name = "btnDebugInfo3";
            btnDebugInfo3.Size = new Size(75, 23);
            btnDebugInfo3.TabIndex = 30;
            btnDebugInfo3.Text = "Get Data";
            btnDebugInfo3.UseVisualStyleBackColor = true;
            btnDebugInfo3.Click += btnDebugInfo3_Click;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(566, 17);
            label82.Name = "label82";
            label82.Size = new Size(37, 13);
            label82.TabIndex = 26;
            label82.Text = "States";
            // 
            // lbltimer3
            // 
            lbltimer3.AutoSize = true;
            lbltimer3.Location = new Point(270, 359);
            lbltimer3.Name = "lbltimer3";
            lbltimer3.Size = new Size(13, 13);
            lbltimer3.TabIndex = 25;
            lbltimer3.Text = "0";
            // 
            // lblm3timer
            // 
            lblm3timer.AutoSize = true;
            lblm3timer.Location = new Point(270, 339);
            lblm3timer.Name = "lblm3timer";
            lblm3timer.Size = new Size(13, 13);
            lblm3timer.TabIndex = 24;
            lblm3timer.Text = "0";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new Point(190, 359);
            label89.Name = "label89";
            label89.Size = new Size(33, 13);
            label89.TabIndex = 23;
            label89.Text = "Timer";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new Point(190, 339);
            label90.Name = "label90";
            label90.Size = new Size(59, 13);
            label90.TabIndex = 22;
            label90.Text = "Motor timer";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new Point(190, 300);
            label91.Name = "label91";
            label91.Size = new Size(43, 13);
            label91.TabIndex = 21;
            label91.Text = "Motor 3";
            // 
            // lbltimer2
            // 
            lbltimer2.AutoSize = true;
            lbltimer2.Location = new Point(270, 220);
            lbltimer2.Name = "lbltimer2";
            lbltimer2.Size = new Size(13, 13);
            lbltimer2.TabIndex = 20;
            lbltimer2.Text = "0";
            // 
            // lblm2timer
            // 
            lblm2timer.AutoSize = true;
            lblm2timer.Location = new Point(270, 200);
            lblm2timer.Name = "lblm2timer";
            lblm2timer.Size = new Size(13, 13);
            lblm2timer.TabIndex = 19;
            lblm2timer.Text = "0";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(190, 220);
            label84.Name = "label84";
            label84.Size = new Size(33, 13);
            label84.TabIndex = 18;
            label84.Text = "Timer";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new Point(190, 200);
            label85.Name = "label85";
            label85.Size = new Size(59, 13);
            label85.TabIndex = 17;
            label85.Text = "Motor timer";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new Point(190, 160);
            label86.Name = "label86";
            label86.Size = new Size(43, 13);
            label86.TabIndex = 16;
            label86.Text = "Motor 2";
            // 
            // lbltimer1
            // 
            lbltimer1.AutoSize = true;
            lbltimer1.Location = new Point(270, 80);
            lbltimer1.Name = "lbltimer1";
            lbltimer1.Size = new Size(13, 13);
            lbltimer1.TabIndex = 15;
            lbltimer1.Text = "0";
            // 
            // lblm1timer
            // 
            lblm1timer.AutoSize = true;
            lblm1timer.Location = new Point(270, 60);
            lblm1timer.Name = "lblm1timer";
            lblm1timer.Size = new Size(13, 13);
            lblm1timer.TabIndex = 14;
            lblm1timer.Text = "0";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(190, 80);
            label81.Name = "label81";
            label81.Size = new Size(33, 13);
            label81.TabIndex = 13;
            label81.Text = "Timer";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(190, 60);
            label80.Name = "label80";
            label80.Size = new Size(59, 13);
            label80.TabIndex = 12;
            label80.Text = "Motor timer";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(190, 20);
            label79.Name = "label79";
            label79.Size = new Size(43, 13);
            label79.TabIndex = 11;
            label79.Text = "Motor 1";
            // 
            // btnDisablePWMs
            // 
            btnDisablePWMs.Location = new Point(32, 389);
            btnDisablePWMs.Name = "btnDisablePWMs";
            btnDisablePWMs.Size = new Size(120, 23);
            btnDisablePWMs.TabIndex = 10;
            btnDisablePWMs.Text = "Disable PWMs";
            btnDisablePWMs.UseVisualStyleBackColor = true;
            btnDisablePWMs.Click += btnDisablePWMs_Click;
            // 
            // btnEnablePWMs
            // 
            btnEnablePWMs.Location = new Point(32, 351);
            btnEnablePWMs.Name = "btnEnablePWMs";
            btnEnablePWMs.Size = new Size(120, 23);
            btnEnablePWMs.TabIndex = 9;
            btnEnablePWMs.Text = "Enable PWMs";
            btnEnablePWMs.UseVisualStyleBackColor = true;
            btnEnablePWMs.Click += btnEnablePWMs_Click;
            // 
            // btnClearConfig
            // 
            btnClearConfig.Location = new Point(32, 312);
            btnClearConfig.Name = "btnClearConfig";
            btnClearConfig.Size = new Size(75, 23);
            btnClearConfig.TabIndex = 8;
            btnClearConfig.Text = "Clear Config";
            btnClearConfig.UseVisualStyleBackColor = true;
            btnClearConfig.Click += btnClearConfig_Click;
            // 
            // btnDebugInfo2
            // 
            btnDebugInfo2.Location = new Point(29, 263);
            btnDebugInfo2.Name = "btnDebugInfo2";
            btnDebugInfo2.Size = new Size(75, 23);
            btnDebugInfo2.TabIndex = 7;
            btnDebugInfo2.Text = "Get Data";
            btnDebugInfo2.UseVisualStyleBackColor = true;
            btnDebugInfo2.Click += btnDebugInfo2_Click;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(29, 247);
            label71.Name = "label71";
            label71.Size = new Size(44, 13);
            label71.TabIndex = 6;
            label71.Text = "Buffer 3";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(29, 234);
            label70.Name = "label70";
            label70.Size = new Size(44, 13);
            label70.TabIndex = 5;
            label70.Text = "Buffer 2";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(29, 220);
            label69.Name = "label69";
            label69.Size = new Size(44, 13);
            label69.TabIndex = 4;
            label69.Text = "Buffer 1";
            // 
            // btnDebugInfo1
            // 
            btnDebugInfo1.Location = new Point(29, 114);
            btnDebugInfo1.Name = "btnDebugInfo1";
            btnDebugInfo1.Size = new Size(75, 23);
            btnDebugInfo1.TabIndex = 3;
            btnDebugInfo1.Text = "Get Data";
            btnDebugInfo1.UseVisualStyleBackColor = true;
            btnDebugInfo1.Click += btnDebugInfo1_Click;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(29, 94);
            label68.Name = "label68";
            label68.Size = new Size(81, 13);
            label68.TabIndex = 2;
            label68.Text = "Opamp Offset 3";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(29, 75);
            label48.Name = "label48";
            label48.Size = new Size(81, 13);
            label48.TabIndex = 1;
            label48.Text = "Opamp Offset 2";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(29, 60);
            label40.Name = "label40";
            label40.Size = new Size(81, 13);
            label40.TabIndex = 0;
            label40.Text = "Opamp Offset 1";
            // 
            // tabPage6
            // 
            tabPage6.AccessibleName = "GearProfiles";
            tabPage6.Controls.Add(btnGearProfileSaveAs);
            tabPage6.Controls.Add(btnGearProfileSave);
            tabPage6.Controls.Add(propertyGrid1);
            tabPage6.Controls.Add(label78);
            tabPage6.Controls.Add(cmbGearType);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Size = new Size(982, 530);
            tabPage6.TabIndex = 5;
            tabPage6.Tag = "6";
            tabPage6.Text = "Gear Profiles Info";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnGearProfileSaveAs
            // 
            btnGearProfileSaveAs.Location = new Point(393, 45);
            btnGearProfileSaveAs.Name = "btnGearProfileSaveAs";
            btnGearProfileSaveAs.Size = new Size(75, 23);
            btnGearProfileSaveAs.TabIndex = 8;
            btnGearProfileSaveAs.Text = "Save As";
            btnGearProfileSaveAs.UseVisualStyleBackColor = true;
            btnGearProfileSaveAs.Click += btnGearProfileSaveAs_Click;
            // 
            // btnGearProfileSave
            // 
            btnGearProfileSave.Location = new Point(312, 45);
            btnGearProfileSave.Name = "btnGearProfileSave";
            btnGearProfileSave.Size = new Size(75, 23);
            btnGearProfileSave.TabIndex = 7;
            btnGearProfileSave.Text = "Save";
            btnGearProfileSave.UseVisualStyleBackColor = true;
            btnGearProfileSave.Click += btnGearProfileSave_Click;
            // 
            // propertyGrid1
            // 
            propertyGrid1.LineColor = SystemColors.ControlDark;
            propertyGrid1.Location = new Point(30, 84);
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.Size = new Size(453, 410);
            propertyGrid1.TabIndex = 6;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(27, 21);
            label78.Name = "label78";
            label78.Size = new Size(90, 13);
            label78.TabIndex = 1;
            label78.Text = "Select Gear Type";
            // 
            // cmbGearType
            // 
            cmbGearType.FormattingEnabled = true;
            cmbGearType.Location = new Point(30, 47);
            cmbGearType.Name = "cmbGearType";
            cmbGearType.Size = new Size(276, 21);
            cmbGearType.TabIndex = 0;
            cmbGearType.SelectedIndexChanged += cmbGearType_SelectedIndexChanged;
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(button6);
            tabPage9.Controls.Add(propertyGrid2);
            tabPage9.Location = new Point(4, 22);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(982, 530);
            tabPage9.TabIndex = 8;
            tabPage9.Tag = "8";
            tabPage9.Text = "Debug4";
            tabPage9.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            button6.Location = new Point(876, 18);
            button6.Name = "button6";
            button6.Size = new Size(75, 23);
            button6.TabIndex = 1;
            button6.Text = "button6";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // propertyGrid2
            // 
            propertyGrid2.Location = new Point(6, 6);
            propertyGrid2.Name = "propertyGrid2";
            propertyGrid2.Size = new Size(810, 518);
            propertyGrid2.TabIndex = 0;
            // 
            // cb_Gear1_Active
            // 
            cb_Gear1_Active.AutoSize = true;
            cb_Gear1_Active.Checked = true;
            cb_Gear1_Active.CheckState = CheckState.Checked;
            cb_Gear1_Active.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_Gear1_Active.Location = new Point(725, 30);
            cb_Gear1_Active.Name = "cb_Gear1_Active";
            cb_Gear1_Active.RightToLeft = RightToLeft.Yes;
            cb_Gear1_Active.Size = new Size(56, 17);
            cb_Gear1_Active.TabIndex = 63;
            cb_Gear1_Active.Text = "Active";
            cb_Gear1_Active.UseVisualStyleBackColor = true;
            cb_Gear1_Active.Visible = false;
            cb_Gear1_Active.CheckedChanged += cb_Gear1_Active_CheckedChanged;
            // 
            // lblConfigDownloaded
            // 
            lblConfigDownloaded.AutoSize = true;
            lblConfigDownloaded.Location = new Point(725, 69);
            lblConfigDownloaded.Name = "lblConfigDownloaded";
            lblConfigDownloaded.Size = new Size(106, 13);
            lblConfigDownloaded.TabIndex = 74;
            lblConfigDownloaded.Text = "Config Downloaded :";
            lblConfigDownloaded.Visible = false;
            // 
            // lblConfigSaved
            // 
            lblConfigSaved.AutoSize = true;
            lblConfigSaved.Location = new Point(725, 82);
            lblConfigSaved.Name = "lblConfigSaved";
            lblConfigSaved.Size = new Size(77, 13);
            lblConfigSaved.TabIndex = 75;
            lblConfigSaved.Text = "Config Saved :";
            lblConfigSaved.Visible = false;
            // 
            // lblConfigValid
            // 
            lblConfigValid.AutoSize = true;
            lblConfigValid.Location = new Point(725, 56);
            lblConfigValid.Name = "lblConfigValid";
            lblConfigValid.Size = new Size(63, 13);
            lblConfigValid.TabIndex = 81;
            lblConfigValid.Text = "Valid Config";
            lblConfigValid.Visible = false;
            // 
            // btnWizard
            // 
            btnWizard.Enabled = false;
            btnWizard.Location = new Point(12, 40);
            btnWizard.Name = "btnWizard";
            btnWizard.Size = new Size(75, 75);
            btnWizard.TabIndex = 82;
            btnWizard.Text = "First Time Setup Wizard";
            btnWizard.UseVisualStyleBackColor = true;
            btnWizard.Click += btnWizard_Click;
            // 
            // lblAllowDownloads
            // 
            lblAllowDownloads.AutoSize = true;
            lblAllowDownloads.Location = new Point(725, 95);
            lblAllowDownloads.Name = "lblAllowDownloads";
            lblAllowDownloads.Size = new Size(88, 13);
            lblAllowDownloads.TabIndex = 83;
            lblAllowDownloads.Text = "Allow Downloads";
            lblAllowDownloads.Visible = false;
            // 
            // lblAllowConfigOverwrite
            // 
            lblAllowConfigOverwrite.AutoSize = true;
            lblAllowConfigOverwrite.Location = new Point(725, 108);
            lblAllowConfigOverwrite.Name = "lblAllowConfigOverwrite";
            lblAllowConfigOverwrite.Size = new Size(111, 13);
            lblAllowConfigOverwrite.TabIndex = 84;
            lblAllowConfigOverwrite.Text = "Allow Config overwrite";
            lblAllowConfigOverwrite.Visible = false;
            // 
            // lblControllerConnected
            // 
            lblControllerConnected.AutoSize = true;
            lblControllerConnected.Location = new Point(726, 43);
            lblControllerConnected.Name = "lblControllerConnected";
            lblControllerConnected.Size = new Size(126, 13);
            lblControllerConnected.TabIndex = 85;
            lblControllerConnected.Text = "Controller Not Connected";
            lblControllerConnected.Visible = false;
            // 
            // lbl_DLBodyCount
            // 
            lbl_DLBodyCount.AutoSize = true;
            lbl_DLBodyCount.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_DLBodyCount.Location = new Point(726, 121);
            lbl_DLBodyCount.Name = "lbl_DLBodyCount";
            lbl_DLBodyCount.Size = new Size(110, 13);
            lbl_DLBodyCount.TabIndex = 64;
            lbl_DLBodyCount.Text = "DownloadBody Count";
            lbl_DLBodyCount.Visible = false;
            lbl_DLBodyCount.Click += lbl_DLBodyCount_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new Size(1008, 730);
            Controls.Add(lblControllerConnected);
            Controls.Add(lblAllowConfigOverwrite);
            Controls.Add(lblAllowDownloads);
            Controls.Add(btnWizard);
            Controls.Add(lblConfigValid);
            Controls.Add(lblConfigSaved);
            Controls.Add(lblConfigDownloaded);
            Controls.Add(lbl_DLBodyCount);
            Controls.Add(panel1);
            Controls.Add(tabControl1);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(cb_Gear1_Active);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RC Gear Sequencer";
            FormClosing += Form1_FormClosing;
            Shown += Form1_Shown;
            Paint += Form1_Paint;
            KeyDown += Form1_KeyDown;
            KeyPress += Form1_KeyPress;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabPage2.ResumeLayout(false);
            groupBoxB4.ResumeLayout(false);
            groupBoxB4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nmGear3DelayD).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmGear2DelayD).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmGear1DelayD).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmGear3Delay).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmGear2Delay).EndInit();
            ((System.ComponentModel.ISupportInitialize)nmGear1Delay).EndInit();
            groupBoxB_GDM.ResumeLayout(false);
            groupBoxB_GDM.PerformLayout();
            groupBoxB_SFR.ResumeLayout(false);
            groupBoxB_SFR.PerformLayout();
            groupBoxB2.ResumeLayout(false);
            groupBoxB2.PerformLayout();
            groupBoxB1.ResumeLayout(false);
            groupBoxB1.PerformLayout();
            tabPage1.ResumeLayout(false);
            groupBoxB_GC.ResumeLayout(false);
            groupBoxB_SI.ResumeLayout(false);
            groupBoxB_SI.PerformLayout();
            groupBoxB_SM.ResumeLayout(false);
            groupBoxB_MGR.ResumeLayout(false);
            groupBoxB_MGR.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb51).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb53).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb52).EndInit();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb61).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb63).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb62).EndInit();
            groupBoxB_MGL.ResumeLayout(false);
            groupBoxB_MGL.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb41).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb43).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb42).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb31).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb33).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb32).EndInit();
            groupBoxB_NG.ResumeLayout(false);
            groupBoxB_NG.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb21).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb23).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb22).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tb11).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb13).EndInit();
            ((System.ComponentModel.ISupportInitialize)tb12).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            groupBoxGear.ResumeLayout(false);
            groupBoxGear.PerformLayout();
            groupBoxB_RO.ResumeLayout(false);
            groupBoxB_RO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRUDTNEG).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRTrim).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRUDTPOS).EndInit();
            groupBoxB_NGO.ResumeLayout(false);
            groupBoxB_NGO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTrim).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTPOS).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownNGTNEG).EndInit();
            groupBoxB_NGI.ResumeLayout(false);
            groupBoxB_NGI.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage9.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem miLoadControllerConfig;
        private ToolStripMenuItem miLoadConfigFile;
        private ToolStripMenuItem miSaveConfigFile;
        private ToolStripMenuItem miSaveConfigFileAs;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem miGetFilesFromServer;
        private ToolStripMenuItem sendFilesToolStripMenuItem;
        private ToolStripMenuItem copyMyServerIDToClipboardToolStripMenuItem;
        private ToolStripMenuItem serializeConfToolStripMenuItem;
        private ToolStripMenuItem flashToolStripMenuItem;
        private ToolStripMenuItem miFlash500;
        private ToolStripMenuItem miFlash550;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem pWMActiveToolStripMenuItem;
        private ToolStripMenuItem pWMDisableToolStripMenuItem;
        private ToolStripMenuItem advancedOptionsToolStripMenuItem;
        private ToolStripMenuItem showServoCycleTimesToolStripMenuItem;
        private ToolStripMenuItem showGearCurrentsToolStripMenuItem;
        private ToolStripMenuItem showGearDelaysCustomSettingsToolStripMenuItem;
        private ToolStripMenuItem showAdditionalGearDoorSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem miDownloadControllerConfig;
        private ToolStripMenuItem miSaveControllerConfig;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem openGearSettingsFolderToolStripMenuItem1;
        private ToolStripMenuItem clearNosegearErrorsToolStripMenuItem;
        private ToolStripMenuItem clearMaingearLeftErrorsToolStripMenuItem;
        private ToolStripMenuItem clearMainGearRightErrorsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem extractControllerGearProfilesToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Timer tmrUSBDevice;
        private Timer tmrClrDownload;
        private ToolStripMenuItem Delete;
        private ToolStripMenuItem tsdDelete;
        private ToolStripStatusLabel toolStripStatusLabel11;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssl1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslAction;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel lblmAh;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel tsslStickMode;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel lblStickPos;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel lblGearPos;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel tsslVoltages;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel tsslConfigFile;
        private Timer timer1;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        private Timer tmrMonitor;
        private Timer tmrTimeBarRefresh;
        private Timer tmrControlButtons;
        private Panel panel1;
        private TabPage tabPage2;
        private GroupBoxB groupBoxB4;
        private Label label199;
        private Label label198;
        private NumericUpDown nmGear3DelayD;
        private NumericUpDown nmGear2DelayD;
        private NumericUpDown nmGear1DelayD;
        private Label label170;
        private NumericUpDown nmGear3Delay;
        private NumericUpDown nmGear2Delay;
        private NumericUpDown nmGear1Delay;
        private Label label169;
        private Label label168;
        private Label label167;
        private Label label166;
        private Label label165;
        private Label label164;
        private Label label163;
        private Label label162;
        private Label label161;
        private GroupBoxB groupBoxB_GDM;
        private Label label146;
        private Label label145;
        private Label label143;
        private Label label134;
        private RadioButton rbL2;
        private RadioButton rbL1;
        private GroupBoxB groupBoxB_SFR;
        private Label label77;
        private RadioButton rbfr6;
        private RadioButton rbfr1;
        private RadioButton rbfr5;
        private RadioButton rbfr2;
        private RadioButton rbfr4;
        private RadioButton rbfr3;
        private GroupBoxB groupBoxB2;
        private Label label156;
        private Label label147;
        private RadioButton rbCA1;
        private CheckBox checkBox20;
        private RadioButton rbNA1;
        private Label label49;
        private Label label57;
        private Label label50;
        private Label label58;
        private CheckBox checkBox10;
        private Label label56;
        private CheckBox checkBox11;
        private Label label55;
        private CheckBox checkBox13;
        private Label label54;
        private CheckBox checkBox12;
        private Label label53;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private CheckBox checkBox16;
        private CheckBox checkBox19;
        private CheckBox checkBox15;
        private CheckBox checkBox14;
        private CheckBox checkBox21;
        private GroupBoxB groupBoxB1;
        private Label label160;
        private Label label159;
        private RadioButton rbCA2;
        private Label label64;
        private RadioButton rbNA2;
        private Label label63;
        private Label label51;
        private CheckBox checkBox33;
        private Label label52;
        private CheckBox checkBox32;
        private Label label59;
        private CheckBox checkBox31;
        private Label label60;
        private CheckBox checkBox30;
        private Label label61;
        private CheckBox checkBox29;
        private Label label62;
        private CheckBox checkBox28;
        private CheckBox checkBox22;
        private CheckBox checkBox27;
        private CheckBox checkBox23;
        private CheckBox checkBox26;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private TabPage tabPage1;
        private GroupBoxB groupBoxB_GC;
        private Button btnGearActive;
        private Panel panel2;
        private Button btnRetract;
        private Button btnExtend;
        private GroupBoxB groupBoxB_SI;
        private Label label171;
        private Label label31;
        private Label label42;
        private Label label43;
        private Label label41;
        private Label lblSeqMaxTime;
        private Label label4;
        private TimeBarMulti timeBar2;
        private Label label3;
        private Label label32;
        private Label label131;
        private Label label130;
        private GroupBoxB groupBoxB_SM;
        private Button btn_close;
        private Button btn_open;
        private TimeBar timeBar1;
        private GroupBoxB groupBoxB_MGR;
        private Panel panel5;
        private Panel pErrorMGRight;
        private Label label133;
        private ComboBox comboBox3;
        private Label lblM3B;
        private GroupBox groupBox8;
        private Slider2 slG3D1;
        private Button btn_G3D1_Move;
        private CheckBox cb_G3D1_Reverse;
        private Label label46;
        private NumericUpDown tb51;
        private Label label24;
        private NumericUpDown tb53;
        private NumericUpDown tb52;
        private Label label22;
        private Label label23;
        private GroupBox groupBox9;
        private Slider2 slG3D2;
        private Button btn_G3D2_Move;
        private CheckBox cb_G3D2_Reverse;
        private Label label67;
        private NumericUpDown tb61;
        private Label label27;
        private NumericUpDown tb63;
        private NumericUpDown tb62;
        private Label label25;
        private Label label26;
        private GroupBoxB groupBoxB_MGL;
        private Panel panel3;
        private Panel pErrorMGLeft;
        private Label label2;
        private ComboBox comboBox2;
        private Label lblM2B;
        private GroupBox groupBox7;
        private Slider2 slG2D2;
        private Button btn_G2D2_Move;
        private CheckBox cb_G2D2_Reverse;
        private Label label66;
        private NumericUpDown tb41;
        private Label label21;
        private NumericUpDown tb43;
        private NumericUpDown tb42;
        private Label label19;
        private Label label20;
        private GroupBox groupBox6;
        private Slider2 slG2D1;
        private Button btn_G2D1_Move;
        private CheckBox cb_G2D1_Reverse;
        private Label label45;
        private Label label18;
        private NumericUpDown tb31;
        private NumericUpDown tb33;
        private NumericUpDown tb32;
        private Label label16;
        private Label label17;
        private GroupBoxB groupBoxB_NG;
        private Panel panel4;
        private Panel pErrorNG;
        private Label label132;
        private Label label83;
        private ComboBox comboBox1;
        private GroupBox groupBox5;
        private Slider2 slG1D2;
        private Button btn_G1D2_Move;
        private CheckBox cb_G1D2_Reverse;
        private Label label65;
        private NumericUpDown tb21;
        private Label label15;
        private NumericUpDown tb23;
        private NumericUpDown tb22;
        private Label label13;
        private Label label14;
        private GroupBox groupBox4;
        private Slider2 slG1D1;
        private Button btn_G1D1_Move;
        private CheckBox cb_G1D1_Reverse;
        private NumericUpDown tb11;
        private Label label10;
        private Label label44;
        private Label lbl_AllServoClosed;
        private Label lbl_AllServoOpen;
        private Label lbl_AllCycleTime;
        private NumericUpDown tb13;
        private NumericUpDown tb12;
        private Label label12;
        private Label label11;
        private Label lblM1B;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private GroupBoxB groupBoxGear;
        private Label label47;
        private Label label72;
        private TimeBar timeBarGear;
        private Label label74;
        private GroupBoxB groupBoxB_RO;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label158;
        private Label label5;
        private TimeBar timeBarRO;
        private CheckBox checkBoxRRev;
        private Label label38;
        private Label label28;
        private Label label37;
        private Label label29;
        private NumericUpDown numericUpDownRUDTNEG;
        private NumericUpDown numericUpDownRTrim;
        private NumericUpDown numericUpDownRUDTPOS;
        private Label label30;
        private GroupBoxB groupBoxB_NGO;
        private Label label157;
        private Label label144;
        private Label label135;
        private Label label73;
        private Label label6;
        private TimeBar timeBarNGO;
        private CheckBox checkBoxNGRev;
        private NumericUpDown numericUpDownNGTrim;
        private Label label36;
        private Label label8;
        private Label label35;
        private Label label9;
        private Label label7;
        private NumericUpDown numericUpDownNGTPOS;
        private NumericUpDown numericUpDownNGTNEG;
        private GroupBoxB groupBoxB_NGI;
        private Label label148;
        private Label label1;
        private TimeBar timeBarNGI;
        private Label label33;
        private TabPage tabPage4;
        private PictureBox pictureBox1;
        private TabPage tabPage5;
        private Label label39;
        private Label label75;
        private Label label34;
        private Label label174;
        private Label label173;
        private Button btnDebugInfo4;
        private Label label122;
        private Label label121;
        private Label label120;
        private Label label119;
        private Label label118;
        private Label label117;
        private Label label116;
        private Label label115;
        private Label label114;
        private Label label113;
        private Label label112;
        private Label label111;
        private Label label110;
        private Label label109;
        private Label label108;
        private Label label107;
        private Label label106;
        private Label label105;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label101;
        private Label label100;
        private Label label99;
        private Label label98;
        private Label label97;
        private Label label96;
        private Label label95;
        private Label label94;
        private Label label93;
        private Label label92;
        private Label mf3;
        private Label mf2;
        private Label mf1;
        private Button btnDebugMotor3;
        private Button btnDebugMotor2;
        private Button btnDebugMotor1;
        private ListBox listBox6;
        private Button btnDebugInfo3;
        private Label label82;
        private Label lbltimer3;
        private Label lblm3timer;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label lbltimer2;
        private Label lblm2timer;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label lbltimer1;
        private Label lblm1timer;
        private Label label81;
        private Label label80;
        private Label label79;
        private Button btnDisablePWMs;
        private Button btnEnablePWMs;
        private Button btnClearConfig;
        private Button btnDebugInfo2;
        private Label label71;
        private Label label70;
        private Label label69;
        private Button btnDebugInfo1;
        private Label label68;
        private Label label48;
        private Label label40;
        private TabPage tabPage6;
        private Button btnGearProfileSaveAs;
        private Button btnGearProfileSave;
        private PropertyGrid propertyGrid1;
        private Label label78;
        private ComboBox cmbGearType;
        private TabPage tabPage9;
        private Button button6;
        private PropertyGrid propertyGrid2;
        private CheckBox cb_Gear1_Active;
        private Label lblConfigDownloaded;
        private Label lblConfigSaved;
        private Label lblConfigValid;
        private Button btnWizard;
        private Label lblAllowDownloads;
        private Label lblAllowConfigOverwrite;
        private Label lblControllerConnected;
        private Label lbl_DLBodyCount;
        private Timer tmrGearControl;
    }
}
