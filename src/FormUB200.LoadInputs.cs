/*
 * Sets the texts of the four digital input boxes from READDATA slots 42–45, after the usual wait
 * dialog and tabindex wait. Slots 42 and 43 choose between regulation enable and disable for DI1
 * and DI2. Slots 44 and 45 choose between normally open and normally close.
 */
namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        private void inputs()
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
            // \\ start data
            if (READDATA[42] == "1")
            {
                // Only the exact string "1" gives the enable text. "0", any other digit, empty
                // text or null all give the disable text, and the three slots below use the same
                // comparison.
                this.CbInputsDI1regulationDI1.Text = "Regulation enable";
            }
            else
            {
                this.CbInputsDI1regulationDI1.Text = "Regulation disable";
            }
            // *** CbInputsDI1regulationDI2 ***
            if (READDATA[43] == "1")
            {
                this.CbInputsDI1regulationDI2.Text = "Regulation enable";
            }
            else
            {
                this.CbInputsDI1regulationDI2.Text = "Regulation disable";
            }
            // *** CbInputsNormalStateDI1 ***
            if (READDATA[44] == "1")
            {
                // For the normal state slots, "1" maps to "Normally open" and anything else to
                // "Normally close".
                this.CbInputsNormalStateDI1.Text = "Normally open";
            }
            else
            {
                this.CbInputsNormalStateDI1.Text = "Normally close";
            }
            // *** CbInputsNormalStateDI2 ***
            if (READDATA[45] == "1")
            {
                this.CbInputsNormalStateDI2.Text = "Normally open";
            }
            else
            {
                this.CbInputsNormalStateDI2.Text = "Normally close";
            }
            // \\ end data
            waitDialog.Close();
        }
    }
}
