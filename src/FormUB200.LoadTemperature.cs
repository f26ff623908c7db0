/*
 * Copies temperature setpoints and limits from READDATA into the temperature page text boxes,
 * after the usual wait dialog and tabindex wait. Slots 17 and 18 are also kept in
 * valueminreltempcorr and valuemaxreltempcorr, the bounds that the temperature correction handlers
 * check entries against. valuechanged is then cleared, so the loaded text is not taken as a
 * pending edit.
 */
namespace Caldelio
{
    using System.Windows.Forms;
    using UI_BACnet;

    public partial class FormUB200 : Form
    {
        private void temperature()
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
            this.Tb_Temperature_SetTempCorrection.Text = READDATA[7];
            // Slots 10–15 map in order to day, night and depression heating, then day, night and
            // depression cooling. Slot 16 is not shown on this page.
            this.Tb_Temperature_SetDayHeatingTemp.Text = READDATA[10];
            this.Tb_Temperature_SetNightHeatingTemp.Text = READDATA[11];
            this.Tb_Temperature_SetDepressionHeatingTemp.Text = READDATA[12];
            this.Tb_Temperature_SetDayCoolingTemp.Text = READDATA[13];
            this.Tb_Temperature_SetNightCoolingTemp.Text = READDATA[14];
            this.Tb_Temperature_SetDepressionCoolingTemp.Text = READDATA[15];
            // *** Relative temp correction limits ***
            this.Tb_Temperature_MinRelativeTempCorrection.Text = READDATA[17];
            valueminreltempcorr = READDATA[17];
            this.Tb_Temperature_MaxRelativeTempCorrection.Text = READDATA[18];
            valuemaxreltempcorr = READDATA[18];
            // *** User settings limits ***
            this.Tb_Temperature_MinUserSettingsTemp.Text = READDATA[19];
            this.Tb_Temperature_MaxUserSettingsTemp.Text = READDATA[20];
            // Cleared after the boxes are filled, so a Leave handler that runs next finds no edit
            // to write back.
            valuechanged = false;
            // \\ end data
            waitDialog.Close();
        }
    }
}
