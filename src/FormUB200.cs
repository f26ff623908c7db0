/*
 * Shows and edits the settings of one BACnet room controller, whose model is told apart by a code
 * read from analog input 0. The constructor starts a background thread, and the UI side passes it
 * one request at a time through shared fields. readvalue and writevalue store an address, index,
 * format or data, raise readbuffer or writebuffer, and poll every 500 ms until the flag is false
 * again. Read results land as strings in READDATA, and ReadingTimer_Tick copies fixed entries into
 * labels, text boxes and button colours. readsettings reads the model code first and then only the
 * selected tab's settings. Closing the form sets end to 0, aborts the thread and releases the
 * BACnet client's network layer.
 */
namespace Caldelio
{
    public partial class FormUB200 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to 1 in the constructor just before the background thread starts, and to 0 when the
        /// form closes, one second before that thread is aborted.
        /// </summary>
        public int end;
        public string valueminreltempcorr;
        public string valuemaxreltempcorr;
        public string lastvalue;
        /// <summary>
        /// Format string for the pending read, stored by readvalue together with bufferaddress and
        /// bufferindex; with "{0:F0}" a value of 788.0 becomes "788".
        /// </summary>
        public string format;
        /// <summary>
        /// String results shared with the background thread, one slot per data point: readvalue
        /// picks the slot through bufferindex, and ReadingTimer_Tick reads slots 1 to 4, 7 to 9,
        /// 16, 28, 29, 32, 33, 49, 100 and 101. Slots start as null until something writes them.
        /// </summary>
        public string[] READDATA = new string[102];

        private System.Threading.Thread thread;

        /// <summary>
        /// Request flags for the handshake: readvalue and writevalue each set their flag to true
        /// and then wait until it is false again. While writebuffer is true, readbacnetdata leaves
        /// READDATA unchanged.
        /// </summary>
        private bool readbuffer = false;
        private bool writebuffer = false;
        private bool valuechanged = false;

        /// <summary>
        /// Parameters of the pending request. bufferaddress is used by both reads and writes, and
        /// readvalue and writevalue each overwrite it before raising their flag.
        /// </summary>
        private object writebufferdata;
        private int bufferindex;
        private ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress bufferaddress;
        /// <summary>
        /// Static, so every open instance of this form shares one value; readsettings holds it
        /// false for a whole reading pass and sets it true afterwards.
        /// </summary>
        private static bool allowwrite = false;
        /// <summary>
        /// Copied from Form_Main.FormMain.deviceindex in each constructor call; being static, the
        /// form opened last sets it for all instances.
        /// </summary>
        private static int deviceindex = 0;
        /// <summary>
        /// Holds the tab index seen by the last readnastaveni call, shared by all instances.
        /// </summary>
        private static int tabindex = 0;

        private System.Windows.Forms.Button btdi2;
        private System.Windows.Forms.Button btdi1;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Button btoutcool;
        private System.Windows.Forms.Button btoutheat;
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.TextBox TbActTemp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabPageTemperature;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightCoolingTemp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox Tb_Temperature_MinUserSettingsTemp;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage TabPageOutput;
        private System.Windows.Forms.TabPage TabPagePresenceMode;
        private System.Windows.Forms.TabPage TabPagesControllerSettings;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_SuperLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Iconst;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TbLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Pband;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Showtime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox GbControllerSettingsTemperatureCorrection;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private System.Windows.Forms.RadioButton RbTcRelative;
        private System.Windows.Forms.GroupBox GbControllerSettingsPresenceModeType;
        private System.Windows.Forms.RadioButton RbPmResidential;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private System.Windows.Forms.CheckBox ChbManualOverCool;
        private System.Windows.Forms.CheckBox ChbManualOverheat;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverCool_Value;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverHeat_Value;
        private System.Windows.Forms.TextBox TbActMode;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Comfort;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Night;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Precomfort;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Party;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Auto;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Depression;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Economy;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.TabPage TabPageInputs;
        private System.Windows.Forms.ComboBox CbInputsDI1regulationDI1;
        private System.Windows.Forms.Button BtInputsDI1;
        private System.Windows.Forms.Button BtInputsDI2;
        private System.Windows.Forms.ComboBox CbInputsNormalStateDI2;
        private System.Windows.Forms.ComboBox CbInputsNormalStateDI1;
        private System.Windows.Forms.ComboBox CbInputsDI1regulationDI2;
        private System.Windows.Forms.GroupBox GbControllerSettingsShowMode;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Time;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_OutTemp;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Temp;
        private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage TabPageEditModes;
        private System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
        private System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
        private System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
        private System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_Time;
        private System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingNightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDayTemp;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempStep;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensCorr;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox TbSetTempCorr;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
        private System.Windows.Forms.TextBox TbOutsideTemp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox GbHeatOnly;
        private System.Windows.Forms.GroupBox ValvePolarity;
        private System.Windows.Forms.RadioButton RbValvePolNCproFC;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_Valvepolarity_NO;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_HeatOnly_Disable;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_HeatOnly_Enable;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox GbRegulationType;
        private System.Windows.Forms.RadioButton RegulationTypePI;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_RegulationType_PI;
        private System.Windows.Forms.RadioButton ResetTempCorrectionDisable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEeprom;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LbActualMode;
        private System.Windows.Forms.Label LbSetptCool;
        private System.Windows.Forms.Label LbOutsideTemp;
        private System.Windows.Forms.Label LbSetptHeat;
        private System.Windows.Forms.Label LbPIDCool;
        private System.Windows.Forms.Label LbActualTemp;
        private System.Windows.Forms.Label LbPIDHeat;
        private System.Windows.Forms.Label LbSetTempCorr;
        private System.Windows.Forms.GroupBox GbControllerSettingsValveExerciseUC;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExcercise_ON;
        private System.Windows.Forms.RadioButton RbValveExcerciseOff;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_CoolOnly_Disable;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_CoolOnly_Enable;
        private System.Windows.Forms.Label LbDIPresence;
        private System.Windows.Forms.Label LbDIWindow;
        private System.Windows.Forms.Label LbDOCool;
        private System.Windows.Forms.Label LbDOHeat;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox Chbmanualchangeover;

