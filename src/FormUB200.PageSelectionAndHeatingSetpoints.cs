/*
 * Loads a page's values when its tab is selected, and handles entry for the temperature correction
 * and heating setpoint boxes. Each box follows the same cycle. On focus, Enter saves its text in
 * lastvalue. The Enter key, or Leave while valuechanged is set, checks the range, passes the
 * number and a BacnetFullAddress to writevalue, calls readvalue for a READDATA slot and then shows
 * that slot. A rejected or unparsable entry shows a message and restores lastvalue. lastvalue and
 * valuechanged are single fields shared by every box.
 */
using System;

namespace Caldelio
{
    using System.Windows.Forms;
    using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

    public partial class FormUB200 : Form
    {
        /// <summary>
        /// Sets tabindex to the new page index (0–5) and then runs that page's loader. Every loader
        /// except temperature is wrapped in allowwrite = false and allowwrite = true. For example,
        /// selecting page 3 calls only temperature, which clears valuechanged instead.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabindex = tabControl1.SelectedIndex;
            if (tabControl1.SelectedIndex == 3)
            {
                temperature();
            }
            if (tabControl1.SelectedIndex == 5)
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                // presencemode also clears allowwrite and sets it again itself, so allowwrite is
                // true again only after both have finished.
                presencemode();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                regulatorsett();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputs();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
            // Runs after the loader has closed its wait dialog.
            this.BringToFront();
        }
        /// <summary>
        /// Validates and writes only on the Enter key; other keys pass through the try block
        /// without effect.
        /// </summary>
        private void TbSetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Enter))
                {
                    // With min <= max, the XOR accepts exactly min <= x <= max. For bounds -5 and
                    // 5: x = 3 gives true ^ false = true, x = -7 gives true ^ true = false, and x
                    // = 6 gives false ^ false = false. The bounds are the strings loaded from
                    // slots 17 and 18, parsed again on every check.
                    if (((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr))
                                ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))))
                    {
                        // Targets the present value of analog value instance 2, typed REAL and
                        // carried as Double. The day, night and depression heating boxes use
                        // instances 5, 6 and 7 in the same way.
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 2), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text), address);
                        // readvalue is passed slot 7 and a two-decimal format, and the box is then
                        // refilled from READDATA[7]. It therefore shows what that slot holds after
                        // the read, not the typed text.
                        readvalue(7, address, "{0:F2}");
                        Tb_Temperature_SetTempCorrection.Text = READDATA[7];

                    }
                    else
                    {
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string title = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        // Restores the text saved when the box received focus.
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached for any exception in the try, such as non-numeric text in the box or the
                // stored bounds, or anything thrown by writevalue or readvalue. It shows the same
                // range message as a rejected value and restores lastvalue.
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string title = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
            // Only Enter clears it, so the following Leave does not write the same value again.
            // Any other key leaves a pending edit for Leave to write.
            if (e.KeyCode == Keys.Enter)
            {
                valuechanged = false;
            }
        }
        /// <summary>
        /// Repeats the Enter key path for an edit still pending when focus leaves the box.
        /// </summary>
        private void TbSetTempCorrection_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if (((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr))
                                ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))))
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 2), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text), address);
                        readvalue(7, address, "{0:F2}");
                        Tb_Temperature_SetTempCorrection.Text = READDATA[7];


                    }
                    else
                    {
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string title = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }



                }
                catch (Exception)
                {
                    string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string title = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(message, title, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            // Cleared on every path through this method, whether the value was written, rejected
            // or threw, so each edit is handled by Leave at most once.
            valuechanged = false;
        }
        private void TbSetTempCorrection_Enter(object sender, EventArgs e)
        {
            // lastvalue is shared, so it holds the text of whichever box was entered most
            // recently.
            lastvalue = Tb_Temperature_SetTempCorrection.Text;


        }
        /// <summary>
        /// Same cycle as the temperature correction box, but with fixed bounds, device instance 5
        /// and READDATA slot 10.
        /// </summary>
        private void TbSetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Enter))
                {
                    // Accepts -200 < x <= 199.99. x = 21.5 gives true ^ false = true, x = 250
                    // gives false ^ false = false, and x = -200 gives true ^ true = false.
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99
                                ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 5), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text), address);
                        readvalue(10, address, "{0:F2}");
                        // Shows READDATA[10] after the write and readvalue call, not the typed
                        // text.
                        Tb_Temperature_SetDayHeatingTemp.Text = READDATA[10];

                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }



                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string title = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
            // Cleared even when the entry was rejected, so the following Leave does not show the
            // message a second time.
            if (e.KeyCode == Keys.Enter)
            {
                valuechanged = false;
            }
        }
        /// <summary>
        /// Acts only while valuechanged is true. The check, the instance 5 write and the slot 10
        /// refresh match the Enter key path.
        /// </summary>
        private void TbSetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99
                                ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 5), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text), address);
                        readvalue(10, address, "{0:F2}");
                        Tb_Temperature_SetDayHeatingTemp.Text = READDATA[10];

                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }



                }
                catch (Exception)
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string title = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(message, title, buttons);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            valuechanged = false;
        }


        /// <summary>
        /// Overwrites the shared lastvalue with this box's text when it receives focus.
        /// </summary>
        private void TbSetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }
        /// <summary>
        /// Night heating setpoint: same bounds and flow as day heating, writing to analog value
        /// instance 6 and refreshing from slot 11.
        /// </summary>
        private void TbSetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Enter))
                {
                    // As for day heating, -200 is rejected and 199.99 is accepted.
                    if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99
                                ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 6), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text), address);
                        readvalue(11, address, "{0:F2}");
                        Tb_Temperature_SetNightHeatingTemp.Text = READDATA[11];


                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }



                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string title = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
            if (e.KeyCode == Keys.Enter)
            {
                valuechanged = false;
            }
        }


        /// <summary>
        /// When no edit is pending, this only clears valuechanged.
        /// </summary>
        private void TbSetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            if (valuechanged)
            {
                try
                {
                    if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99
                                ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 6), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text), address);
                        readvalue(11, address, "{0:F2}");
                        Tb_Temperature_SetNightHeatingTemp.Text = READDATA[11];

                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }



                }
                catch (Exception)
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string title = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBox.Show(message, title, buttons);
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            valuechanged = false;
        }
        private void TbSetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            // A rejected night entry is restored from this saved text.
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }
        /// <summary>
        /// Depression heating setpoint: analog value instance 7, READDATA slot 12, same bounds as
        /// day and night heating.
        /// </summary>
        private void TbSetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Enter))
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99
                                ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= -200.0)
                    {
                        BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 7), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(Double), -1);

                        writevalue(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text), address);
                        readvalue(12, address, "{0:F2}");
                        // The box shows slot 12 after the readvalue call.
                        Tb_Temperature_SetDepressionHeatingTemp.Text = READDATA[12];

                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }



                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string title = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, title, buttons);
                // Restores lastvalue, the text saved when a box last received focus.
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
            // Clears valuechanged after an Enter press, so a later Leave does not run the check
            // again.
            if (e.KeyCode == Keys.Enter)
            {
                valuechanged = false;
            }
        }
    }
}
