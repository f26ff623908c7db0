namespace Caldelio
{
    /// <summary>
    /// The time scheduler window; no control of FormUB200 opens it.
    /// </summary>
    public class FormScheduler : System.Windows.Forms.Form
    {
    }
}
