/*
 * Runs each job of the window against a StandInController built from a data file. After each edit,
 * the test reads the controller's values to see what the window wrote. Each test opens its own
 * window in a using block. Pages are chosen by index as the tests use them: 0 presence mode (shown
 * first), 1 edit modes, 2 controller settings, 3 temperatures, 4 inputs and 5 outputs.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio.Tests
{
    /// <summary>
    /// One test a job of the window, on the stand-in controller.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsTheModelAndHidesTheCoolOutputOfTheSingleOutputModel()
        {
            // controller.txt holds AI0 as 788. This shows as hex text 788 and model UB200, whose
            // cool output button stays visible.
            using (Window w = new Window("controller.txt"))
            {
                Assert.Equal("788", w.Text("TbModulHexa"));
                Assert.Equal("UB200", w.Text("LbModul"));
                Assert.Equal("UB200", w.Ui(() => w.Form.Text));
                Assert.True(w.Ui(() => w.Get<Button>("btoutcool").Visible));
            }
            // With AI0 ending at 789 the model is UB100. This hides the cool output and names the
            // heat output Heat/Cool and H/C.
            using (Window w = new Window(Window.Data("OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 788", "OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 789")))
            {
                Assert.Equal("UB100", w.Text("LbModul"));
                Assert.Equal("UB100", w.Ui(() => w.Form.Text));
                Assert.False(w.Ui(() => w.Get<Button>("btoutcool").Visible || w.Get<Label>("LbDOCool").Visible));
                Assert.Equal("Heat/Cool", w.Text("LbDOHeat"));
                Assert.Equal("H/C", w.Text("btoutheat"));
            }
        }

        [Fact]
        public void J2_StatusFollowsTheController()
        {
            using (Window w = new Window())
            {
                // These values are set while the window runs, so they show only once the polling
                // reads them.
                w.Set(BacnetObject.OBJECT_ANALOG_INPUT, 1, 40);
                w.Set(BacnetObject.OBJECT_ANALOG_INPUT, 3, 22.5);
                w.Set(BacnetObject.OBJECT_BINARY_INPUT, 0, 0);
                w.Set(BacnetObject.OBJECT_BINARY_INPUT, 1, 1);
                w.Set(BacnetObject.OBJECT_BINARY_OUTPUT, 0, 0);
                w.Set(BacnetObject.OBJECT_BINARY_OUTPUT, 1, 1);
                w.Set(BacnetObject.OBJECT_MULTI_STATE_INPUT, 1, 2);
                // Waiting on the mode text, which comes from MSI1 set to 2, gives the polling time
                // to reach the other values. TbSetTempCorr and TbOutsideTemp come unchanged from
                // the data file's AV2 and AV11.
                Window.WaitFor(() => w.Text("TbActMode") == "Precomfort/Night");
                Assert.Equal("40%", w.Text("TbPIDHeat"));
                Assert.Equal("22.50°C", w.Text("TbActTemp"));
                Assert.Equal("0.50°C", w.Text("TbSetTempCorr"));
                Assert.Equal("5.20", w.Text("TbOutsideTemp"));
                // A binary value of 1 turns its button light green and 0 leaves another colour.
                // BI0 and BI1 drive btdi1 and btdi2, and BO0 and BO1 drive the heat and cool
                // output buttons.
                Assert.NotEqual(Color.LightGreen, w.Ui(() => w.Get<Button>("btdi1").BackColor));
                Assert.Equal(Color.LightGreen, w.Ui(() => w.Get<Button>("btdi2").BackColor));
                Assert.NotEqual(Color.LightGreen, w.Ui(() => w.Get<Button>("btoutheat").BackColor));
                Assert.Equal(Color.LightGreen, w.Ui(() => w.Get<Button>("btoutcool").BackColor));
                // The status strip shows the client's last status by its enum name.
                Assert.Equal("BacnetClientOk", w.Ui(() => w.Item("toolStripStatusSTATUS").Text));
                Assert.Equal("EEPROM OK", w.Ui(() => w.Item("toolStripStatusEeprom").Text));
                Assert.Equal("1", w.Ui(() => w.Item("toolStripStatusCOMMISSIONING").Text));
            }
        }

        [Fact]
        public void J3_PresenceModePageLoadsAndWritesModes()
        {
            using (Window w = new Window(s =>
            {
                s.Set(BacnetObject.OBJECT_MULTI_STATE_VALUE, 0, 2);
                s.Set(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1, 3);
                // AV20 = 2048 + 16384 + 1 = 18433.
                s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 20, 2048 | 16384 | 1);
            }))
            {
                Assert.True(w.Ui(() => w.Get<GroupBox>("groupBox10").Enabled && w.Get<GroupBox>("groupBox13").Enabled));
                Assert.False(w.Ui(() => w.Get<GroupBox>("groupBox9").Enabled || w.Get<GroupBox>("groupBox12").Enabled));
                Assert.True(w.Checked("Rb_PresenceMode_SET_Precomfort"));
                Assert.True(w.Checked("Rb_PresenceMode_SET_Depression"));
                Assert.True(w.Checked("Chb_PresenceMode_Allowed_Comfort") && w.Checked("Chb_PresenceMode_Allowed_Day"));
                Assert.True(w.Checked("Chb_PresenceMode_Allowed_Auto"));
                Assert.False(w.Checked("Chb_PresenceMode_Allowed_Night") || w.Checked("Chb_PresenceMode_Allowed_Party"));

                w.Check("Rb_PresenceMode_SET_Night");
                // Choosing Night writes 2 to MSV1.
                Assert.Equal(2.0, w.Value(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1));
                w.Check("Chb_PresenceMode_Allowed_Auto", false);
                // Unchecking Auto clears 16384 from 18433, leaving 2049. BV12 is also expected to
                // read 1 after the write.
                Assert.Equal(2048.0 + 1, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 20));
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 12));
            }
        }

        [Fact]
        public void J4_EditModesFollowAndSetTheirBits()
        {
            // AV20 = 1 + 4 + 512 + 1024 = 1541.
            using (Window w = new Window(s => s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 20, 1 | 4 | 512 | 1024)))
            {
                w.Select(1);
                Assert.True(w.Checked("Chb_EditModes_TempCorrection") && w.Checked("Chb_EditModes_NightTemp") && w.Checked("Chb_EditModes_TimeProgram"));
                Assert.False(w.Checked("Chb_EditModes_DayTemp") || w.Checked("Chb_EditModes_PresenceMode"));

                w.Check("Chb_EditModes_DayTemp");
                // Checking DayTemp adds 2: 1541 + 2 = 1543, and the other bits are kept.
                Assert.Equal(1.0 + 2 + 4 + 512 + 1024, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 20));
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 12));
            }
        }

        [Fact]
        public void J5_ControllerSettingsLoadAndWrite()
        {
            // AV19 = 64 + 4 = 68, which loads as Presence, residential, relative and heat-only
            // disabled.
            using (Window w = new Window(s => s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 19, 64 | 4)))
            {
                w.Select(2);
                Assert.True(w.Checked("RbPmResidential") && w.Checked("RbTcRelative") && w.Checked("Chb_ControllerSettings_HeatOnly_Disable"));
                Assert.True(w.Checked("Chb_ControllerSettings_Showmode_Temp"));
                Assert.Equal("Presence", w.Text("Cb_ControllerSettings_QuickEditMode"));
                // AV17 is 20 in the file, and the box shows a tenth of it.
                Assert.Equal("2.0", w.Text("Tb_ControllerSettings_Pband"));

                w.Check("Rb_ControllerSettings_TempCorr_Absolute");
                // Choosing absolute correction writes 1 to BV3.
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 3));

                w.Type("Tb_ControllerSettings_Pband", "2.5");
                w.Press(Keys.Enter);
                // 2.5 confirmed with Enter is written as 25.
                Assert.Equal(25.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 17));
                Assert.Equal("2.5", w.Text("Tb_ControllerSettings_Pband"));
                w.Type("Tb_ControllerSettings_Pband", "3");
                // Right arrow changes no text, so the typed 3 stays pending in the Pband box.
                w.Press(Keys.Right);

                w.Type("Tb_ControllerSettings_Iconst", "450");
                // Typing into Iconst moved the focus off Pband, and that wrote 3 as 30 before
                // Enter is pressed here.
                Assert.Equal(30.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 17));
                w.Press(Keys.Enter);
                Assert.Equal(450.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 18));
                Assert.Equal("450", w.Text("Tb_ControllerSettings_Iconst"));

                w.Ui(() => w.Get<ComboBox>("Cb_ControllerSettings_QuickEditMode").SelectedItem = "None");
                // None writes 4: 68 loses its 64 and keeps the 4. Presence then writes 32 + 4 =
                // 36.
                Assert.Equal(4.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 19));
                w.Ui(() => w.Get<ComboBox>("Cb_ControllerSettings_QuickEditMode").SelectedItem = "Presence");
                Assert.Equal(32.0 + 4, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 19));

                w.Check("Chb_ControllerSettings_HeatOnly_Enable");
                // HeatOnly Enable adds 1 (37), and Disable clears it again (36).
                Assert.Equal(1.0 + 32 + 4, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 19));
                w.Check("Chb_ControllerSettings_HeatOnly_Disable");
                Assert.Equal(32.0 + 4, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 19));
            }
        }

        [Fact]
        public void J6_TemperaturePageLoadsAndWritesOnEnterAndOnLeave()
        {
            using (Window w = new Window())
            {
                w.Select(3);
                // Loaded values show with two decimals.
                Assert.Equal("0.50", w.Text("Tb_Temperature_SetTempCorrection"));
                Assert.Equal("21.00", w.Text("Tb_Temperature_SetDayHeatingTemp"));
                Assert.Equal("28.00", w.Text("Tb_Temperature_SetDepressionCoolingTemp"));
                Assert.Equal("-3.00", w.Text("Tb_Temperature_MinRelativeTempCorrection"));
                Assert.Equal("30.00", w.Text("Tb_Temperature_MaxUserSettingsTemp"));

                w.Type("Tb_Temperature_SetDayHeatingTemp", "22.5");
                w.Press(Keys.Enter);
                // Enter writes 22.5 to AV5, and the box is shown again as 22.50.
                Assert.Equal(22.5, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 5));
                Assert.Equal("22.50", w.Text("Tb_Temperature_SetDayHeatingTemp"));

                w.Type("Tb_Temperature_SetNightCoolingTemp", "26.5");
                // Moving the focus away writes the night cooling box without Enter.
                w.Ui(() => w.Get<TextBox>("Tb_Temperature_SetDayHeatingTemp").Focus());
                Assert.Equal(26.5, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 9));
                Assert.Equal("26.50", w.Text("Tb_Temperature_SetNightCoolingTemp"));

                w.Type("Tb_Temperature_SetTempCorrection", "-2");
                w.Press(Keys.Enter);
                // -2 is inside the -3..3 correction range of the data file.
                Assert.Equal(-2.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 2));

                // A key that changes no text keeps the edit pending, so leaving the box writes it.
                string[] boxes = { "SetTempCorrection", "SetDayHeatingTemp", "SetNightHeatingTemp", "SetDepressionHeatingTemp", "SetDayCoolingTemp", "SetNightCoolingTemp", "SetDepressionCoolingTemp", "MinRelativeTempCorrection", "MaxRelativeTempCorrection", "MinUserSettingsTemp", "MaxUserSettingsTemp" };
                // Each box's AV instance, in the same order as the names.
                uint[] instances = { 2, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15 };
                // The min correction gets -1 and the max 1. This way the correction value 1 fits
                // both the file's -3..3 and the new -1..1.
                double[] values = { 1, 1, 1, 1, 1, 1, 1, -1, 1, 1, 1 };
                for (int i = 0; i < boxes.Length; i++)
                {
                    w.Type("Tb_Temperature_" + boxes[i], values[i].ToString());
                    w.Press(Keys.Right);
                }
                // Moving the focus back writes the last pending box, MaxUserSettingsTemp.
                w.Ui(() => w.Get<TextBox>("Tb_Temperature_SetTempCorrection").Focus());
                for (int i = 0; i < boxes.Length; i++)
                {
                    Assert.Equal(values[i], w.Value(BacnetObject.OBJECT_ANALOG_VALUE, instances[i]));
                }
            }
        }

        [Fact]
        public void J7_InputsPageWritesTheChosenItems()
        {
            using (Window w = new Window())
            {
                w.Select(4);
                // These items come from BV8 and BV11 in the data file.
                Assert.Equal("Regulation enable", w.Text("CbInputsDI1regulationDI1"));
                Assert.Equal("Normally close", w.Text("CbInputsNormalStateDI2"));

                w.Ui(() => w.Get<ComboBox>("CbInputsDI1regulationDI1").SelectedItem = "Regulation disable");
                // Regulation disable writes 0 to BV8; Normally open writes 1 to BV11.
                Assert.Equal(0.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 8));
                w.Ui(() => w.Get<ComboBox>("CbInputsNormalStateDI2").SelectedItem = "Normally open");
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 11));
            }
        }

        [Fact]
        public void J8_OutputsPageWritesManualValues()
        {
            using (Window w = new Window())
            {
                w.Select(5);
                Assert.False(w.Checked("ChbManualOverheat"));

                // Turning manual heat on writes 1 to BV0 and 100 to AV0, and the value box shows
                // 100.
                w.Check("ChbManualOverheat");
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 0));
                Assert.Equal(100.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 0));
                Assert.Equal("100", w.Text("Tb_Outputs_ManualOverHeat_Value"));

                w.Type("Tb_Outputs_ManualOverCool_Value", "40");
                w.Press(Keys.Enter);
                // Enter on the cool value writes 40 to AV1.
                Assert.Equal(40.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 1));

                w.Check("Chbmanualchangeover");
                // Manual changeover writes 1 to BV14.
                Assert.Equal(1.0, w.Value(BacnetObject.OBJECT_BINARY_VALUE, 14));
            }
        }

        [Fact]
        public void J9_OutsideTemperatureIsNotPolledWhileEditedAndWrittenOnEnter()
        {
            using (Window w = new Window())
            {
                // Typing starts an edit that the polling leaves alone while it is pending.
                w.Type("TbOutsideTemp", "7.5");
                w.Set(BacnetObject.OBJECT_ANALOG_VALUE, 11, 9);
                // The sleep gives the polling time to see AV11 change to 9. The box must still
                // show the typed 7.5.
                System.Threading.Thread.Sleep(2500);
                Assert.Equal("7.5", w.Text("TbOutsideTemp"));

                w.Press(Keys.Enter);
                // Enter then writes 7.5 over the controller's 9.
                Assert.Equal(7.5, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 11));
            }
        }

        [Fact]
        public void J10_F5AndRefreshReadTheModelAndTheSelectedPageAgain()
        {
            using (Window w = new Window())
            {
                w.Set(BacnetObject.OBJECT_ANALOG_INPUT, 0, 789);
                w.Set(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1, 2);
                // F5 reads the model and the shown presence page again: 789 gives UB100, and MSV1
                // at 2 checks Night.
                w.Press(Keys.F5);
                Assert.Equal("UB100", w.Text("LbModul"));
                Assert.True(w.Checked("Rb_PresenceMode_SET_Night"));

                w.Select(4);
                w.Set(BacnetObject.OBJECT_BINARY_VALUE, 8, 0);
                // Refresh reads the selected inputs page again, so BV8 at 0 shows Regulation
                // disable.
                w.Ui(() => w.Item("refreshToolStripMenuItem").PerformClick());
                Assert.Equal("Regulation disable", w.Text("CbInputsDI1regulationDI1"));
            }
        }

        [Fact]
        public void J11_CloseStopsReadingAndReleasesTheNetworkLayer()
        {
            using (Window w = new Window())
            {
                // Close is started with Begin, and the test then waits for the network layer to
                // become null.
                w.Begin(() => w.Item("closeToolStripMenuItem").PerformClick());
                Window.WaitFor(() => w.Client.NetworkLayer == null);
            }
            // A reading thread still running would now meet the missing network layer and ask
            // to read again.
            System.Threading.Thread.Sleep(1000);
            // Once the window is disposed and the wait is over, no form may stay open.
            Assert.Empty(Application.OpenForms);
        }
    }
}
