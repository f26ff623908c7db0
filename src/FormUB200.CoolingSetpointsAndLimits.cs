/*
 * Handles editing of seven temperature setpoint and limit text boxes, sending each accepted value
 * to a BACnet analog value object on thisdevice and then showing the value read back. For each
 * box, Enter saves the current text. A commit, either Return in a KeyDown handler or Leave while
 * valuechanged is set, does the following: parses the text, checks its range, writes
 * PRESENT_VALUE, reads it back through readvalue, and fills the box from READDATA. A rejected or
 * failing entry shows a message box and restores the saved text. All boxes share the valuechanged
 * flag, and each commit path clears it, so a Return commit stops the following Leave from writing
 * the same value again.
 */
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;
using System;
using System.Windows.Forms;
namespace Caldelio
{
    public partial class FormUB200 : Form
    {

        #region Zmena teploty vytapeni - snizena teplota vytapeni (SetDepressionHeatingTemp)
        /// <summary>
        /// Commits Tb_Temperature_SetDepressionHeatingTemp when focus leaves it, but only if
        /// valuechanged is set; the device object is analog value instance 7 and the read-back slot
        /// is READDATA[12].
        /// </summary>
        private void TbSetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            // With the flag clear, nothing is parsed or written, so moving focus through the box
            // leaves the device value untouched.
            if (valuechanged)
            {
                try
                {
                    // The XOR passes only when exactly one comparison holds, that is when the
                    // value is above -200 and at most 199.99: 25 gives true ^ false and passes,
                    // -200 gives true ^ true and fails, 250 gives false ^ false and fails. NaN
                    // makes both comparisons false and is rejected.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= -200d))
                    {
                        
                        // Addresses PRESENT_VALUE of analog value instance 7 as a REAL carried as
                        // a double; the same address object serves both the write and the
                        // read-back.
                        BacnetFullAddress setDepressionHeatingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 7), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        // The text is parsed again here; it is the same string that passed the
                        // check above, so the written number is the one that was validated.
                        writevalue(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text), setDepressionHeatingTemp);
                        // readvalue is given slot 12 and the two-decimal format, and the box is
                        // then set from READDATA[12]. The displayed text therefore comes from that
                        // slot rather than from what was typed; with {0:F2} a double 21.5 formats
                        // as 21.50.
                        readvalue(12, setDepressionHeatingTemp, "{0:F2}");
                        Tb_Temperature_SetDepressionHeatingTemp.Text = READDATA[12];
                    }
                    else
                    {
                        // No write happens on this path; the box goes back to lastvalue, the text
                        // captured by TbSetDepressionHeatingTemp_Enter.
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    // Covers parse failures and errors from writevalue or readvalue alike. If the
                    // write succeeded and only the read failed, the device can hold the new value
                    // while the box reverts to the old lastvalue text.
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            // Cleared on every path, including rejection and failure, so leaving the box again
            // without valuechanged being set writes nothing.
            valuechanged = false;
        }