        /// <summary>
        /// The objects created by these initializers are replaced by the constructor's arguments
        /// before InitializeComponent runs.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetDevice thisdevice = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetDevice();
        private ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient thisbacnetClient = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the device and client, builds the controls, then sets end to 1 and starts the
        /// thread running readdata last, so the fields and controls exist before it runs. From then
        /// on that thread runs alongside the UI thread until the form closes.
        /// </summary>
        public FormUB200(ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetDevice bdevices, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient bacnetClient)
        {
            deviceindex = Form_Main.FormMain.deviceindex;
            thisbacnetClient = bacnetClient;
            thisdevice = bdevices;
            
            InitializeComponent();

            end = 1;
            thread = new System.Threading.Thread(readdata);
            thread.Start();
        }

        /// <summary>
        /// Reads the module code first, which sets the title and hides second-output controls on
        /// single-output models, and then reads the selected tab's settings. allowwrite is false
        /// during the whole pass and true once it ends.
        /// </summary>
        private void readsettings()
        {
            allowwrite = false;
            readmodule();
            readnastaveni();
            allowwrite = true;

        }
        /// <summary>
        /// Reads the present value of analog input 0 as an unsigned integer converted to double.
        /// Formatted with "{0:F0}", it becomes a whole-number string that is compared with four
        /// known codes. Codes 789 and 61476 are single-output models: the second output's label,
        /// button, override check box and value box are hidden, and the first output is relabelled
        /// Heat/Cool. Any other code leaves LbModul and the title unchanged.
        /// </summary>
        private void readmodule()
        {
            ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress bacnetaddress = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetObject.OBJECT_ANALOG_INPUT,0), ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetProperty.PRESENT_VALUE, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetValueType.UNSIGNED_INT, typeof(double), -1);
            readvalue(0, bacnetaddress, "{0:F0}");

            // READDATA[0] is filled by the background thread during readvalue. If the read fails
            // and the user declines to retry, it holds what the failed read gave, and none of the
            // model branches below match.
            TbModulHexa.Text = READDATA[0];
            // For example, a read of 788.0 formats to "788" and selects UB200.
            if (READDATA[0] == "788")
            {
                LbModul.Text = "UB200";
                this.Text = "UB200";
            }
            else  if (READDATA[0] == "789")
            {
                LbModul.Text = "UB100";
                this.Text = "UB100";
                //disable DO2
                LbDOCool.Visible = false;
                btoutcool.Visible = false;
                ChbManualOverCool.Visible = false;
                Tb_Outputs_ManualOverCool_Value.Visible = false;
                label29.Visible = false;
                LbDOHeat.Text = "Heat/Cool";
                btoutheat.Text = "H/C";
            }

            // This check is separate from the one above, but since READDATA[0] holds a single
            // value, at most one of the four codes matches.
            if (READDATA[0] == "61477")
            {
                LbModul.Text = "R-UB200-01";
                this.Text = "R-UB200-01";
            }
            else if (READDATA[0] == "61476")
            {
                LbModul.Text = "R-UB100-01";
                this.Text = "R-UB100-01";
                //disable DO2
                LbDOCool.Visible = false;
                btoutcool.Visible = false;
                ChbManualOverCool.Visible = false;
                Tb_Outputs_ManualOverCool_Value.Visible = false;
                label29.Visible = false;
                LbDOHeat.Text = "Heat/Cool";
                btoutheat.Text = "H/C";
            }
        }
        private void readaddress()
        {

        }
        private void readbaudrate()
        {

        }
        /// <summary>
        /// Reads only the settings of the tab selected now: index 0 presence mode, 1 allowed
        /// operation modes, 2 regulator settings, 3 temperature, 4 inputs, 5 outputs, 6 serial
        /// port. Any other index reads nothing.
        /// </summary>
        private void readnastaveni()
        {
            tabindex = tabControl1.SelectedIndex;
            /*temperature*/
            if (tabControl1.SelectedIndex == 3)
            {
                // This is the only branch that doesn't set allowwrite itself; when called from
                // readsettings, allowwrite is already false here.
                temperature();
            }
            /*outputs*/
            if (tabControl1.SelectedIndex == 5)
            {
                // Each of the remaining branches sets allowwrite to false around its read and to
                // true afterwards, so allowwrite is true after any of them, whatever the caller
                // had set.
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            /*presence mode*/
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                presencemode();
                allowwrite = true;
            }
            /*regulator settings*/
            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite =false;
                regulatorsett();
                allowwrite = true;
            }
            /*serialport*/
            if (tabControl1.SelectedIndex == 6)
            {
                allowwrite = false;
                serialport();
                allowwrite = true;
            }
            /*input*/
            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputs();
                allowwrite = true;
            }
            /*allowed operatins modes*/
            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
        }
        /// <summary>
        /// Only reports completion in a modal box. ReadingTimer is stopped while the box is open,
        /// because a Windows Forms timer keeps ticking through a modal dialog's message loop, and
        /// it is restarted once the box closes.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
            System.Windows.Forms.MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Runs the first reading pass before enabling ReadingTimer, so ticks start only after the
        /// model and the selected tab have been read. readsettings blocks the UI thread until its
        /// reads finish.
        /// </summary>
        private void FormUB200_Load(object sender, System.EventArgs e)
        {
            readsettings();
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// end is set to 0 first, and the thread gets a second before Abort. A second wait follows
        /// the abort, before the client's NetworkLayer and the device reference are cleared.
        /// Closing therefore holds the UI thread for about two seconds.
        /// </summary>
        private void FormUB200_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            end = 0;
            System.Threading.Thread.Sleep(1000);
            thread.Abort();
            thread = null;
            System.Threading.Thread.Sleep(1000);
            thisbacnetClient.NetworkLayer = null;
            thisdevice = null;
        }
        private void FormUB200_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 runs the same reading pass as the Refresh menu item.
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                readsettings();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
            }
        }
        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            readsettings();
        }

        /// <summary>
        /// Copies READDATA into the controls on the UI thread without reading from the device.
        /// Entries that are still null show only their unit: null + "%" gives "%".
        /// </summary>
        private void ReadingTimer_Tick(object sender, System.EventArgs e)
        {
            toolStripStatusSTATUS.Text = READDATA[100];
            // Shows the nine characters at positions 16 to 24 of entry 101. If the entry is null
            // or shorter than 25 characters, Substring throws and the whole entry is shown
            // instead.
            try
            {
                toolStripStatusEeprom.Text = READDATA[101].Substring(16, 9);
            }
            catch
            {
                toolStripStatusEeprom.Text = READDATA[101];
            }
            // Entries 28, 29, 32 and 33 turn the DI1, DI2, heating and cooling buttons green only
            // when they are exactly "1". Any other text, null included, sets BackColor to
            // Color.Empty, which returns the button to its default colour.
            if (READDATA[28] == "1")
            {
                btdi1.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                btdi1.BackColor = System.Drawing.Color.Empty;
            }
            if (READDATA[29] == "1")
            {
                btdi2.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                btdi2.BackColor = System.Drawing.Color.Empty;
            }
            if (READDATA[32] == "1")
            {
                btoutheat.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                btoutheat.BackColor = System.Drawing.Color.Empty;
            }
            if (READDATA[33] == "1")
            {
                btoutcool.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                btoutcool.BackColor = System.Drawing.Color.Empty;
            }

            TbPIDHeat.Text = READDATA[1] + "%";
            TbPIDCool.Text = READDATA[2] + "%";
            TbActTemp.Text = READDATA[3] + "°C";
            toolStripStatusCOMMISSIONING.Text = READDATA[4];//read commissioning
            TbSetTempCorr.Text = READDATA[7] + "°C";//read temperature correction
            TbSetptHeat.Text = READDATA[8] + "°C";
            TbSetptCool.Text = READDATA[9] + "°C";
            // Shown as read, with no unit appended, unlike the other temperatures.
            TbOutsideTemp.Text = READDATA[16];
            // Mode codes 1, 2 and 3 map to names; any other value, null included, leaves the
            // previous text in TbActMode.
            if (READDATA[49] == "1")
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if (READDATA[49] == "2")
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if (READDATA[49] == "3")
            {
                TbActMode.Text = "Economy/Depress";
            }
        }
        /// <summary>
        /// Fills one READDATA entry by reading the given property and formatting it. On a status
        /// other than OK, it asks Yes/No and repeats the read for each Yes, overwriting the entry
        /// each time. No keeps whatever the last failed read produced. Nothing is read while
        /// writebuffer is true. Any exception is swallowed, leaving the entry as the last completed
        /// assignment left it.
        /// </summary>
        private void readbacnetdata(int READDATAindex, string format, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress bacnetaddress)
        {
            try
            {   
                if (!writebuffer)
                {
                    READDATA[READDATAindex] = string.Format(format, thisbacnetClient.ReadPropertyValue(bacnetaddress));
                    while (thisbacnetClient.LastStatus != ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient.BacnetClientStatus.BacnetClientOk)
                    {
                        string message = "Read error!";
                        string caption = "Try to read again?";
                        System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
                        System.Windows.Forms.DialogResult result;
                        // The loop can only end through an OK status or a No answer, so each Yes
                        // costs one more read.
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);

                        if (result == System.Windows.Forms.DialogResult.No)
                        {
                            break;
                        }
                        READDATA[READDATAindex] = string.Format(format, thisbacnetClient.ReadPropertyValue(bacnetaddress));
                    }
                }
                else
                {
                }
            }
            catch
            { }
            return;
        }
        /// <summary>
        /// Blocks the calling thread, sleeping 500 ms at a time, until readbuffer is false again;
        /// the result is then expected in READDATA[index]. The address, index and format are stored
        /// before readbuffer is set, so they are in place when the flag is seen as true.
        /// </summary>
        private void readvalue(int index, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress address, string stringformat)
        {
            UI_BACnet.WaitDialog dialog = new UI_BACnet.WaitDialog("Reading...");
            dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            dialog.Show(this);
            // Refresh paints the wait dialog now. A UI-thread caller stays in the loop below and
            // processes no paint messages until it ends.
            dialog.Refresh();
            bufferaddress = address;
            bufferindex = index;
            format = stringformat;
            
            readbuffer = true;
            while (readbuffer)
            {
                System.Threading.Thread.Sleep(500);
            }
            dialog.Close();
            return;
        }
        /// <summary>
        /// Same handshake as readvalue, using writebuffer. The data and address are stored before
        /// the flag is raised; bufferindex and format are left as the last read set them. While
        /// writebuffer is true, readbacnetdata skips its reads.
        /// </summary>
        private void writevalue(object data,ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress bacnetaddress)
        {
            UI_BACnet.WaitDialog dialog = new UI_BACnet.WaitDialog("Setting...");
            dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            dialog.Show(this);
            dialog.Refresh();
            writebufferdata = data;
            bufferaddress = bacnetaddress;
            writebuffer = true;
            while (writebuffer)
            {
                System.Threading.Thread.Sleep(500);
            }
            dialog.Close();
            return;
        }
        /// <summary>
        /// Read-modify-write of bits: reads the current value, clears the bits in mask, ORs in
        /// value and writes the result to the same address. Example: current 13 (1101), mask 6
        /// (0110), value 2 (0010): 13 &amp; ~6 gives 9 (1001), and 9 | 2 gives 11 (1011). Bits of
        /// value outside mask end up set as well.
        /// </summary>
        private void writemaskvalue(long mask,long value,int index, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress address)
        {
            readvalue(index, address, "{0:F0}");
            // Nothing is written if READDATA[index] is not a whole number, for example when the
            // read failed and the user declined to retry.
            long x;
            if (!long.TryParse(READDATA[index], out x))
            {
                return;
            }
            x &= ~mask;
            x |= value;
            // x is passed boxed as a long, the same integer the read produced after formatting and
            // parsing.
            writevalue(x, address);
            return;
        }
    }
}
