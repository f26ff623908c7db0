/*
 * Fills the outputs page from READDATA after the usual wait dialog and tabindex wait. Three
 * checkboxes come from flag slots 34, 35 and 48, where only "1" ticks a box. Two text boxes are
 * copied unchanged from slots 5 and 6, with no parsing or range check.
 */
namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        private void outputs()
        {
            // \\ Dialog
            WaitDialog waitDialog = new WaitDialog("Reading...");
            waitDialog.StartPosition = FormStartPosition.CenterScreen;
            waitDialog.Show(this);
            waitDialog.Refresh();
            while (tabindex != 100)
            {
                System.Threading.Thread.Sleep(500);
            }
            // \\ Manual Overheat
            if (READDATA[34] == "1")
            {
                // Each checkbox is set both ways, so a box ticked by an earlier load is cleared
                // when the slot no longer holds "1".
                this.ChbManualOverheat.Checked = true;
            }
            else
            {
                this.ChbManualOverheat.Checked = false;
            }
            // \\ Manual OverCool
            if (READDATA[35] == "1")
            {
                this.ChbManualOverCool.Checked = true;
            }
            else
            {
                this.ChbManualOverCool.Checked = false;
            }
            // \\ Manual change over
            if (READDATA[48] == "1")
            {
                // The change over flag sits at slot 48, apart from the 34–35 pair used for
                // overheat and overcool.
                this.Chbmanualchangeover.Checked = true;
            }
            else
            {
                this.Chbmanualchangeover.Checked = false;
            }
            // \\ Manual OverHeat RText
            this.Tb_Outputs_ManualOverHeat_Value.Text = READDATA[5];
            // \\ Manual OverCool RText
            this.Tb_Outputs_ManualOverCool_Value.Text = READDATA[6];
            // \\ Dialog
            waitDialog.Close();
        }
    }
}
