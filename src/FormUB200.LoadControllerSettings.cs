/*
 * Fills the controller settings page from READDATA slots. Slots 36–41 each choose one of two
 * controls. Slots 21–23 fill the sensor correction, P-band and I-constant boxes. Slot 24 is read
 * as a bit field that drives the heat only, cool only, show mode and quick edit controls. A wait
 * dialog is shown before the tabindex polling loop and closed once every control has been set.
 */
using System;

namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        /// <summary>
        /// Slot 22 and slot 24 are parsed with Convert, so text that is not a number in those slots
        /// throws a FormatException out of this method.
        /// </summary>
        private void regulatorsett()
        {
            // \\ Dialog
            WaitDialog waitDialog = new WaitDialog("Reading...");
            waitDialog.StartPosition = FormStartPosition.CenterScreen;
            waitDialog.Show(this);
            // Show followed by Refresh paints the dialog at once, before the loop below blocks
            // this thread.
            waitDialog.Refresh();
            // Sleeps in 500 ms steps until tabindex equals 100. The tab handler sets tabindex to
            // the page index 0–5 just before calling this loader, so the loop ends only when
            // tabindex is set to 100 while this thread sleeps.
            while (tabindex != 100)
            {
                System.Threading.Thread.Sleep(500);
            }
            // \\ start data
            //*** Presence mode ***
            if (READDATA[36] == "1")
            {
                // Only the exact string "1" selects the first control. Any other text, such as
                // "0", "2" or null, falls to the else branch, and slots 37–41 below follow the
                // same rule.
                this.RbPmResidential.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }
            // *** TempCorrection ***
            if (READDATA[37] == "1")
            {
                this.Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                this.RbTcRelative.Checked = true;
            }
            // ***Valve exercise***
            if (READDATA[38] == "1")
            {
                this.Rb_ControllerSettings_ValveExcercise_ON.Checked = true;
            }
            else
            {
                this.RbValveExcerciseOff.Checked = true;
            }
            // ***ValvePolarity ***
            if (READDATA[39] == "1")
            {
                this.Chb_ControllerSettings_Valvepolarity_NO.Checked = true;
            }
            else
            {
                this.RbValvePolNCproFC.Checked = true;
            }
            // ***ResetTempCorrection***
            if (READDATA[40] == "1")
            {
                this.Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            }
            else
            {
                this.ResetTempCorrectionDisable.Checked = true;
            }
            // ***Regulation Type***
            if (READDATA[41] == "1")
            {
                this.Chb_ControllerSettings_RegulationType_PI.Checked = true;
            }
            else
            {
                this.RegulationTypePI.Checked = true;
            }
            //  ***TbControllerSettingsTSenscorr***
            this.Tb_ControllerSettings_TempSensCorr.Text = READDATA[21];
            //***TbControllerSettingsPband***
            double pband = Convert.ToDouble(READDATA[22]) / 10.0;
            // Slot 22 holds the P-band in tenths: "215" becomes 21.5 and is shown as "21.5", using
            // the current culture's decimal separator for both parsing and formatting.
            this.Tb_ControllerSettings_Pband.Text = String.Format("{0:F1}", pband);
            //  ***TbControllerSettingsIconstant***          
            this.Tb_ControllerSettings_Iconst.Text = READDATA[23];
            // ***ControllerSettings Config1****
            if ((Convert.ToInt64(READDATA[24]) & 1) > 0)
            {
                // Slot 24 bits are used as follows: 1 is heat only, 2 is cool only, 4, 8 and 16
                // are the three show mode boxes, and 32 and 64 set the quick edit mode. For
                // example, 37 (32+4+1) enables heat only, disables cool only, ticks only the
                // temperature show mode and sets quick edit to Presence.
                this.Chb_ControllerSettings_HeatOnly_Enable.Checked = true;
            }
            else
            {
                this.Chb_ControllerSettings_HeatOnly_Disable.Checked = true;
            }
            if ((Convert.ToInt64(READDATA[24]) & 2) > 0)
            {
                this.Chb_ControllerSettings_CoolOnly_Enable.Checked = true;
            }
            else
            {
                this.Chb_ControllerSettings_CoolOnly_Disable.Checked = true;
            }
            // All three show mode boxes are cleared first, so after the bit tests the only ones
            // left ticked are those whose bit is set.
            this.Chb_ControllerSettings_Showmode_Temp.Checked = false;
            this.Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            this.Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((Convert.ToInt64(READDATA[24]) & 4) > 0)
            {
                this.Chb_ControllerSettings_Showmode_Temp.Checked = true;
            }
            if ((Convert.ToInt64(READDATA[24]) & 8) > 0)
            {
                this.Chb_ControllerSettings_Showmode_OutTemp.Checked = true;
            }
            if ((Convert.ToInt64(READDATA[24]) & 16) > 0)
            {
                this.Chb_ControllerSettings_Showmode_Time.Checked = true;
            }
            // Between them, the two tests on mask 96 cover every value. The box gets "None" when
            // bits 32 and 64 are both clear, and "Presence" when either is set; 64 alone also
            // gives "Presence".
            if ((Convert.ToInt64(READDATA[24]) & 96) == 0)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((Convert.ToInt64(READDATA[24]) & 96) > 0)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            waitDialog.Close();
        }
    }
}
