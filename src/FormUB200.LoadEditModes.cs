/*
 * Ticks or clears each edit mode checkbox on the allowed operations page from one bit of READDATA
 * slot 25. It uses the same wait dialog and tabindex polling as the other page loaders. Bits 2048
 * to 32768 of the same slot are decoded by presencemode instead.
 */
using System;

namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        /// <summary>
        /// Every checkbox is set in both directions, so no state from an earlier load carries over.
        /// For example, slot 25 = "259" (256+2+1) ticks temperature correction, day temperature and
        /// presence mode, and clears the other seven.
        /// </summary>
        private void allowedoperationsmodes()
        {
            // \\ Dialog
            WaitDialog waitDialog = new WaitDialog("Reading...");
            waitDialog.StartPosition = FormStartPosition.CenterScreen;
            waitDialog.Show(this);
            waitDialog.Refresh();
            // No READDATA slot is read until tabindex reaches 100.
            while (tabindex != 100)
            {
                System.Threading.Thread.Sleep(500);
            }
            // \\ start data
            /* EDIT MODE TEMP CORRECTION */
            if ((Convert.ToInt64(READDATA[25]) & 1) > 0)
            {
                // Slot 25 is parsed again with Convert.ToInt64 for each test. Text that is not an
                // integer throws at the first test, before any checkbox changes.
                this.Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                this.Chb_EditModes_TempCorrection.Checked = false;
            }
            /* EDIT MODE DAY TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 2) > 0)
            {
                this.Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_DayTemp.Checked = false;
            }
            /* EDIT MODE NIGHT TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 4) > 0)
            {
                this.Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_NightTemp.Checked = false;
            }
            /* EDIT MODE DEPRESSION TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 8) > 0)
            {
                this.Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_DepressTemp.Checked = false;
            }
            /* EDIT MODE COOLING DAY TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 16) > 0)
            {
                this.Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            /* EDIT MODE COOLING NIGHT TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 32) > 0)
            {
                this.Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            /* EDIT MODE COOLING DEPRESSION TEMP */
            if ((Convert.ToInt64(READDATA[25]) & 64) > 0)
            {
                this.Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            /* EDIT MODE TIME */
            if ((Convert.ToInt64(READDATA[25]) & 128) > 0)
            {
                this.Chb_EditModes_Time.Checked = true;
            }
            else
            {
                this.Chb_EditModes_Time.Checked = false;
            }
            /* EDIT MODE PRESENCE MODE */
            if ((Convert.ToInt64(READDATA[25]) & 256) > 0)
            {
                this.Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                this.Chb_EditModes_PresenceMode.Checked = false;
            }
            /* EDIT MODE TIME PROGRAM */
            if ((Convert.ToInt64(READDATA[25]) & 1024) > 0)
            {
                // After bit 256 the next bit tested is 1024, so bit 512 has no checkbox on this
                // page.
                this.Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                this.Chb_EditModes_TimeProgram.Checked = false;
            }
            // \\ end data
            waitDialog.Close();
        }
    }
}
