namespace UI_BACnet
{
    /// <summary>
    /// A small window that shows the given text while the form waits for the device.
    /// </summary>
    public class WaitDialog : System.Windows.Forms.Form
    {
        public WaitDialog(string text)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Dock = System.Windows.Forms.DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label.Text = text;
            this.Controls.Add(label);
            this.ClientSize = new System.Drawing.Size(200, 60);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.Text = text;
        }
    }
}
