/*
 * Loads the presence mode page from READDATA in three steps. Bit 1 of slot 36 decides which two of
 * four group boxes are enabled, slots 50 and 51 select the current presence and change mode
 * controls, and bits 2048–32768 of slot 25 tick the allowed mode checkboxes. allowwrite stays
 * false from before the first control is changed until after the wait dialog closes. The tab
 * handler also clears allowwrite and restores it around this call.
 */
using System;

namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        private void presencemode()
        {
            // \\ Dialog
            WaitDialog waitDialog = new WaitDialog("Reading...");
            waitDialog.StartPosition = FormStartPosition.CenterScreen;
            waitDialog.Show(this);
            waitDialog.Refresh();
            // Polls every 500 ms until tabindex is 100 before anything is read.
            while (tabindex != 100)
            {
                System.Threading.Thread.Sleep(500);
            }
            // \\ Start DATA
            allowwrite = false;
            //  ** Presence mode- Automatic ** Manual **
            if ((Convert.ToInt64(READDATA[36]) & 1) > 0)
            {
                // Only bit 1 of slot 36 is tested, so "1", "3" or "5" all take this branch: groups
                // 10 and 13 are enabled and 9 and 12 disabled. An even value gives the reverse.
                // The controller settings page reads the same slot but compares it with "1"
                // exactly.
                this.groupBox10.Enabled = true;
                this.groupBox9.Enabled = false;
                this.groupBox13.Enabled = true;
                this.groupBox12.Enabled = false;
            }
            else
            {
                this.groupBox9.Enabled = true;
                this.groupBox10.Enabled = false;
                this.groupBox12.Enabled = true;
                this.groupBox13.Enabled = false;
            }
            //*** actual presence mode automatic****
            if (READDATA[50] == "1")
            {
                // Slot 50 values 1, 2 and 3 pick comfort, precomfort or economy. Each of the three
                // controls is set true or false explicitly, so a value outside 1–3 leaves all
                // three unchecked.
                this.Rb_PresenceMode_SET_Comfort.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Comfort.Checked = false;
            }
            if (READDATA[50] == "2")
            {
                this.Rb_PresenceMode_SET_Precomfort.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Precomfort.Checked = false;
            }
            if (READDATA[50] == "3")
            {
                this.Rb_PresenceMode_SET_Economy.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Economy.Checked = false;
            }
            // ***change mode*****
            if (READDATA[51] == "1")
            {
                // Slot 51 works the same way over five choices: 1 is day, 2 night, 3 depression, 4
                // auto and 5 party. For example, "4" checks only auto and sets the other four to
                // false.
                this.Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Day.Checked = false;
            }
            if (READDATA[51] == "2")
            {
                this.Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Night.Checked = false;
            }
            if (READDATA[51] == "3")
            {
                this.Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if (READDATA[51] == "4")
            {
                this.Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if (READDATA[51] == "5")
            {
                this.Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Party.Checked = false;
            }

            /*PRESENCE MODE ALLOWED COMFORT DAY */
            if ((Convert.ToInt64(READDATA[25]) & 2048) > 0)
            {
                // Each of the first three bits drives a pair of checkboxes, so both boxes in a
                // pair always end up in the same state. For example, slot 25 = 18432 (2048+16384)
                // ticks comfort, day and auto, and clears the rest.
                this.Chb_PresenceMode_Allowed_Comfort.Checked = true;
                this.Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Comfort.Checked = false;
                this.Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            /*PRESENCE MODE ALLOWED PRECOMFORT NIGHT */
            if ((Convert.ToInt64(READDATA[25]) & 4096) > 0)
            {
                this.Chb_PresenceMode_Allowed_Precomfort.Checked = true;
                this.Chb_PresenceMode_Allowed_Night.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Precomfort.Checked = false;
                this.Chb_PresenceMode_Allowed_Night.Checked = false;
            }
            /*PRESENCE MODE ALLOWED ECONOMY DEPRESSION */
            if ((Convert.ToInt64(READDATA[25]) & 8192) > 0)
            {
                this.Chb_PresenceMode_Allowed_Economy.Checked = true;
                this.Chb_PresenceMode_Allowed_Depression.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Economy.Checked = false;
                this.Chb_PresenceMode_Allowed_Depression.Checked = false;
            }
            /*PRESENCE MODE ALLOWED AUTO */
            if ((Convert.ToInt64(READDATA[25]) & 16384) > 0)
            {
                // Auto and party each have a checkbox of their own, on bits 16384 and 32768.
                this.Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            /*PRESENCE MODE ALLOWED PARTY */
            if ((Convert.ToInt64(READDATA[25]) & 32768) > 0)
            {
                this.Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Party.Checked = false;
            }
            waitDialog.Close();
            // Restored only after every control has been set and the dialog has closed.
            allowwrite = true;
            // \\ END DATA
        }
    }
}
