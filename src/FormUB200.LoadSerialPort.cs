/*
 * Declares serialport as a method with an empty body, so calling it changes nothing.
 */
namespace Caldelio
{
    using System.Windows.Forms;

    public partial class FormUB200 : Form
    {
        private void serialport()
        {
        }
    }
}
