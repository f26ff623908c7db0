/*
 * Turns operator actions on this form into BACnet writes and change flags. The two checkbox
 * handlers write present values to binary and analog value objects on thisdevice through
 * writevalue, and only while allowwrite is true. The setpoint and controller text boxes write
 * nothing: each change only sets the shared valuechanged flag. A menu item opens the scheduler as
 * a modal dialog, and Dispose releases the designer's components.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio
{
    public partial class FormUB200 : Form
    {
        private void ChbManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            BacnetFullAddress address;
            // If allowwrite is false, the checkbox still toggles on screen but nothing is sent to
            // the device.
            if (allowwrite)
            {
                if (ChbManualOverCool.Checked)
                {
                    // Checking writes 1 to binary value instance 1 as an ENUMERATED int, then 100
                    // to analog value instance 1 as a REAL double. The text box is then set to
                    // match the 100 that was written.
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(1, address);
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
                    writevalue(100, address);
                    Tb_Outputs_ManualOverCool_Value.Text = "100";
                }
                else
                {
                    // Unchecking writes 0 only to the binary value. The analog value and the text
                    // box keep the last value, for example 100 from an earlier check.
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 1), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// This handler and the eleven that follow share one rule: any edit, even an unfinished or
        /// non-numeric one, sets valuechanged. Nothing in this file clears the flag.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetDayHeatingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetNightHeatingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetDepressionHeatingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetDayCoolingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetNightCoolingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_SetDepressionCoolingTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_MinRelativeTempCorrection_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_MaxRelativeTempCorrection_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_MinUserSettingsTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_Temperature_MaxUserSettingsTemp_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void Tb_ControllerSettings_Pband_TextChanged(object sender, EventArgs e)
        {
            valuechanged = true;
        }

        private void schedulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormScheduler scheduler = new FormScheduler();
            // ShowDialog blocks this form until the scheduler window closes.
            scheduler.ShowDialog();
        }

        private void Chbmanualchangeover_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chbmanualchangeover.Checked)
                {
                    // Both branches target binary value instance 14. Checked writes 1 and
                    // unchecked writes 0, with no analog write and no text box update.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 14), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 14), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
                    writevalue(0, address);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer created no components; base.Dispose runs
            // in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
