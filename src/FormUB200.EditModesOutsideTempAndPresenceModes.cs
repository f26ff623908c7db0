/*
 * Sends edits made on the UB200 form's mode, presence-mode and outside-temperature controls to the
 * device in thisdevice, as BACnet present-value writes. Every checkbox handler, while allowwrite
 * is set, first writes 1 to binary value 12 and then calls writemaskvalue on analog value 20 with
 * a one-bit mask, passing the mask itself when checked and 0 when unchecked. The radio-button
 * handlers write a state number to multi-state value 0 or 1, and only for the button that has just
 * become checked. The outside-temperature box pauses ReadingTimer while it has focus and keeps its
 * starting text. On Return or on leaving, it checks the number and writes it to analog value 11,
 * putting the kept text back when the input is rejected.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio
{
    public partial class FormUB200 : Form
    {
        /// <summary>
        /// Checkbox for the time edit mode; its mask is 128, which is 2^7, a single bit.
        /// </summary>
        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            // While allowwrite is false the handler sends nothing, so a change to Checked made in
            // that state does not reach the device.
            if (allowwrite)
            {
                // Both branches make the same two calls in the same order; they differ only in the
                // second argument to writemaskvalue.
                if (this.Chb_EditModes_Time.Checked == true)
                {
                    // Binary value 12 gets 1 before analog value 20 is touched, both when the box
                    // is checked and when it is cleared.
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // The mask and the value are both 128 here, so the value argument carries
                    // exactly the masked bit; analog value 20 is addressed as REAL with the CLR
                    // type double.
                    this.writemaskvalue(128, 128, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // When the box is cleared, the same mask 128 is passed with value 0 in place
                    // of 128.
                    this.writemaskvalue(128, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }

            }
        }

        /// <summary>
        /// Checkbox for the presence edit mode; its mask is 256, which is 2^8, written to the same
        /// analog value 20 as the time checkbox.
        /// </summary>
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Checked passes 256 as the value and cleared passes 0, after the same write of 1
                // to binary value 12.
                if (this.Chb_EditModes_PresenceMode.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 256 in the checked branch.
                    this.writemaskvalue(256, 256, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 256, value 0.
                    this.writemaskvalue(256, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }

        /// <summary>
        /// Checkbox for the time-program edit mode; its mask is 1024, which is 2^10.
        /// </summary>
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_EditModes_TimeProgram.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 1024 when checked.
                    this.writemaskvalue(1024, 1024, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 1024, value 0.
                    this.writemaskvalue(1024, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }
        private void TimeSynchronize()
        {
            
        }

        private void BtInitialization_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Commits the outside temperature when Return is pressed, using the same check and the
        /// same write as the Leave handler.
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Keys other than Return do nothing here, so ReadingTimer stays paused from the
                // Enter handler while the user types.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts a value only when exactly one comparison holds. For -200
                    // both comparisons are true, so it is rejected. For 0 only the first is true,
                    // so it is accepted. For 200 both are false, so it is rejected. The accepted
                    // range is therefore above -200 and up to 199.99.
                    if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) <= -200))
                    {
                        // The text is parsed again for the write and sent as a REAL to analog
                        // value 11, present value.
                        this.writevalue(Convert.ToDouble(TbOutsideTemp.Text),
                        new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                        ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 11),
                        BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(double), -1));
                    }
                    else
                    {
                        // The message and the caption use the same text, which writes the limits
                        // with comma decimal separators.
                        string message = ("Only number (-199,99 -> +199,99)");
                        string caption = ("Only number (-199,99 -> +199,99)");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, caption, buttons);
                        // Puts back the text captured in TbOutsideTemp_Enter, so a rejected entry
                        // does not stay in the box.
                        TbOutsideTemp.Text = lastvalue;
                    }
                   // Reached after Return whether the value was accepted or rejected. If parsing
                   // throws, control goes to the catch, which does not re-enable the timer, so it
                   // stays off until the Leave handler runs.
                   ReadingTimer.Enabled = true;
                }
            }
            catch(Exception)
            {
                string message = ("Only number (-199,99 -> +199,99)");
                string caption = ("Only number (-199,99 -> +199,99)");
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, caption, buttons);
                // The same restore as in the rejected-range branch.
                TbOutsideTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs when the box gains focus. It pauses ReadingTimer and records the text, and both of
        /// these are undone or used by the KeyDown and Leave handlers.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            // With the timer off, nothing driven by its ticks runs while the user is typing in
            // this box.
            ReadingTimer.Enabled = false;
            // lastvalue is the fallback text that every rejection path writes back into the box.
            lastvalue = TbOutsideTemp.Text;
        }

        /// <summary>
        /// Checks and writes the value again when focus leaves the box, so a value already
        /// confirmed with Return is sent a second time at this point.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same range rule as in KeyDown: values above -200 and up to 199.99 are written,
                // and anything else is rejected.
                if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) <= -200))
                {
                    // Sent as a REAL to the same analog value 11, present value, as the Return
                    // path.
                    this.writevalue(Convert.ToDouble(TbOutsideTemp.Text),
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 11),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    string message = ("Only number (-199,99 -> +199,99)");
                    string caption = ("Only number (-199,99 -> +199,99)");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(message, caption, buttons);
                    // A rejected value is replaced by the text that was in the box when it gained
                    // focus.
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = ("Only number (-199,99 -> +199,99)");
                string caption = ("Only number (-199,99 -> +199,99)");
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, caption, buttons);
                // Non-numeric text also falls back to lastvalue.
                TbOutsideTemp.Text = lastvalue;
            }
            // This line is outside the try/catch, so the timer resumes every time the box loses
            // focus, whatever the input was.
            ReadingTimer.Enabled = true;
        }

        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            TimeSynchronize();
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

       /*---------------------------Page 2 - RADIO BUTTONS---------------------------------*/
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // Writes are skipped while allowwrite is false, the same gate the checkbox handlers
            // use.
            if (allowwrite)
            {
                // CheckedChanged fires both for the button that loses the check and for the one
                // that gains it. Testing Checked limits the write to the newly selected button, so
                // one switch sends one value.
                if (this.Rb_PresenceMode_SET_Comfort.Checked == true)
                {
                    // Multi-state value 0 takes 1 for Comfort, 2 for Precomfort and 3 for Economy.
                    // The value type is UNSIGNED_INT, which matches the BACnet rule that
                    // multi-state present values count from 1.
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 0),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Only the button that has become checked writes.
                if (this.Rb_PresenceMode_SET_Precomfort.Checked == true)
                {
                    // Precomfort writes 2 to multi-state value 0.
                    this.writevalue(2, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Economy.Checked == true)
                {
                    // Economy writes 3 to multi-state value 0.
                    this.writevalue(3, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 0), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Only the newly checked button writes; the one losing the check sends nothing.
                if (this.Rb_PresenceMode_SET_Day.Checked == true)
                {
                    // Multi-state value 1 is a separate group: Day writes 1, Night 2, Depression
                    // 3, Auto 4 and Party 5.
                    this.writevalue(1, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Night.Checked == true)
                {
                    // Night writes 2 to multi-state value 1.
                    this.writevalue(2, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Depression.Checked == true)
                {
                    // Depression writes 3 to multi-state value 1.
                    this.writevalue(3, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Auto.Checked == true)
                {
                    // Auto writes 4 to multi-state value 1.
                    this.writevalue(4, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Party.Checked == true)
                {
                    // Party writes 5 to multi-state value 1, the highest state written by any
                    // radio button here.
                    this.writevalue(5, new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice, ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.UNSIGNED_INT, typeof(int), -1));
                }
            }
        }

        /*---------------------------Page 2 - CHECKBOXES---------------------------------*/

        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // These checkboxes use the same two-step write as the edit-mode checkboxes: 1 to
            // binary value 12, then writemaskvalue on analog value 20.
            if (allowwrite)
            {
                // Unlike the radio buttons, checkboxes write in both states, so clearing one also
                // reaches the device.
                if (this.Chb_PresenceMode_Allowed_Comfort.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // The mask is 2048, which is 2^11; checked passes 2048 as the value.
                    this.writemaskvalue(2048, 2048, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 2048, value 0.
                    this.writemaskvalue(2048, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }

        /// <summary>
        /// The Precomfort allowed checkbox uses mask 4096, which is 2^12.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 4096 when checked.
                    this.writemaskvalue(4096, 4096, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 4096, value 0.
                    this.writemaskvalue(4096, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }

        /// <summary>
        /// The Economy allowed checkbox uses mask 8192, which is 2^13, the highest bit passed to
        /// writemaskvalue in this file.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Economy.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 8192 when checked.
                    this.writemaskvalue(8192, 8192, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 8192, value 0.
                    this.writemaskvalue(8192, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }

        /// <summary>
        /// The Day allowed checkbox passes mask 2048, which is 2^11, to analog value 20.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Day.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 2048 when checked.
                    this.writemaskvalue(2048, 2048, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 2048, value 0.
                    this.writemaskvalue(2048, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }

        /// <summary>
        /// The Night allowed checkbox passes mask 4096, which is 2^12, to analog value 20.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Night.Checked == true)
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Mask and value are both 4096 when checked.
                    this.writemaskvalue(4096, 4096, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));
                }
                else
                {
                    this.writevalue(1,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.ENUMERATED, typeof(int), -1));
                    // Cleared branch: mask 4096, value 0, after the usual write of 1 to binary
                    // value 12.
                    this.writemaskvalue(4096, 0, 25,
                    new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetFullAddress(this.thisdevice,
                    ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20),
                    BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(double), -1));

                }
            }
        }
    }
}
