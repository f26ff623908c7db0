using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio
{
    public partial class FormUB200 : Form
    {
        /// <summary>
        /// Both modes write the same two objects: binary value 12 is set to 1, then analog value 19
        /// goes through writemaskvalue with 96 and 24. The modes differ only in the second
        /// argument, 0 for None and 32 for Presence.
        /// </summary>
        private void CbQuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With allowwrite cleared, changing the selection updates only the combo box and sends
            // nothing to the device.
            if (allowwrite)
            {
                // The match is on the exact display text, so any other item, or a renamed item,
                // falls through both checks and writes nothing.
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                {
                    this.writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                    // writemaskvalue receives the analog object's full address, including the REAL
                    // type and double, so it writes a floating-point present value just as the
                    // plain writes do.
                    this.writemaskvalue(96, 0, 24, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));
                }
                // This is a separate if rather than else-if, but the two texts exclude each other,
                // so at most one branch runs.
                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                {
                    this.writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Only the 32 here differs from the None branch; the 96 and 24 arguments and
                    // the target, analog value 19, are the same.
                    this.writemaskvalue(96, 32, 24, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));
                }
            }
        }

        /// <summary>
        /// lastvalue is one field shared by every box, so each Enter overwrites it. The value
        /// restored after bad input is therefore the text of the box that most recently gained
        /// focus, which is normally the box being edited.
        /// </summary>
        private void TbShowTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Showtime.Text;
        }

        private void TbLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
        }

        private void TbSuperLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        private void Tb_ControllerSettings_Pband_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Pband.Text;
        }

        /// <summary>
        /// Only Return commits the value; other keys pass through without writing. The conversion
        /// runs inside the try, so text that is not a number, including an empty box, raises
        /// FormatException and lands in the catch.
        /// </summary>
        private void TbPband_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The non-short-circuit & means both conversions always run. Because the value
                    // is stored as tenths, the accepted range 0 to 6553.5 maps to 0 to 65535 on
                    // the device.
                    if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 17), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                        // The device holds P band in tenths, so the entered value is scaled up by
                        // 10. For example, 12.5 is written as 125.
                        writevalue(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10.0, address);
                        // The write is followed by a read of the same object into READDATA slot
                        // 22, so the box shows what the device holds rather than what was typed.
                        readvalue(22, address, "{0:F1}");
                        // The read-back is scaled down again, so a stored 125 becomes 12.5 and is
                        // shown as "12.5" with one decimal.
                        double pband = Convert.ToDouble(READDATA[22]) / 10.0;
                        Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", pband);
                    }
                    else
                    {
                        // Out-of-range numbers are not written; the box is simply reset to the
                        // text it had on Enter.
                        string text = "Only number (0 -> 6553,5)";
                        string caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                    // This runs only on Return. It clears the flag, so the Leave that follows does
                    // not write the same value a second time.
                    valuechanged = false;
                }
            }
            catch (Exception)
            {
                // A parse failure, or any exception from the write or read-back, ends here. The
                // box is restored to lastvalue, and valuechanged is left as it was.
                string text = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        private void TbPband_Leave(object sender, EventArgs e)
        {
            // Leave only writes when valuechanged was set since the last Return or Leave, so
            // moving focus away without editing sends nothing.
            if (valuechanged)
            {
                // Apart from the valuechanged gate, this is the same validate, scale by 10, write,
                // and read-back sequence as the Return path in TbPband_KeyDown.
                try
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 17), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                        writevalue(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10.0, address);
                        readvalue(22, address, "{0:F1}");
                        double pband = Convert.ToDouble(READDATA[22]) / 10.0;
                        Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", pband);
                    }
                    else
                    {
                        string text = "Only number (0 -> 6553,5)";
                        string caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (0 -> 65535)";
                    string caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
                // The flag is cleared after every attempt, valid or not, so the next Leave writes
                // only after a new change.
                valuechanged = false;
            }
        }

        private void TbIconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 65535 inclusive; both bounds are checked because & does not
                    // short-circuit.
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 18), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                        // Unlike P band, no factor is applied, so the double goes to the device as
                        // entered.
                        writevalue(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text), address);
                        readvalue(23, address, "{0:F0}");
                        // The read-back string is shown directly, with no conversion back.
                        Tb_ControllerSettings_Iconst.Text = READDATA[23];
                    }
                    else
                    {
                        string text = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
            valuechanged = false;
        }

        /// <summary>
        /// Writes only when valuechanged is set; otherwise leaving the box does nothing, and the
        /// text is neither checked nor restored.
        /// </summary>
        private void TbIconst_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    // This path repeats the Return path of TbIconst_KeyDown: range check, binary
                    // value 12 set to 1, write, then read-back into slot 23.
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 18), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(1, new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
                        writevalue(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text), address);
                        readvalue(23, address, "{0:F0}");
                        Tb_ControllerSettings_Iconst.Text = READDATA[23];
                    }
                    else
                    {
                        string text = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (0 -> 65535)";
                    string caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
                valuechanged = false;
            }
        }

        private void TbIconst_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        private void TbTimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TbTimeSchedStep_Leave(object sender, EventArgs e)
        {
        }

        private void TbTimeSchedStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }

        private void TbEditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TbEditReturnTime_Leave(object sender, EventArgs e)
        {
        }

        private void TbEditReturnTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        private void TbTempStep_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TbTempStep_Leave(object sender, EventArgs e)
        {
        }

        private void TbTempStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// Writes the temperature sensor correction to analog value 16 on Return. Binary value 12
        /// is not touched, and there is no read-back, so the box keeps the typed text.
        /// </summary>
        private void TbTempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The ^ (XOR) is true only when exactly one comparison holds, which accepts
                    // values above -200 and up to 199.99. For example, 5 gives true ^ false and
                    // passes; -200 gives true ^ true and is rejected; 250 gives false ^ false and
                    // is rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 16), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        // The corrected value is written unscaled, as typed.
                        writevalue(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text), address);
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached for non-numeric or empty text, or if the write throws; the box is reset
                // to its text from Enter.
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Does not check valuechanged, so every time focus leaves the box its text is checked
        /// again and, if valid, written again, even when it was not edited.
        /// </summary>
        private void TbTempSensCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same XOR range test as on Return: the value must be above -200 and at most
                // 199.99.
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= -200.0)
                {
                    BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 16), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                    writevalue(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text), address);
                }
                else
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        private void TbTempSensCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
        }

        /// <summary>
        /// Stores the manual heat-output text so an invalid entry can be undone.
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Outputs_ManualOverHeat_Value.Text;
        }

        /// <summary>
        /// Sends the manual heat-output value to analog value 0 on Return. The same object is set
        /// to 100 when ChbManualOverheat is checked.
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR test passes when the value is at most 100 but above -0.1. So 0 and
                    // 100 are accepted, while -0.1 and 100.5 are rejected.
                    if (Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= 100.0 ^ Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= -0.1)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        // There is no scaling and no read-back; the box keeps what was typed.
                        writevalue(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text), address);
                    }
                    else
                    {
                        string text = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on every Leave without a valuechanged check, so an unedited valid value is written
        /// again each time focus moves away.
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same window as the Return path: above -0.1 and at most 100.
                if (Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= 100.0 ^ Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= -0.1)
                {
                    BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                    writevalue(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text), address);
                }
                else
                {
                    string text = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// This mirrors the manual heat-output handlers but targets analog value 1. No check box
        /// handler in this class drives this object.
        /// </summary>
        private void TbManualovercool_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values above -0.1 and up to 100; anything else shows the message and
                    // restores lastvalue.
                    if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100.0 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text), address);
                    }
                    else
                    {
                        string text = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Validates and writes to analog value 1 whenever focus leaves, whether or not the text
        /// changed.
        /// </summary>
        private void TbManualovercool_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100.0 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
                {
                    BacnetFullAddress address = new BacnetFullAddress(this.thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                    writevalue(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text), address);
                }
                else
                {
                    string text = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the manual cool-output text as the value to restore on bad input.
        /// </summary>
        private void TbManualovercool_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
        }

        /// <summary>
        /// Checking the box writes 1 to binary value 0 and then 100 to analog value 0. Unchecking
        /// writes only 0 to binary value 0, so the analog value and the text box keep their last
        /// contents.
        /// </summary>
        private void ChbManualOverheat_CheckedChanged(object sender, EventArgs e)
        {
            // Without allowwrite, toggling the box changes nothing on the device.
            if (allowwrite)
            {
                if (ChbManualOverheat.Checked)
                {
                    // Binary value 0 is written before the level, so the level write follows the
                    // switch write in that order.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(1, address);
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                    // Forces the heat-output level to its upper limit of 100.
                    writevalue(100, address);
                    // Setting Text from code raises neither KeyDown nor Leave, so the box is
                    // updated without a second write.
                    Tb_Outputs_ManualOverHeat_Value.Text = "100";
                }
                else
                {
                    // Unchecking only clears binary value 0 and leaves the analog value at its
                    // last level.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(0, address);
                }
            }
        }
    }
}