        /// <summary>
        /// Saves the text present when the box gains focus. lastvalue is one field shared with the
        /// day, night and depression cooling boxes and the MinUserSettingsTemp box, so it holds
        /// this box's text only until another of those boxes is entered.
        /// </summary>
        private void TbSetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }
        #endregion Zmena teploty vytapeni - snizena teplota vytapeni (SetDepressionHeatingTemp)
        #region Zmena teploty chlazeni - denni teplota chlazeni (SetDayCoolingTemp)
        /// <summary>
        /// Commits the day cooling value on Return without waiting for focus to leave. It uses the
        /// same check, instance 8 and slot 13 as SetDayCoolingTemp_Leave; the two handlers must
        /// stay in step, since either one may be the one that writes.
        /// </summary>
        private void SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys other than Return skip the write and keep the flag below, so Leave still
                // writes the edit.
                if (e.KeyCode == Keys.Return)
                {
                    // Same accepted range as the heating box, above -200 and at most 199.99:
                    // 199.99 passes and 200 fails.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= -200d))
                    {
                        // Analog value instance 8 is paired with READDATA slot 13, here and in the
                        // Leave handler.
                        BacnetFullAddress setDayCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 8), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text), setDayCoolingTemp);
                        // The box is refilled from slot 13 after the read, so it shows the
                        // read-back value rather than the typed text.
                        readvalue(13, setDayCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetDayCoolingTemp.Text = READDATA[13];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        // Restores the text captured by SetDayCoolingTemp_Enter; nothing has been
                        // written on this path.
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                // Reached on a parse failure or an exception from writevalue or readvalue. With
                // Return the flag is still cleared below, so the following Leave does not repeat
                // the failed attempt.
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
            // Clearing here stops a value just committed with Return from being written a second
            // time when focus then leaves the box.
            if (e.KeyCode == Keys.Return)
            {
                valuechanged = false;
            }
        }

        /// <summary>
        /// Runs the same commit as the KeyDown path when focus leaves with valuechanged still set,
        /// for example after typing and tabbing away without pressing Return.
        /// </summary>
        private void SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    // A text that does not parse throws before writevalue is reached, so the
                    // device keeps its previous value.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= -200d))
                    {
                        BacnetFullAddress setDayCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 8), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text), setDayCoolingTemp);
                        readvalue(13, setDayCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetDayCoolingTemp.Text = READDATA[13];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            // Cleared even when the entry was rejected, so a later Leave with no new change set
            // writes nothing.
            valuechanged = false;
        }

        /// <summary>
        /// Captures the text before editing into the shared lastvalue field, which both the KeyDown
        /// and the Leave rejection paths restore from.
        /// </summary>
        private void SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }
        #endregion Zmena teploty chlazeni - denni teplota chlazeni (SetDayCoolingTemp)
        #region Zmena teploty chlazeni - noc teplota chlazeni (SetNightCoolingTemp)
        /// <summary>
        /// Return-key commit for the night cooling box, built like the day cooling one but
        /// targeting analog value instance 9 and READDATA slot 14.
        /// </summary>
        private void TbSetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values above -200 and at most 199.99: -150 passes, while -200 makes
                    // both comparisons true and fails.
                    if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= -200d))
                    {
                        BacnetFullAddress setNightCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 9), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text), setNightCoolingTemp);
                        // After the read the box shows READDATA[14] with two decimals, so a typed
                        // 18 appears as 18.00 if that is the value in the slot.
                        readvalue(14, setNightCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetNightCoolingTemp.Text = READDATA[14];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                // Also reached when the write succeeded but the read failed; the box then shows
                // the old lastvalue even though the device may hold the new value.
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
            // Return clears the flag even after an error, so the Leave that follows will not try
            // again.
            if (e.KeyCode == Keys.Return)
            {
                valuechanged = false;
            }
        }

        /// <summary>
        /// Leave commit for the night cooling box, run only when valuechanged is still set because
        /// no Return commit happened first.
        /// </summary>
        private void TbSetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= -200d))
                    {
                        // Instance 9 and slot 14 match the KeyDown handler; changing one without
                        // the other would make the two commit paths write to different objects.
                        BacnetFullAddress setNightCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 9), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text), setNightCoolingTemp);
                        readvalue(14, setNightCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetNightCoolingTemp.Text = READDATA[14];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            // Always cleared at the end, whatever the outcome above.
            valuechanged = false;
        }

        /// <summary>
        /// Overwrites the shared lastvalue with this box's text on focus.
        /// </summary>
        private void TbSetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }
        #endregion Zmena teploty chlazeni - noc teplota chlazeni (SetNightCoolingTemp)
        #region Zmena teploty chlazeni - snizena teplota chlazeni (SetDepressionCoolingTemp)
        /// <summary>
        /// Return-key commit for the depression cooling box, targeting analog value instance 10 and
        /// READDATA slot 15.
        /// </summary>
        private void TbSetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values above -200 and at most 199.99; anything else shows the
                    // message and restores lastvalue.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= -200d))
                    {
                        BacnetFullAddress setDepressionCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 10), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text), setDepressionCoolingTemp);
                        // The box is set from READDATA[15] after the read, replacing the typed
                        // text with the two-decimal read-back.
                        readvalue(15, setDepressionCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetDepressionCoolingTemp.Text = READDATA[15];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                // The box falls back to lastvalue, which this box's Enter handler set, provided no
                // other box that shares the field was entered in between.
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Clearing the flag after Return keeps the following Leave from writing the same
                // value again.
                valuechanged = false;
            }
        }

        /// <summary>
        /// Leave commit for the depression cooling box, used when focus moves away with
        /// valuechanged still set.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= -200d))
                    {
                        // Uses the same instance 10 and slot 15 as the KeyDown handler.
                        BacnetFullAddress setDepressionCoolingTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 10), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text), setDepressionCoolingTemp);
                        readvalue(15, setDepressionCoolingTemp, "{0:F2}");
                        Tb_Temperature_SetDepressionCoolingTemp.Text = READDATA[15];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            // Cleared on every path, including a rejected or failed entry.
            valuechanged = false;
        }

        /// <summary>
        /// Saves the pre-edit text into the shared lastvalue field.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }
        #endregion Zmena teploty chlazeni - snizena teplota chlazeni (SetDepressionCoolingTemp)
        #region Zmena teploty - minimalni relativni korekce (MinRelativeTempCorrection)
        /// <summary>
        /// Return-key commit for the minimum relative correction, targeting analog value instance
        /// 12 and READDATA slot 17. It has its own narrower range and its own saved-text field.
        /// </summary>
        private void TbMinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR with 0 and -200 accepts values above -200 and at most 0. -5 and 0
                    // pass; 0.5 fails because neither comparison holds; -200 fails because both
                    // hold.
                    if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0d) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= -200d))
                    {
                        // Instance 12 pairs with slot 17 in both commit handlers.
                        BacnetFullAddress minRelativeTempCorrection = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text), minRelativeTempCorrection);
                        readvalue(17, minRelativeTempCorrection, "{0:F2}");
                        Tb_Temperature_MinRelativeTempCorrection.Text = READDATA[17];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> 0)";
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        // Restores from valueminreltempcorr, set by
                        // TbMinRelativeTempCorrection_Enter rather than the shared lastvalue, so
                        // entering one of the lastvalue boxes does not change what this box
                        // reverts to.
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                // Parse errors and errors from writevalue or readvalue also revert to
                // valueminreltempcorr.
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Cleared only on Return, so a value committed here is not written again on Leave.
                valuechanged = false;
            }
        }

        /// <summary>
        /// Leave commit for the minimum relative correction, run only while valuechanged is set.
        /// </summary>
        private void TbMinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    // Same range as the KeyDown check, above -200 and at most 0; a positive value
                    // such as 1 is rejected.
                    if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0d) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= -200d))
                    {
                        // Instance 12 and slot 17 must stay the same as in
                        // TbMinRelativeTempCorrection_KeyDown.
                        BacnetFullAddress minRelativeTempCorrection = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text), minRelativeTempCorrection);
                        readvalue(17, minRelativeTempCorrection, "{0:F2}");
                        Tb_Temperature_MinRelativeTempCorrection.Text = READDATA[17];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> 0)";
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (-199,99 -> 0)";
                    string caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            // Cleared whatever the outcome, so a rejected entry is not retried on the next Leave.
            valuechanged = false;
        }

        /// <summary>
        /// Saves the pre-edit text in valueminreltempcorr, a field reserved for this box's
        /// rejection paths.
        /// </summary>
        private void TbMinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
        #endregion Zmena teploty - minimalni relativni korekce (MinRelativeTempCorrection)
        #region Zmena teploty - maximalni relativni korekce (MaxRelativeTempCorrection)
        /// <summary>
        /// Return-key commit for the maximum relative correction, targeting analog value instance
        /// 13 and READDATA slot 18, with its own saved-text field.
        /// </summary>
        private void TbMaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // (x <= 199.99) ^ (x <= 0) accepts values above 0 and at most 199.99: 3
                    // passes, 0 fails because both comparisons hold, and 250 fails because neither
                    // does.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 0d))
                    {
                        // Instance 13 pairs with slot 18 in both commit handlers.
                        BacnetFullAddress maxRelativeTempCorrection = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 13), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text), maxRelativeTempCorrection);
                        readvalue(18, maxRelativeTempCorrection, "{0:F2}");
                        Tb_Temperature_MaxRelativeTempCorrection.Text = READDATA[18];
                    }
                    else
                    {
                        string text = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        // Restores from valuemaxreltempcorr, which
                        // TbMaxRelativeTempCorrection_Enter sets, instead of the shared lastvalue.
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Clearing after Return stops Leave from writing the committed value a second
                // time.
                valuechanged = false;
            }
        }

        /// <summary>
        /// Leave commit for the maximum relative correction, run only when valuechanged is set.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    // Zero is rejected here as in KeyDown, because both comparisons are true for
                    // 0.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 0d))
                    {
                        BacnetFullAddress maxRelativeTempCorrection = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 13), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text), maxRelativeTempCorrection);
                        readvalue(18, maxRelativeTempCorrection, "{0:F2}");
                        Tb_Temperature_MaxRelativeTempCorrection.Text = READDATA[18];
                    }
                    else
                    {
                        string text = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            // Cleared on every path, so leaving again without a new change set does nothing.
            valuechanged = false;
        }

        /// <summary>
        /// Keeps this box's pre-edit text in valuemaxreltempcorr for its rejection paths.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }
        #endregion Zmena teploty - maximalni relativni korekce (MaxRelativeTempCorrection)
        #region Zmena teploty - minimalni uzivatelske nastaveni teploty (MinUserSettingsTemp)
        /// <summary>
        /// Return-key commit for the minimum user setting, targeting analog value instance 14 and
        /// READDATA slot 19, and restoring from the shared lastvalue.
        /// </summary>
        private void TbMinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values above -200 and at most 199.99, the same range as the setpoint
                    // boxes.
                    if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= -200d))
                    {
                        // Instance 14 pairs with slot 19 in both commit handlers.
                        BacnetFullAddress minUserSettingsTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 14), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text), minUserSettingsTemp);
                        // The box is then refilled from READDATA[19] with two decimals.
                        readvalue(19, minUserSettingsTemp, "{0:F2}");
                        Tb_Temperature_MinUserSettingsTemp.Text = READDATA[19];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        // Reverts to lastvalue, which holds this box's text only if no other box
                        // sharing that field was entered since.
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(text, caption, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Return clears the flag, even after an error, so the Leave that follows will not
                // write.
                valuechanged = false;
            }
        }

        /// <summary>
        /// Leave commit for the minimum user setting, used when focus moves away with valuechanged
        /// still set.
        /// </summary>
        private void TbMinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= -200d))
                    {
                        // Uses the same instance 14 and slot 19 as the KeyDown handler.
                        BacnetFullAddress minUserSettingsTemp = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 14), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                        writevalue(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text), minUserSettingsTemp);
                        readvalue(19, minUserSettingsTemp, "{0:F2}");
                        Tb_Temperature_MinUserSettingsTemp.Text = READDATA[19];
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(text, caption, buttons);
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(text, caption, buttons);
                    Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }
            }
            // Cleared at the end of every Leave, whether the value was written, rejected or
            // failed.
            valuechanged = false;
        }

        /// <summary>
        /// Saves this box's text into the shared lastvalue when it gains focus.
        /// </summary>
        private void TbMinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }
        #endregion Zmena teploty - minimalni uzivatelske nastaveni teploty (MinUserSettingsTemp)

    }
}
