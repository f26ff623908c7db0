namespace Caldelio
{
    public partial class FormUB200
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls, lays them out and wires their events to the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LbPIDHeat = new System.Windows.Forms.Label();
            this.TbPIDHeat = new System.Windows.Forms.TextBox();
            this.LbPIDCool = new System.Windows.Forms.Label();
            this.TbPIDCool = new System.Windows.Forms.TextBox();
            this.LbActualTemp = new System.Windows.Forms.Label();
            this.TbActTemp = new System.Windows.Forms.TextBox();
            this.LbSetTempCorr = new System.Windows.Forms.Label();
            this.TbSetTempCorr = new System.Windows.Forms.TextBox();
            this.LbSetptHeat = new System.Windows.Forms.Label();
            this.TbSetptHeat = new System.Windows.Forms.TextBox();
            this.LbSetptCool = new System.Windows.Forms.Label();
            this.TbSetptCool = new System.Windows.Forms.TextBox();
            this.LbOutsideTemp = new System.Windows.Forms.Label();
            this.TbOutsideTemp = new System.Windows.Forms.TextBox();
            this.LbActualMode = new System.Windows.Forms.Label();
            this.TbActMode = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LbDIPresence = new System.Windows.Forms.Label();
            this.btdi1 = new System.Windows.Forms.Button();
            this.LbDIWindow = new System.Windows.Forms.Label();
            this.btdi2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LbDOHeat = new System.Windows.Forms.Label();
            this.btoutheat = new System.Windows.Forms.Button();
            this.LbDOCool = new System.Windows.Forms.Label();
            this.btoutcool = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabPagePresenceMode = new System.Windows.Forms.TabPage();
            this.TabPageEditModes = new System.Windows.Forms.TabPage();
            this.TabPagesControllerSettings = new System.Windows.Forms.TabPage();
            this.TabPageTemperature = new System.Windows.Forms.TabPage();
            this.TabPageInputs = new System.Windows.Forms.TabPage();
            this.TabPageOutput = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Rb_PresenceMode_SET_Comfort = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Precomfort = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Economy = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Rb_PresenceMode_SET_Day = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Night = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Depression = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Auto = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Party = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Chb_PresenceMode_Allowed_Comfort = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Precomfort = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Economy = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Chb_PresenceMode_Allowed_Day = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Night = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Depression = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Auto = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Party = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_TempCorrection = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_DayTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_NightTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_DepressTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingDayTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingNightTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingDepressTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_Time = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_PresenceMode = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_TimeProgram = new System.Windows.Forms.CheckBox();
            this.GbControllerSettingsPresenceModeType = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_PresenceMode_Hotel = new System.Windows.Forms.RadioButton();
            this.RbPmResidential = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsTemperatureCorrection = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_TempCorr_Absolute = new System.Windows.Forms.RadioButton();
            this.RbTcRelative = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsValveExerciseUC = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_ValveExcercise_ON = new System.Windows.Forms.RadioButton();
            this.RbValveExcerciseOff = new System.Windows.Forms.RadioButton();
            this.ValvePolarity = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_Valvepolarity_NO = new System.Windows.Forms.RadioButton();
            this.RbValvePolNCproFC = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_ResetTempCorrection_Enable = new System.Windows.Forms.RadioButton();
            this.ResetTempCorrectionDisable = new System.Windows.Forms.RadioButton();
            this.GbRegulationType = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_RegulationType_PI = new System.Windows.Forms.RadioButton();
            this.RegulationTypePI = new System.Windows.Forms.RadioButton();
            this.GbHeatOnly = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_HeatOnly_Enable = new System.Windows.Forms.RadioButton();
            this.Chb_ControllerSettings_HeatOnly_Disable = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_CoolOnly_Enable = new System.Windows.Forms.RadioButton();
            this.Chb_ControllerSettings_CoolOnly_Disable = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsShowMode = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_Showmode_Temp = new System.Windows.Forms.CheckBox();
            this.Chb_ControllerSettings_Showmode_OutTemp = new System.Windows.Forms.CheckBox();
            this.Chb_ControllerSettings_Showmode_Time = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cb_ControllerSettings_QuickEditMode = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TempSensCorr = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_Pband = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_Iconst = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_Showtime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TbLongPushTime = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_SuperLongPushTime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TimeSchedStep = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_EditReturnTime = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TempStep = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetTempCorrection = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDayHeatingTemp = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetNightHeatingTemp = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDepressionHeatingTemp = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDayCoolingTemp = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetNightCoolingTemp = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDepressionCoolingTemp = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.Tb_Temperature_MinRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.Tb_Temperature_MaxRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.Tb_Temperature_MinUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Tb_Temperature_MaxUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CbInputsDI1regulationDI1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CbInputsNormalStateDI1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CbInputsDI1regulationDI2 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.CbInputsNormalStateDI2 = new System.Windows.Forms.ComboBox();
            this.ChbManualOverheat = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Tb_Outputs_ManualOverHeat_Value = new System.Windows.Forms.TextBox();
            this.ChbManualOverCool = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Tb_Outputs_ManualOverCool_Value = new System.Windows.Forms.TextBox();
            this.Chbmanualchangeover = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusEeprom = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCOMMISSIONING = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox17.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TabPagePresenceMode.SuspendLayout();
            this.TabPageEditModes.SuspendLayout();
            this.TabPagesControllerSettings.SuspendLayout();
            this.TabPageTemperature.SuspendLayout();
            this.TabPageInputs.SuspendLayout();
            this.TabPageOutput.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.GbControllerSettingsPresenceModeType.SuspendLayout();
            this.GbControllerSettingsTemperatureCorrection.SuspendLayout();
            this.GbControllerSettingsValveExerciseUC.SuspendLayout();
            this.ValvePolarity.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.GbRegulationType.SuspendLayout();
            this.GbHeatOnly.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GbControllerSettingsShowMode.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.LbModul);
            this.groupBox17.Controls.Add(this.LbFirmware);
            this.groupBox17.Controls.Add(this.TbModulHexa);
            this.groupBox17.Location = new System.Drawing.Point(12, 32);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(290, 56);
            this.groupBox17.Text = "Module";
            // 
            // LbModul
            // 
            this.LbModul.Location = new System.Drawing.Point(10, 20);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(120, 24);
            this.LbModul.Text = "-";
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            // 
            // LbFirmware
            // 
            this.LbFirmware.Location = new System.Drawing.Point(140, 24);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(45, 15);
            this.LbFirmware.Text = "Code";
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(190, 21);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.Size = new System.Drawing.Size(85, 20);
            this.TbModulHexa.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LbPIDHeat);
            this.groupBox2.Controls.Add(this.TbPIDHeat);
            this.groupBox2.Controls.Add(this.LbPIDCool);
            this.groupBox2.Controls.Add(this.TbPIDCool);
            this.groupBox2.Controls.Add(this.LbActualTemp);
            this.groupBox2.Controls.Add(this.TbActTemp);
            this.groupBox2.Controls.Add(this.LbSetTempCorr);
            this.groupBox2.Controls.Add(this.TbSetTempCorr);
            this.groupBox2.Controls.Add(this.LbSetptHeat);
            this.groupBox2.Controls.Add(this.TbSetptHeat);
            this.groupBox2.Controls.Add(this.LbSetptCool);
            this.groupBox2.Controls.Add(this.TbSetptCool);
            this.groupBox2.Controls.Add(this.LbOutsideTemp);
            this.groupBox2.Controls.Add(this.TbOutsideTemp);
            this.groupBox2.Controls.Add(this.LbActualMode);
            this.groupBox2.Controls.Add(this.TbActMode);
            this.groupBox2.Location = new System.Drawing.Point(12, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 230);
            this.groupBox2.Text = "Status";
            // 
            // LbPIDHeat
            // 
            this.LbPIDHeat.Location = new System.Drawing.Point(10, 23);
            this.LbPIDHeat.Name = "LbPIDHeat";
            this.LbPIDHeat.Size = new System.Drawing.Size(130, 15);
            this.LbPIDHeat.Text = "PID heat";
            // 
            // TbPIDHeat
            // 
            this.TbPIDHeat.Location = new System.Drawing.Point(145, 20);
            this.TbPIDHeat.Name = "TbPIDHeat";
            this.TbPIDHeat.Size = new System.Drawing.Size(130, 20);
            this.TbPIDHeat.ReadOnly = true;
            // 
            // LbPIDCool
            // 
            this.LbPIDCool.Location = new System.Drawing.Point(10, 48);
            this.LbPIDCool.Name = "LbPIDCool";
            this.LbPIDCool.Size = new System.Drawing.Size(130, 15);
            this.LbPIDCool.Text = "PID cool";
            // 
            // TbPIDCool
            // 
            this.TbPIDCool.Location = new System.Drawing.Point(145, 45);
            this.TbPIDCool.Name = "TbPIDCool";
            this.TbPIDCool.Size = new System.Drawing.Size(130, 20);
            this.TbPIDCool.ReadOnly = true;
            // 
            // LbActualTemp
            // 
            this.LbActualTemp.Location = new System.Drawing.Point(10, 73);
            this.LbActualTemp.Name = "LbActualTemp";
            this.LbActualTemp.Size = new System.Drawing.Size(130, 15);
            this.LbActualTemp.Text = "Actual temperature";
            // 
            // TbActTemp
            // 
            this.TbActTemp.Location = new System.Drawing.Point(145, 70);
            this.TbActTemp.Name = "TbActTemp";
            this.TbActTemp.Size = new System.Drawing.Size(130, 20);
            this.TbActTemp.ReadOnly = true;
            // 
            // LbSetTempCorr
            // 
            this.LbSetTempCorr.Location = new System.Drawing.Point(10, 98);
            this.LbSetTempCorr.Name = "LbSetTempCorr";
            this.LbSetTempCorr.Size = new System.Drawing.Size(130, 15);
            this.LbSetTempCorr.Text = "Temperature correction";
            // 
            // TbSetTempCorr
            // 
            this.TbSetTempCorr.Location = new System.Drawing.Point(145, 95);
            this.TbSetTempCorr.Name = "TbSetTempCorr";
            this.TbSetTempCorr.Size = new System.Drawing.Size(130, 20);
            this.TbSetTempCorr.ReadOnly = true;
            // 
            // LbSetptHeat
            // 
            this.LbSetptHeat.Location = new System.Drawing.Point(10, 123);
            this.LbSetptHeat.Name = "LbSetptHeat";
            this.LbSetptHeat.Size = new System.Drawing.Size(130, 15);
            this.LbSetptHeat.Text = "Setpoint heat";
            // 
            // TbSetptHeat
            // 
            this.TbSetptHeat.Location = new System.Drawing.Point(145, 120);
            this.TbSetptHeat.Name = "TbSetptHeat";
            this.TbSetptHeat.Size = new System.Drawing.Size(130, 20);
            this.TbSetptHeat.ReadOnly = true;
            // 
            // LbSetptCool
            // 
            this.LbSetptCool.Location = new System.Drawing.Point(10, 148);
            this.LbSetptCool.Name = "LbSetptCool";
            this.LbSetptCool.Size = new System.Drawing.Size(130, 15);
            this.LbSetptCool.Text = "Setpoint cool";
            // 
            // TbSetptCool
            // 
            this.TbSetptCool.Location = new System.Drawing.Point(145, 145);
            this.TbSetptCool.Name = "TbSetptCool";
            this.TbSetptCool.Size = new System.Drawing.Size(130, 20);
            this.TbSetptCool.ReadOnly = true;
            // 
            // LbOutsideTemp
            // 
            this.LbOutsideTemp.Location = new System.Drawing.Point(10, 173);
            this.LbOutsideTemp.Name = "LbOutsideTemp";
            this.LbOutsideTemp.Size = new System.Drawing.Size(130, 15);
            this.LbOutsideTemp.Text = "Outside temperature";
            // 
            // TbOutsideTemp
            // 
            this.TbOutsideTemp.Location = new System.Drawing.Point(145, 170);
            this.TbOutsideTemp.Name = "TbOutsideTemp";
            this.TbOutsideTemp.Size = new System.Drawing.Size(130, 20);
            this.TbOutsideTemp.Enter += new System.EventHandler(this.TbOutsideTemp_Enter);
            this.TbOutsideTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbOutsideTemp_KeyDown);
            this.TbOutsideTemp.Leave += new System.EventHandler(this.TbOutsideTemp_Leave);
            // 
            // LbActualMode
            // 
            this.LbActualMode.Location = new System.Drawing.Point(10, 198);
            this.LbActualMode.Name = "LbActualMode";
            this.LbActualMode.Size = new System.Drawing.Size(130, 15);
            this.LbActualMode.Text = "Actual mode";
            // 
            // TbActMode
            // 
            this.TbActMode.Location = new System.Drawing.Point(145, 195);
            this.TbActMode.Name = "TbActMode";
            this.TbActMode.Size = new System.Drawing.Size(130, 20);
            this.TbActMode.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LbDIPresence);
            this.groupBox3.Controls.Add(this.btdi1);
            this.groupBox3.Controls.Add(this.LbDIWindow);
            this.groupBox3.Controls.Add(this.btdi2);
            this.groupBox3.Location = new System.Drawing.Point(12, 330);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 80);
            this.groupBox3.Text = "Digital inputs";
            // 
            // LbDIPresence
            // 
            this.LbDIPresence.Location = new System.Drawing.Point(10, 25);
            this.LbDIPresence.Name = "LbDIPresence";
            this.LbDIPresence.Size = new System.Drawing.Size(130, 15);
            this.LbDIPresence.Text = "DI1 presence";
            // 
            // btdi1
            // 
            this.btdi1.Location = new System.Drawing.Point(145, 20);
            this.btdi1.Name = "btdi1";
            this.btdi1.Size = new System.Drawing.Size(60, 23);
            this.btdi1.Text = "DI1";
            // 
            // LbDIWindow
            // 
            this.LbDIWindow.Location = new System.Drawing.Point(10, 52);
            this.LbDIWindow.Name = "LbDIWindow";
            this.LbDIWindow.Size = new System.Drawing.Size(130, 15);
            this.LbDIWindow.Text = "DI2 window";
            // 
            // btdi2
            // 
            this.btdi2.Location = new System.Drawing.Point(145, 47);
            this.btdi2.Name = "btdi2";
            this.btdi2.Size = new System.Drawing.Size(60, 23);
            this.btdi2.Text = "DI2";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LbDOHeat);
            this.groupBox5.Controls.Add(this.btoutheat);
            this.groupBox5.Controls.Add(this.LbDOCool);
            this.groupBox5.Controls.Add(this.btoutcool);
            this.groupBox5.Location = new System.Drawing.Point(12, 416);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 80);
            this.groupBox5.Text = "Digital outputs";
            // 
            // LbDOHeat
            // 
            this.LbDOHeat.Location = new System.Drawing.Point(10, 25);
            this.LbDOHeat.Name = "LbDOHeat";
            this.LbDOHeat.Size = new System.Drawing.Size(130, 15);
            this.LbDOHeat.Text = "Heat";
            // 
            // btoutheat
            // 
            this.btoutheat.Location = new System.Drawing.Point(145, 20);
            this.btoutheat.Name = "btoutheat";
            this.btoutheat.Size = new System.Drawing.Size(60, 23);
            this.btoutheat.Text = "H";
            // 
            // LbDOCool
            // 
            this.LbDOCool.Location = new System.Drawing.Point(10, 52);
            this.LbDOCool.Name = "LbDOCool";
            this.LbDOCool.Size = new System.Drawing.Size(130, 15);
            this.LbDOCool.Text = "Cool";
            // 
            // btoutcool
            // 
            this.btoutcool.Location = new System.Drawing.Point(145, 47);
            this.btoutcool.Name = "btoutcool";
            this.btoutcool.Size = new System.Drawing.Size(60, 23);
            this.btoutcool.Text = "C";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabPagePresenceMode);
            this.tabControl1.Controls.Add(this.TabPageEditModes);
            this.tabControl1.Controls.Add(this.TabPagesControllerSettings);
            this.tabControl1.Controls.Add(this.TabPageTemperature);
            this.tabControl1.Controls.Add(this.TabPageInputs);
            this.tabControl1.Controls.Add(this.TabPageOutput);
            this.tabControl1.Location = new System.Drawing.Point(310, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(578, 520);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // TabPagePresenceMode
            // 
            this.TabPagePresenceMode.Controls.Add(this.tabControl2);
            this.TabPagePresenceMode.Location = new System.Drawing.Point(4, 22);
            this.TabPagePresenceMode.Name = "TabPagePresenceMode";
            this.TabPagePresenceMode.Size = new System.Drawing.Size(570, 494);
            this.TabPagePresenceMode.Text = "Presence mode";
            // 
            // TabPageEditModes
            // 
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_TempCorrection);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_DayTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_NightTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_DepressTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_CoolingDayTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_CoolingNightTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_CoolingDepressTemp);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_Time);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_PresenceMode);
            this.TabPageEditModes.Controls.Add(this.Chb_EditModes_TimeProgram);
            this.TabPageEditModes.Location = new System.Drawing.Point(4, 22);
            this.TabPageEditModes.Name = "TabPageEditModes";
            this.TabPageEditModes.Size = new System.Drawing.Size(570, 494);
            this.TabPageEditModes.Text = "Edit modes";
            // 
            // TabPagesControllerSettings
            // 
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsPresenceModeType);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsTemperatureCorrection);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsValveExerciseUC);
            this.TabPagesControllerSettings.Controls.Add(this.ValvePolarity);
            this.TabPagesControllerSettings.Controls.Add(this.groupBox24);
            this.TabPagesControllerSettings.Controls.Add(this.GbRegulationType);
            this.TabPagesControllerSettings.Controls.Add(this.GbHeatOnly);
            this.TabPagesControllerSettings.Controls.Add(this.groupBox1);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsShowMode);
            this.TabPagesControllerSettings.Controls.Add(this.label4);
            this.TabPagesControllerSettings.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
            this.TabPagesControllerSettings.Controls.Add(this.label47);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempSensCorr);
            this.TabPagesControllerSettings.Controls.Add(this.label20);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Pband);
            this.TabPagesControllerSettings.Controls.Add(this.label71);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Iconst);
            this.TabPagesControllerSettings.Controls.Add(this.label72);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Showtime);
            this.TabPagesControllerSettings.Controls.Add(this.label5);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TbLongPushTime);
            this.TabPagesControllerSettings.Controls.Add(this.label73);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
            this.TabPagesControllerSettings.Controls.Add(this.label17);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
            this.TabPagesControllerSettings.Controls.Add(this.label21);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
            this.TabPagesControllerSettings.Controls.Add(this.label51);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempStep);
            this.TabPagesControllerSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPagesControllerSettings.Name = "TabPagesControllerSettings";
            this.TabPagesControllerSettings.Size = new System.Drawing.Size(570, 494);
            this.TabPagesControllerSettings.Text = "Controller settings";
            // 
            // TabPageTemperature
            // 
            this.TabPageTemperature.Controls.Add(this.label126);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetTempCorrection);
            this.TabPageTemperature.Controls.Add(this.label28);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.label19);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.label125);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.label27);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.label124);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.label12);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.label130);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
            this.TabPageTemperature.Controls.Add(this.label37);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxRelativeTempCorrection);
            this.TabPageTemperature.Controls.Add(this.label123);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
            this.TabPageTemperature.Controls.Add(this.label23);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
            this.TabPageTemperature.Location = new System.Drawing.Point(4, 22);
            this.TabPageTemperature.Name = "TabPageTemperature";
            this.TabPageTemperature.Size = new System.Drawing.Size(570, 494);
            this.TabPageTemperature.Text = "Temperature";
            // 
            // TabPageInputs
            // 
            this.TabPageInputs.Controls.Add(this.label14);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI1);
            this.TabPageInputs.Controls.Add(this.label15);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI1);
            this.TabPageInputs.Controls.Add(this.label16);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI2);
            this.TabPageInputs.Controls.Add(this.label26);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI2);
            this.TabPageInputs.Location = new System.Drawing.Point(4, 22);
            this.TabPageInputs.Name = "TabPageInputs";
            this.TabPageInputs.Size = new System.Drawing.Size(570, 494);
            this.TabPageInputs.Text = "Inputs";
            // 
            // TabPageOutput
            // 
            this.TabPageOutput.Controls.Add(this.ChbManualOverheat);
            this.TabPageOutput.Controls.Add(this.label9);
            this.TabPageOutput.Controls.Add(this.Tb_Outputs_ManualOverHeat_Value);
            this.TabPageOutput.Controls.Add(this.ChbManualOverCool);
            this.TabPageOutput.Controls.Add(this.label29);
            this.TabPageOutput.Controls.Add(this.Tb_Outputs_ManualOverCool_Value);
            this.TabPageOutput.Controls.Add(this.Chbmanualchangeover);
            this.TabPageOutput.Location = new System.Drawing.Point(4, 22);
            this.TabPageOutput.Name = "TabPageOutput";
            this.TabPageOutput.Size = new System.Drawing.Size(570, 494);
            this.TabPageOutput.Text = "Outputs";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox12);
            this.tabPage7.Controls.Add(this.groupBox13);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(562, 468);
            this.tabPage7.Text = "Active mode";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox9);
            this.tabPage8.Controls.Add(this.groupBox10);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(562, 468);
            this.tabPage8.Text = "Allowed modes";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Comfort);
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Precomfort);
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Economy);
            this.groupBox12.Location = new System.Drawing.Point(10, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(260, 115);
            this.groupBox12.Text = "Hotel";
            // 
            // Rb_PresenceMode_SET_Comfort
            // 
            this.Rb_PresenceMode_SET_Comfort.Location = new System.Drawing.Point(15, 22);
            this.Rb_PresenceMode_SET_Comfort.Name = "Rb_PresenceMode_SET_Comfort";
            this.Rb_PresenceMode_SET_Comfort.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Comfort.Text = "Comfort";
            this.Rb_PresenceMode_SET_Comfort.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Comfort_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Precomfort
            // 
            this.Rb_PresenceMode_SET_Precomfort.Location = new System.Drawing.Point(15, 47);
            this.Rb_PresenceMode_SET_Precomfort.Name = "Rb_PresenceMode_SET_Precomfort";
            this.Rb_PresenceMode_SET_Precomfort.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Precomfort.Text = "Precomfort";
            this.Rb_PresenceMode_SET_Precomfort.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Precomfort_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Economy
            // 
            this.Rb_PresenceMode_SET_Economy.Location = new System.Drawing.Point(15, 72);
            this.Rb_PresenceMode_SET_Economy.Name = "Rb_PresenceMode_SET_Economy";
            this.Rb_PresenceMode_SET_Economy.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Economy.Text = "Economy";
            this.Rb_PresenceMode_SET_Economy.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Economy_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Day);
            this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Night);
            this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Depression);
            this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Auto);
            this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Party);
            this.groupBox13.Location = new System.Drawing.Point(280, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(260, 165);
            this.groupBox13.Text = "Residential";
            // 
            // Rb_PresenceMode_SET_Day
            // 
            this.Rb_PresenceMode_SET_Day.Location = new System.Drawing.Point(15, 22);
            this.Rb_PresenceMode_SET_Day.Name = "Rb_PresenceMode_SET_Day";
            this.Rb_PresenceMode_SET_Day.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Day.Text = "Day";
            this.Rb_PresenceMode_SET_Day.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Day_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Night
            // 
            this.Rb_PresenceMode_SET_Night.Location = new System.Drawing.Point(15, 47);
            this.Rb_PresenceMode_SET_Night.Name = "Rb_PresenceMode_SET_Night";
            this.Rb_PresenceMode_SET_Night.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Night.Text = "Night";
            this.Rb_PresenceMode_SET_Night.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Night_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Depression
            // 
            this.Rb_PresenceMode_SET_Depression.Location = new System.Drawing.Point(15, 72);
            this.Rb_PresenceMode_SET_Depression.Name = "Rb_PresenceMode_SET_Depression";
            this.Rb_PresenceMode_SET_Depression.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Depression.Text = "Depression";
            this.Rb_PresenceMode_SET_Depression.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Depression_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Auto
            // 
            this.Rb_PresenceMode_SET_Auto.Location = new System.Drawing.Point(15, 97);
            this.Rb_PresenceMode_SET_Auto.Name = "Rb_PresenceMode_SET_Auto";
            this.Rb_PresenceMode_SET_Auto.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Auto.Text = "Auto";
            this.Rb_PresenceMode_SET_Auto.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Auto_CheckedChanged);
            // 
            // Rb_PresenceMode_SET_Party
            // 
            this.Rb_PresenceMode_SET_Party.Location = new System.Drawing.Point(15, 122);
            this.Rb_PresenceMode_SET_Party.Name = "Rb_PresenceMode_SET_Party";
            this.Rb_PresenceMode_SET_Party.Size = new System.Drawing.Size(200, 20);
            this.Rb_PresenceMode_SET_Party.Text = "Party";
            this.Rb_PresenceMode_SET_Party.CheckedChanged += new System.EventHandler(this.Rb_PresenceMode_SET_Party_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Comfort);
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Precomfort);
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Economy);
            this.groupBox9.Location = new System.Drawing.Point(10, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(260, 115);
            this.groupBox9.Text = "Hotel";
            // 
            // Chb_PresenceMode_Allowed_Comfort
            // 
            this.Chb_PresenceMode_Allowed_Comfort.Location = new System.Drawing.Point(15, 22);
            this.Chb_PresenceMode_Allowed_Comfort.Name = "Chb_PresenceMode_Allowed_Comfort";
            this.Chb_PresenceMode_Allowed_Comfort.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Comfort.Text = "Comfort";
            this.Chb_PresenceMode_Allowed_Comfort.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Comfort_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Precomfort
            // 
            this.Chb_PresenceMode_Allowed_Precomfort.Location = new System.Drawing.Point(15, 47);
            this.Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
            this.Chb_PresenceMode_Allowed_Precomfort.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
            this.Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Precomfort_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Economy
            // 
            this.Chb_PresenceMode_Allowed_Economy.Location = new System.Drawing.Point(15, 72);
            this.Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
            this.Chb_PresenceMode_Allowed_Economy.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Economy.Text = "Economy";
            this.Chb_PresenceMode_Allowed_Economy.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Economy_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Day);
            this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Night);
            this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Depression);
            this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Auto);
            this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Party);
            this.groupBox10.Location = new System.Drawing.Point(280, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(260, 165);
            this.groupBox10.Text = "Residential";
            // 
            // Chb_PresenceMode_Allowed_Day
            // 
            this.Chb_PresenceMode_Allowed_Day.Location = new System.Drawing.Point(15, 22);
            this.Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
            this.Chb_PresenceMode_Allowed_Day.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Day.Text = "Day";
            this.Chb_PresenceMode_Allowed_Day.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Day_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Night
            // 
            this.Chb_PresenceMode_Allowed_Night.Location = new System.Drawing.Point(15, 47);
            this.Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
            this.Chb_PresenceMode_Allowed_Night.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Night.Text = "Night";
            this.Chb_PresenceMode_Allowed_Night.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Night_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Depression
            // 
            this.Chb_PresenceMode_Allowed_Depression.Location = new System.Drawing.Point(15, 72);
            this.Chb_PresenceMode_Allowed_Depression.Name = "Chb_PresenceMode_Allowed_Depression";
            this.Chb_PresenceMode_Allowed_Depression.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Depression.Text = "Depression";
            this.Chb_PresenceMode_Allowed_Depression.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Depression_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Auto
            // 
            this.Chb_PresenceMode_Allowed_Auto.Location = new System.Drawing.Point(15, 97);
            this.Chb_PresenceMode_Allowed_Auto.Name = "Chb_PresenceMode_Allowed_Auto";
            this.Chb_PresenceMode_Allowed_Auto.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Auto.Text = "Auto";
            this.Chb_PresenceMode_Allowed_Auto.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Auto_CheckedChanged);
            // 
            // Chb_PresenceMode_Allowed_Party
            // 
            this.Chb_PresenceMode_Allowed_Party.Location = new System.Drawing.Point(15, 122);
            this.Chb_PresenceMode_Allowed_Party.Name = "Chb_PresenceMode_Allowed_Party";
            this.Chb_PresenceMode_Allowed_Party.Size = new System.Drawing.Size(200, 20);
            this.Chb_PresenceMode_Allowed_Party.Text = "Party";
            this.Chb_PresenceMode_Allowed_Party.CheckedChanged += new System.EventHandler(this.Chb_PresenceMode_Allowed_Party_CheckedChanged);
            // 
            // Chb_EditModes_TempCorrection
            // 
            this.Chb_EditModes_TempCorrection.Location = new System.Drawing.Point(15, 15);
            this.Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
            this.Chb_EditModes_TempCorrection.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_TempCorrection.Text = "Temperature correction";
            this.Chb_EditModes_TempCorrection.CheckedChanged += new System.EventHandler(this.ChbEditModesTempCorrection_CheckedChanged);
            // 
            // Chb_EditModes_DayTemp
            // 
            this.Chb_EditModes_DayTemp.Location = new System.Drawing.Point(15, 40);
            this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
            this.Chb_EditModes_DayTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_DayTemp.Text = "Day temperature";
            this.Chb_EditModes_DayTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesDayTemp_CheckedChanged);
            // 
            // Chb_EditModes_NightTemp
            // 
            this.Chb_EditModes_NightTemp.Location = new System.Drawing.Point(15, 65);
            this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
            this.Chb_EditModes_NightTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_NightTemp.Text = "Night temperature";
            this.Chb_EditModes_NightTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesNightTemp_CheckedChanged);
            // 
            // Chb_EditModes_DepressTemp
            // 
            this.Chb_EditModes_DepressTemp.Location = new System.Drawing.Point(15, 90);
            this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
            this.Chb_EditModes_DepressTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_DepressTemp.Text = "Depression temperature";
            this.Chb_EditModes_DepressTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesDepressTemp_CheckedChanged);
            // 
            // Chb_EditModes_CoolingDayTemp
            // 
            this.Chb_EditModes_CoolingDayTemp.Location = new System.Drawing.Point(15, 115);
            this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
            this.Chb_EditModes_CoolingDayTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temperature";
            this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingDayTemp_CheckedChanged);
            // 
            // Chb_EditModes_CoolingNightTemp
            // 
            this.Chb_EditModes_CoolingNightTemp.Location = new System.Drawing.Point(15, 140);
            this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
            this.Chb_EditModes_CoolingNightTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temperature";
            this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingNightTemp_CheckedChanged);
            // 
            // Chb_EditModes_CoolingDepressTemp
            // 
            this.Chb_EditModes_CoolingDepressTemp.Location = new System.Drawing.Point(15, 165);
            this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
            this.Chb_EditModes_CoolingDepressTemp.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depression temperature";
            this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingDepressTemp_CheckedChanged);
            // 
            // Chb_EditModes_Time
            // 
            this.Chb_EditModes_Time.Location = new System.Drawing.Point(15, 190);
            this.Chb_EditModes_Time.Name = "Chb_EditModes_Time";
            this.Chb_EditModes_Time.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_Time.Text = "Time";
            this.Chb_EditModes_Time.CheckedChanged += new System.EventHandler(this.ChbEditModesTime_CheckedChanged);
            // 
            // Chb_EditModes_PresenceMode
            // 
            this.Chb_EditModes_PresenceMode.Location = new System.Drawing.Point(15, 215);
            this.Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
            this.Chb_EditModes_PresenceMode.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_PresenceMode.Text = "Presence mode";
            this.Chb_EditModes_PresenceMode.CheckedChanged += new System.EventHandler(this.ChbEditModesPresenceMode_CheckedChanged);
            // 
            // Chb_EditModes_TimeProgram
            // 
            this.Chb_EditModes_TimeProgram.Location = new System.Drawing.Point(15, 240);
            this.Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
            this.Chb_EditModes_TimeProgram.Size = new System.Drawing.Size(300, 20);
            this.Chb_EditModes_TimeProgram.Text = "Time program";
            this.Chb_EditModes_TimeProgram.CheckedChanged += new System.EventHandler(this.ChbEditModesTimeProgram_CheckedChanged);
            // 
            // GbControllerSettingsPresenceModeType
            // 
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.RbPmResidential);
            this.GbControllerSettingsPresenceModeType.Location = new System.Drawing.Point(10, 5);
            this.GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
            this.GbControllerSettingsPresenceModeType.Size = new System.Drawing.Size(265, 45);
            this.GbControllerSettingsPresenceModeType.Text = "Presence mode type";
            // 
            // Rb_ControllerSettings_PresenceMode_Hotel
            // 
            this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new System.Drawing.Point(10, 18);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.Size = new System.Drawing.Size(115, 20);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged);
            // 
            // RbPmResidential
            // 
            this.RbPmResidential.Location = new System.Drawing.Point(130, 18);
            this.RbPmResidential.Name = "RbPmResidential";
            this.RbPmResidential.Size = new System.Drawing.Size(115, 20);
            this.RbPmResidential.Text = "Residential";
            // 
            // GbControllerSettingsTemperatureCorrection
            // 
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Absolute);
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.RbTcRelative);
            this.GbControllerSettingsTemperatureCorrection.Location = new System.Drawing.Point(10, 55);
            this.GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
            this.GbControllerSettingsTemperatureCorrection.Size = new System.Drawing.Size(265, 45);
            this.GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";
            // 
            // Rb_ControllerSettings_TempCorr_Absolute
            // 
            this.Rb_ControllerSettings_TempCorr_Absolute.Location = new System.Drawing.Point(10, 18);
            this.Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.Size = new System.Drawing.Size(115, 20);
            this.Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged);
            // 
            // RbTcRelative
            // 
            this.RbTcRelative.Location = new System.Drawing.Point(130, 18);
            this.RbTcRelative.Name = "RbTcRelative";
            this.RbTcRelative.Size = new System.Drawing.Size(115, 20);
            this.RbTcRelative.Text = "Relative";
            // 
            // GbControllerSettingsValveExerciseUC
            // 
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.Rb_ControllerSettings_ValveExcercise_ON);
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.RbValveExcerciseOff);
            this.GbControllerSettingsValveExerciseUC.Location = new System.Drawing.Point(10, 105);
            this.GbControllerSettingsValveExerciseUC.Name = "GbControllerSettingsValveExerciseUC";
            this.GbControllerSettingsValveExerciseUC.Size = new System.Drawing.Size(265, 45);
            this.GbControllerSettingsValveExerciseUC.Text = "Valve exercise";
            // 
            // Rb_ControllerSettings_ValveExcercise_ON
            // 
            this.Rb_ControllerSettings_ValveExcercise_ON.Location = new System.Drawing.Point(10, 18);
            this.Rb_ControllerSettings_ValveExcercise_ON.Name = "Rb_ControllerSettings_ValveExcercise_ON";
            this.Rb_ControllerSettings_ValveExcercise_ON.Size = new System.Drawing.Size(115, 20);
            this.Rb_ControllerSettings_ValveExcercise_ON.Text = "On";
            this.Rb_ControllerSettings_ValveExcercise_ON.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged);
            // 
            // RbValveExcerciseOff
            // 
            this.RbValveExcerciseOff.Location = new System.Drawing.Point(130, 18);
            this.RbValveExcerciseOff.Name = "RbValveExcerciseOff";
            this.RbValveExcerciseOff.Size = new System.Drawing.Size(115, 20);
            this.RbValveExcerciseOff.Text = "Off";
            // 
            // ValvePolarity
            // 
            this.ValvePolarity.Controls.Add(this.Chb_ControllerSettings_Valvepolarity_NO);
            this.ValvePolarity.Controls.Add(this.RbValvePolNCproFC);
            this.ValvePolarity.Location = new System.Drawing.Point(10, 155);
            this.ValvePolarity.Name = "ValvePolarity";
            this.ValvePolarity.Size = new System.Drawing.Size(265, 45);
            this.ValvePolarity.Text = "Valve polarity";
            // 
            // Chb_ControllerSettings_Valvepolarity_NO
            // 
            this.Chb_ControllerSettings_Valvepolarity_NO.Location = new System.Drawing.Point(10, 18);
            this.Chb_ControllerSettings_Valvepolarity_NO.Name = "Chb_ControllerSettings_Valvepolarity_NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_Valvepolarity_NO.Text = "NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged);
            // 
            // RbValvePolNCproFC
            // 
            this.RbValvePolNCproFC.Location = new System.Drawing.Point(130, 18);
            this.RbValvePolNCproFC.Name = "RbValvePolNCproFC";
            this.RbValvePolNCproFC.Size = new System.Drawing.Size(115, 20);
            this.RbValvePolNCproFC.Text = "NC";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Enable);
            this.groupBox24.Controls.Add(this.ResetTempCorrectionDisable);
            this.groupBox24.Location = new System.Drawing.Point(10, 205);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(265, 45);
            this.groupBox24.Text = "Reset temperature correction";
            // 
            // Rb_ControllerSettings_ResetTempCorrection_Enable
            // 
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new System.Drawing.Point(10, 18);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new System.Drawing.Size(115, 20);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged);
            // 
            // ResetTempCorrectionDisable
            // 
            this.ResetTempCorrectionDisable.Location = new System.Drawing.Point(130, 18);
            this.ResetTempCorrectionDisable.Name = "ResetTempCorrectionDisable";
            this.ResetTempCorrectionDisable.Size = new System.Drawing.Size(115, 20);
            this.ResetTempCorrectionDisable.Text = "Disable";
            // 
            // GbRegulationType
            // 
            this.GbRegulationType.Controls.Add(this.Chb_ControllerSettings_RegulationType_PI);
            this.GbRegulationType.Controls.Add(this.RegulationTypePI);
            this.GbRegulationType.Location = new System.Drawing.Point(10, 255);
            this.GbRegulationType.Name = "GbRegulationType";
            this.GbRegulationType.Size = new System.Drawing.Size(265, 45);
            this.GbRegulationType.Text = "Regulation type";
            // 
            // Chb_ControllerSettings_RegulationType_PI
            // 
            this.Chb_ControllerSettings_RegulationType_PI.Location = new System.Drawing.Point(10, 18);
            this.Chb_ControllerSettings_RegulationType_PI.Name = "Chb_ControllerSettings_RegulationType_PI";
            this.Chb_ControllerSettings_RegulationType_PI.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_RegulationType_PI.Text = "PI";
            this.Chb_ControllerSettings_RegulationType_PI.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_RegulationType_PI_CheckedChanged);
            // 
            // RegulationTypePI
            // 
            this.RegulationTypePI.Location = new System.Drawing.Point(130, 18);
            this.RegulationTypePI.Name = "RegulationTypePI";
            this.RegulationTypePI.Size = new System.Drawing.Size(115, 20);
            this.RegulationTypePI.Text = "P";
            // 
            // GbHeatOnly
            // 
            this.GbHeatOnly.Controls.Add(this.Chb_ControllerSettings_HeatOnly_Enable);
            this.GbHeatOnly.Controls.Add(this.Chb_ControllerSettings_HeatOnly_Disable);
            this.GbHeatOnly.Location = new System.Drawing.Point(10, 305);
            this.GbHeatOnly.Name = "GbHeatOnly";
            this.GbHeatOnly.Size = new System.Drawing.Size(265, 45);
            this.GbHeatOnly.Text = "Heat only";
            // 
            // Chb_ControllerSettings_HeatOnly_Enable
            // 
            this.Chb_ControllerSettings_HeatOnly_Enable.Location = new System.Drawing.Point(10, 18);
            this.Chb_ControllerSettings_HeatOnly_Enable.Name = "Chb_ControllerSettings_HeatOnly_Enable";
            this.Chb_ControllerSettings_HeatOnly_Enable.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_HeatOnly_Enable.Text = "Enable";
            this.Chb_ControllerSettings_HeatOnly_Enable.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged);
            // 
            // Chb_ControllerSettings_HeatOnly_Disable
            // 
            this.Chb_ControllerSettings_HeatOnly_Disable.Location = new System.Drawing.Point(130, 18);
            this.Chb_ControllerSettings_HeatOnly_Disable.Name = "Chb_ControllerSettings_HeatOnly_Disable";
            this.Chb_ControllerSettings_HeatOnly_Disable.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_HeatOnly_Disable.Text = "Disable";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Chb_ControllerSettings_CoolOnly_Enable);
            this.groupBox1.Controls.Add(this.Chb_ControllerSettings_CoolOnly_Disable);
            this.groupBox1.Location = new System.Drawing.Point(10, 355);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 45);
            this.groupBox1.Text = "Cool only";
            // 
            // Chb_ControllerSettings_CoolOnly_Enable
            // 
            this.Chb_ControllerSettings_CoolOnly_Enable.Location = new System.Drawing.Point(10, 18);
            this.Chb_ControllerSettings_CoolOnly_Enable.Name = "Chb_ControllerSettings_CoolOnly_Enable";
            this.Chb_ControllerSettings_CoolOnly_Enable.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_CoolOnly_Enable.Text = "Enable";
            this.Chb_ControllerSettings_CoolOnly_Enable.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged);
            // 
            // Chb_ControllerSettings_CoolOnly_Disable
            // 
            this.Chb_ControllerSettings_CoolOnly_Disable.Location = new System.Drawing.Point(130, 18);
            this.Chb_ControllerSettings_CoolOnly_Disable.Name = "Chb_ControllerSettings_CoolOnly_Disable";
            this.Chb_ControllerSettings_CoolOnly_Disable.Size = new System.Drawing.Size(115, 20);
            this.Chb_ControllerSettings_CoolOnly_Disable.Text = "Disable";
            // 
            // GbControllerSettingsShowMode
            // 
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Temp);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_OutTemp);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Time);
            this.GbControllerSettingsShowMode.Location = new System.Drawing.Point(285, 5);
            this.GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
            this.GbControllerSettingsShowMode.Size = new System.Drawing.Size(275, 45);
            this.GbControllerSettingsShowMode.Text = "Show mode";
            // 
            // Chb_ControllerSettings_Showmode_Temp
            // 
            this.Chb_ControllerSettings_Showmode_Temp.Location = new System.Drawing.Point(10, 18);
            this.Chb_ControllerSettings_Showmode_Temp.Name = "Chb_ControllerSettings_Showmode_Temp";
            this.Chb_ControllerSettings_Showmode_Temp.Size = new System.Drawing.Size(85, 20);
            this.Chb_ControllerSettings_Showmode_Temp.Text = "Temp";
            this.Chb_ControllerSettings_Showmode_Temp.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_Temp_CheckedChanged);
            // 
            // Chb_ControllerSettings_Showmode_OutTemp
            // 
            this.Chb_ControllerSettings_Showmode_OutTemp.Location = new System.Drawing.Point(100, 18);
            this.Chb_ControllerSettings_Showmode_OutTemp.Name = "Chb_ControllerSettings_Showmode_OutTemp";
            this.Chb_ControllerSettings_Showmode_OutTemp.Size = new System.Drawing.Size(85, 20);
            this.Chb_ControllerSettings_Showmode_OutTemp.Text = "Out temp";
            this.Chb_ControllerSettings_Showmode_OutTemp.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged);
            // 
            // Chb_ControllerSettings_Showmode_Time
            // 
            this.Chb_ControllerSettings_Showmode_Time.Location = new System.Drawing.Point(190, 18);
            this.Chb_ControllerSettings_Showmode_Time.Name = "Chb_ControllerSettings_Showmode_Time";
            this.Chb_ControllerSettings_Showmode_Time.Size = new System.Drawing.Size(85, 20);
            this.Chb_ControllerSettings_Showmode_Time.Text = "Time";
            this.Chb_ControllerSettings_Showmode_Time.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_Time_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(295, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 15);
            this.label4.Text = "Quick edit mode";
            // 
            // Cb_ControllerSettings_QuickEditMode
            // 
            this.Cb_ControllerSettings_QuickEditMode.Location = new System.Drawing.Point(440, 60);
            this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
            this.Cb_ControllerSettings_QuickEditMode.Size = new System.Drawing.Size(115, 21);
            this.Cb_ControllerSettings_QuickEditMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] {
            "None",
            "Presence"});
            this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new System.EventHandler(this.CbQuickEditMode_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(295, 98);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 15);
            this.label47.Text = "Temp sensor correction";
            // 
            // Tb_ControllerSettings_TempSensCorr
            // 
            this.Tb_ControllerSettings_TempSensCorr.Location = new System.Drawing.Point(440, 95);
            this.Tb_ControllerSettings_TempSensCorr.Name = "Tb_ControllerSettings_TempSensCorr";
            this.Tb_ControllerSettings_TempSensCorr.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_TempSensCorr.Enter += new System.EventHandler(this.TbTempSensCorr_Enter);
            this.Tb_ControllerSettings_TempSensCorr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbTempSensCorr_KeyDown);
            this.Tb_ControllerSettings_TempSensCorr.Leave += new System.EventHandler(this.TbTempSensCorr_Leave);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(295, 126);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 15);
            this.label20.Text = "P band";
            // 
            // Tb_ControllerSettings_Pband
            // 
            this.Tb_ControllerSettings_Pband.Location = new System.Drawing.Point(440, 123);
            this.Tb_ControllerSettings_Pband.Name = "Tb_ControllerSettings_Pband";
            this.Tb_ControllerSettings_Pband.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_Pband.Enter += new System.EventHandler(this.Tb_ControllerSettings_Pband_Enter);
            this.Tb_ControllerSettings_Pband.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbPband_KeyDown);
            this.Tb_ControllerSettings_Pband.Leave += new System.EventHandler(this.TbPband_Leave);
            this.Tb_ControllerSettings_Pband.TextChanged += new System.EventHandler(this.Tb_ControllerSettings_Pband_TextChanged);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(295, 154);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(140, 15);
            this.label71.Text = "I const";
            // 
            // Tb_ControllerSettings_Iconst
            // 
            this.Tb_ControllerSettings_Iconst.Location = new System.Drawing.Point(440, 151);
            this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
            this.Tb_ControllerSettings_Iconst.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_Iconst.Enter += new System.EventHandler(this.TbIconst_Enter);
            this.Tb_ControllerSettings_Iconst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbIconst_KeyDown);
            this.Tb_ControllerSettings_Iconst.Leave += new System.EventHandler(this.TbIconst_Leave);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(295, 182);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(140, 15);
            this.label72.Text = "Show time";
            // 
            // Tb_ControllerSettings_Showtime
            // 
            this.Tb_ControllerSettings_Showtime.Location = new System.Drawing.Point(440, 179);
            this.Tb_ControllerSettings_Showtime.Name = "Tb_ControllerSettings_Showtime";
            this.Tb_ControllerSettings_Showtime.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_Showtime.Enter += new System.EventHandler(this.TbShowTime_Enter);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(295, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 15);
            this.label5.Text = "Long push time";
            // 
            // Tb_ControllerSettings_TbLongPushTime
            // 
            this.Tb_ControllerSettings_TbLongPushTime.Location = new System.Drawing.Point(440, 207);
            this.Tb_ControllerSettings_TbLongPushTime.Name = "Tb_ControllerSettings_TbLongPushTime";
            this.Tb_ControllerSettings_TbLongPushTime.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_TbLongPushTime.Enter += new System.EventHandler(this.TbLongPushTime_Enter);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(295, 238);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(140, 15);
            this.label73.Text = "Super long push time";
            // 
            // Tb_ControllerSettings_SuperLongPushTime
            // 
            this.Tb_ControllerSettings_SuperLongPushTime.Location = new System.Drawing.Point(440, 235);
            this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
            this.Tb_ControllerSettings_SuperLongPushTime.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_SuperLongPushTime.Enter += new System.EventHandler(this.TbSuperLongPushTime_Enter);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(295, 266);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 15);
            this.label17.Text = "Time schedule step";
            // 
            // Tb_ControllerSettings_TimeSchedStep
            // 
            this.Tb_ControllerSettings_TimeSchedStep.Location = new System.Drawing.Point(440, 263);
            this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
            this.Tb_ControllerSettings_TimeSchedStep.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_TimeSchedStep.Enter += new System.EventHandler(this.TbTimeSchedStep_Enter);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(295, 294);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 15);
            this.label21.Text = "Edit return time";
            // 
            // Tb_ControllerSettings_EditReturnTime
            // 
            this.Tb_ControllerSettings_EditReturnTime.Location = new System.Drawing.Point(440, 291);
            this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
            this.Tb_ControllerSettings_EditReturnTime.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_EditReturnTime.Enter += new System.EventHandler(this.TbEditReturnTime_Enter);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(295, 322);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(140, 15);
            this.label51.Text = "Temp step";
            // 
            // Tb_ControllerSettings_TempStep
            // 
            this.Tb_ControllerSettings_TempStep.Location = new System.Drawing.Point(440, 319);
            this.Tb_ControllerSettings_TempStep.Name = "Tb_ControllerSettings_TempStep";
            this.Tb_ControllerSettings_TempStep.Size = new System.Drawing.Size(115, 20);
            this.Tb_ControllerSettings_TempStep.Enter += new System.EventHandler(this.TbTempStep_Enter);
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(15, 18);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(200, 15);
            this.label126.Text = "Temperature correction (°C)";
            // 
            // Tb_Temperature_SetTempCorrection
            // 
            this.Tb_Temperature_SetTempCorrection.Location = new System.Drawing.Point(220, 15);
            this.Tb_Temperature_SetTempCorrection.Name = "Tb_Temperature_SetTempCorrection";
            this.Tb_Temperature_SetTempCorrection.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetTempCorrection.Enter += new System.EventHandler(this.TbSetTempCorrection_Enter);
            this.Tb_Temperature_SetTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetTempCorrection_KeyDown);
            this.Tb_Temperature_SetTempCorrection.Leave += new System.EventHandler(this.TbSetTempCorrection_Leave);
            this.Tb_Temperature_SetTempCorrection.TextChanged += new System.EventHandler(this.Tb_Temperature_SetTempCorrection_TextChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(15, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(200, 15);
            this.label28.Text = "Day heating (°C)";
            // 
            // Tb_Temperature_SetDayHeatingTemp
            // 
            this.Tb_Temperature_SetDayHeatingTemp.Location = new System.Drawing.Point(220, 43);
            this.Tb_Temperature_SetDayHeatingTemp.Name = "Tb_Temperature_SetDayHeatingTemp";
            this.Tb_Temperature_SetDayHeatingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetDayHeatingTemp.Enter += new System.EventHandler(this.TbSetDayHeatingTemp_Enter);
            this.Tb_Temperature_SetDayHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetDayHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDayHeatingTemp.Leave += new System.EventHandler(this.TbSetDayHeatingTemp_Leave);
            this.Tb_Temperature_SetDayHeatingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetDayHeatingTemp_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(15, 74);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 15);
            this.label19.Text = "Night heating (°C)";
            // 
            // Tb_Temperature_SetNightHeatingTemp
            // 
            this.Tb_Temperature_SetNightHeatingTemp.Location = new System.Drawing.Point(220, 71);
            this.Tb_Temperature_SetNightHeatingTemp.Name = "Tb_Temperature_SetNightHeatingTemp";
            this.Tb_Temperature_SetNightHeatingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetNightHeatingTemp.Enter += new System.EventHandler(this.TbSetNightHeatingTemp_Enter);
            this.Tb_Temperature_SetNightHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetNightHeatingTemp_KeyDown);
            this.Tb_Temperature_SetNightHeatingTemp.Leave += new System.EventHandler(this.TbSetNightHeatingTemp_Leave);
            this.Tb_Temperature_SetNightHeatingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetNightHeatingTemp_TextChanged);
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(15, 102);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(200, 15);
            this.label125.Text = "Depression heating (°C)";
            // 
            // Tb_Temperature_SetDepressionHeatingTemp
            // 
            this.Tb_Temperature_SetDepressionHeatingTemp.Location = new System.Drawing.Point(220, 99);
            this.Tb_Temperature_SetDepressionHeatingTemp.Name = "Tb_Temperature_SetDepressionHeatingTemp";
            this.Tb_Temperature_SetDepressionHeatingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetDepressionHeatingTemp.Enter += new System.EventHandler(this.TbSetDepressionHeatingTemp_Enter);
            this.Tb_Temperature_SetDepressionHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetDepressionHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionHeatingTemp.Leave += new System.EventHandler(this.TbSetDepressionHeatingTemp_Leave);
            this.Tb_Temperature_SetDepressionHeatingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(15, 130);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 15);
            this.label27.Text = "Day cooling (°C)";
            // 
            // Tb_Temperature_SetDayCoolingTemp
            // 
            this.Tb_Temperature_SetDayCoolingTemp.Location = new System.Drawing.Point(220, 127);
            this.Tb_Temperature_SetDayCoolingTemp.Name = "Tb_Temperature_SetDayCoolingTemp";
            this.Tb_Temperature_SetDayCoolingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetDayCoolingTemp.Enter += new System.EventHandler(this.SetDayCoolingTemp_Enter);
            this.Tb_Temperature_SetDayCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetDayCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDayCoolingTemp.Leave += new System.EventHandler(this.SetDayCoolingTemp_Leave);
            this.Tb_Temperature_SetDayCoolingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetDayCoolingTemp_TextChanged);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(15, 158);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(200, 15);
            this.label124.Text = "Night cooling (°C)";
            // 
            // Tb_Temperature_SetNightCoolingTemp
            // 
            this.Tb_Temperature_SetNightCoolingTemp.Location = new System.Drawing.Point(220, 155);
            this.Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
            this.Tb_Temperature_SetNightCoolingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetNightCoolingTemp.Enter += new System.EventHandler(this.TbSetNightCoolingTemp_Enter);
            this.Tb_Temperature_SetNightCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetNightCoolingTemp_KeyDown);
            this.Tb_Temperature_SetNightCoolingTemp.Leave += new System.EventHandler(this.TbSetNightCoolingTemp_Leave);
            this.Tb_Temperature_SetNightCoolingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetNightCoolingTemp_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 15);
            this.label12.Text = "Depression cooling (°C)";
            // 
            // Tb_Temperature_SetDepressionCoolingTemp
            // 
            this.Tb_Temperature_SetDepressionCoolingTemp.Location = new System.Drawing.Point(220, 183);
            this.Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
            this.Tb_Temperature_SetDepressionCoolingTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_SetDepressionCoolingTemp.Enter += new System.EventHandler(this.TbSetDepressionCoolingTemp_Enter);
            this.Tb_Temperature_SetDepressionCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbSetDepressionCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionCoolingTemp.Leave += new System.EventHandler(this.TbSetDepressionCoolingTemp_Leave);
            this.Tb_Temperature_SetDepressionCoolingTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_TextChanged);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(15, 214);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(200, 15);
            this.label130.Text = "Min. relative correction (°C)";
            // 
            // Tb_Temperature_MinRelativeTempCorrection
            // 
            this.Tb_Temperature_MinRelativeTempCorrection.Location = new System.Drawing.Point(220, 211);
            this.Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
            this.Tb_Temperature_MinRelativeTempCorrection.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_MinRelativeTempCorrection.Enter += new System.EventHandler(this.TbMinRelativeTempCorrection_Enter);
            this.Tb_Temperature_MinRelativeTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbMinRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MinRelativeTempCorrection.Leave += new System.EventHandler(this.TbMinRelativeTempCorrection_Leave);
            this.Tb_Temperature_MinRelativeTempCorrection.TextChanged += new System.EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_TextChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 242);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(200, 15);
            this.label37.Text = "Max. relative correction (°C)";
            // 
            // Tb_Temperature_MaxRelativeTempCorrection
            // 
            this.Tb_Temperature_MaxRelativeTempCorrection.Location = new System.Drawing.Point(220, 239);
            this.Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
            this.Tb_Temperature_MaxRelativeTempCorrection.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_MaxRelativeTempCorrection.Enter += new System.EventHandler(this.TbMaxRelativeTempCorrection_Enter);
            this.Tb_Temperature_MaxRelativeTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbMaxRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MaxRelativeTempCorrection.Leave += new System.EventHandler(this.TbMaxRelativeTempCorrection_Leave);
            this.Tb_Temperature_MaxRelativeTempCorrection.TextChanged += new System.EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_TextChanged);
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(15, 270);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(200, 15);
            this.label123.Text = "Min. user setting (°C)";
            // 
            // Tb_Temperature_MinUserSettingsTemp
            // 
            this.Tb_Temperature_MinUserSettingsTemp.Location = new System.Drawing.Point(220, 267);
            this.Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
            this.Tb_Temperature_MinUserSettingsTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_MinUserSettingsTemp.Enter += new System.EventHandler(this.TbMinUserSettingsTemp_Enter);
            this.Tb_Temperature_MinUserSettingsTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbMinUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MinUserSettingsTemp.Leave += new System.EventHandler(this.TbMinUserSettingsTemp_Leave);
            this.Tb_Temperature_MinUserSettingsTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_MinUserSettingsTemp_TextChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(15, 298);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 15);
            this.label23.Text = "Max. user setting (°C)";
            // 
            // Tb_Temperature_MaxUserSettingsTemp
            // 
            this.Tb_Temperature_MaxUserSettingsTemp.Location = new System.Drawing.Point(220, 295);
            this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
            this.Tb_Temperature_MaxUserSettingsTemp.Size = new System.Drawing.Size(100, 20);
            this.Tb_Temperature_MaxUserSettingsTemp.Enter += new System.EventHandler(this.TbMaxUserSettingsTemp_Enter);
            this.Tb_Temperature_MaxUserSettingsTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbMaxUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MaxUserSettingsTemp.Leave += new System.EventHandler(this.TbMaxUserSettingsTemp_Leave);
            this.Tb_Temperature_MaxUserSettingsTemp.TextChanged += new System.EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 15);
            this.label14.Text = "DI1 regulation";
            // 
            // CbInputsDI1regulationDI1
            // 
            this.CbInputsDI1regulationDI1.Location = new System.Drawing.Point(170, 15);
            this.CbInputsDI1regulationDI1.Name = "CbInputsDI1regulationDI1";
            this.CbInputsDI1regulationDI1.Size = new System.Drawing.Size(160, 21);
            this.CbInputsDI1regulationDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI1.Items.AddRange(new object[] {
            "Regulation enable",
            "Regulation disable"});
            this.CbInputsDI1regulationDI1.SelectedIndexChanged += new System.EventHandler(this.CbInputsDI1regulationDI1_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(15, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.Text = "DI1 normal state";
            // 
            // CbInputsNormalStateDI1
            // 
            this.CbInputsNormalStateDI1.Location = new System.Drawing.Point(170, 45);
            this.CbInputsNormalStateDI1.Name = "CbInputsNormalStateDI1";
            this.CbInputsNormalStateDI1.Size = new System.Drawing.Size(160, 21);
            this.CbInputsNormalStateDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI1.Items.AddRange(new object[] {
            "Normally open",
            "Normally close"});
            this.CbInputsNormalStateDI1.SelectedIndexChanged += new System.EventHandler(this.CbInputsNormalStateDI1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(15, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 15);
            this.label16.Text = "DI2 regulation";
            // 
            // CbInputsDI1regulationDI2
            // 
            this.CbInputsDI1regulationDI2.Location = new System.Drawing.Point(170, 75);
            this.CbInputsDI1regulationDI2.Name = "CbInputsDI1regulationDI2";
            this.CbInputsDI1regulationDI2.Size = new System.Drawing.Size(160, 21);
            this.CbInputsDI1regulationDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI2.Items.AddRange(new object[] {
            "Regulation enable",
            "Regulation disable"});
            this.CbInputsDI1regulationDI2.SelectedIndexChanged += new System.EventHandler(this.CbInputsDI1regulationDI2_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(15, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 15);
            this.label26.Text = "DI2 normal state";
            // 
            // CbInputsNormalStateDI2
            // 
            this.CbInputsNormalStateDI2.Location = new System.Drawing.Point(170, 105);
            this.CbInputsNormalStateDI2.Name = "CbInputsNormalStateDI2";
            this.CbInputsNormalStateDI2.Size = new System.Drawing.Size(160, 21);
            this.CbInputsNormalStateDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI2.Items.AddRange(new object[] {
            "Normally open",
            "Normally close"});
            this.CbInputsNormalStateDI2.SelectedIndexChanged += new System.EventHandler(this.CbInputsNormalStateDI2_SelectedIndexChanged);
            // 
            // ChbManualOverheat
            // 
            this.ChbManualOverheat.Location = new System.Drawing.Point(15, 15);
            this.ChbManualOverheat.Name = "ChbManualOverheat";
            this.ChbManualOverheat.Size = new System.Drawing.Size(250, 20);
            this.ChbManualOverheat.Text = "Manual overheat";
            this.ChbManualOverheat.CheckedChanged += new System.EventHandler(this.ChbManualOverheat_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 15);
            this.label9.Text = "Manual heat value (%)";
            // 
            // Tb_Outputs_ManualOverHeat_Value
            // 
            this.Tb_Outputs_ManualOverHeat_Value.Location = new System.Drawing.Point(200, 45);
            this.Tb_Outputs_ManualOverHeat_Value.Name = "Tb_Outputs_ManualOverHeat_Value";
            this.Tb_Outputs_ManualOverHeat_Value.Size = new System.Drawing.Size(80, 20);
            this.Tb_Outputs_ManualOverHeat_Value.Enter += new System.EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Enter);
            this.Tb_Outputs_ManualOverHeat_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Outputs_ManualOverHeat_Value_KeyDown);
            this.Tb_Outputs_ManualOverHeat_Value.Leave += new System.EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Leave);
            // 
            // ChbManualOverCool
            // 
            this.ChbManualOverCool.Location = new System.Drawing.Point(15, 80);
            this.ChbManualOverCool.Name = "ChbManualOverCool";
            this.ChbManualOverCool.Size = new System.Drawing.Size(250, 20);
            this.ChbManualOverCool.Text = "Manual overcool";
            this.ChbManualOverCool.CheckedChanged += new System.EventHandler(this.ChbManualOverCool_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(15, 113);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(180, 15);
            this.label29.Text = "Manual cool value (%)";
            // 
            // Tb_Outputs_ManualOverCool_Value
            // 
            this.Tb_Outputs_ManualOverCool_Value.Location = new System.Drawing.Point(200, 110);
            this.Tb_Outputs_ManualOverCool_Value.Name = "Tb_Outputs_ManualOverCool_Value";
            this.Tb_Outputs_ManualOverCool_Value.Size = new System.Drawing.Size(80, 20);
            this.Tb_Outputs_ManualOverCool_Value.Enter += new System.EventHandler(this.TbManualovercool_Enter);
            this.Tb_Outputs_ManualOverCool_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbManualovercool_KeyDown);
            this.Tb_Outputs_ManualOverCool_Value.Leave += new System.EventHandler(this.TbManualovercool_Leave);
            // 
            // Chbmanualchangeover
            // 
            this.Chbmanualchangeover.Location = new System.Drawing.Point(15, 145);
            this.Chbmanualchangeover.Name = "Chbmanualchangeover";
            this.Chbmanualchangeover.Size = new System.Drawing.Size(250, 20);
            this.Chbmanualchangeover.Text = "Manual change-over";
            this.Chbmanualchangeover.CheckedChanged += new System.EventHandler(this.Chbmanualchangeover_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeyDisplayString = "F5";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusEeprom,
            this.toolStripStatusCOMMISSIONING});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            // 
            // toolStripStatusEeprom
            // 
            this.toolStripStatusEeprom.Name = "toolStripStatusEeprom";
            // 
            // toolStripStatusCOMMISSIONING
            // 
            this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 1000;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // FormUB200
            // 
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormUB200";
            this.Text = "UB200";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUB200_FormClosed);
            this.Load += new System.EventHandler(this.FormUB200_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUB200_KeyDown);
            this.GbControllerSettingsShowMode.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.GbHeatOnly.ResumeLayout(false);
            this.GbRegulationType.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.ValvePolarity.ResumeLayout(false);
            this.GbControllerSettingsValveExerciseUC.ResumeLayout(false);
            this.GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
            this.GbControllerSettingsPresenceModeType.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.TabPageOutput.ResumeLayout(false);
            this.TabPageInputs.ResumeLayout(false);
            this.TabPageTemperature.ResumeLayout(false);
            this.TabPagesControllerSettings.ResumeLayout(false);
            this.TabPageEditModes.ResumeLayout(false);
            this.TabPagePresenceMode.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
