using System.Windows.Forms;
using Xunit;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio.Tests
{
    /// <summary>
    /// One test a job of the window, on the stand-in controller.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsTheModelAndHidesTheCoolOutputOfTheSingleOutputModel()
        {
            using (Window w = new Window("controller.txt"))
            {
                Assert.Equal("788", w.Text("TbModulHexa"));
                Assert.Equal("UB200", w.Text("LbModul"));
                Assert.Equal("UB200", w.Ui(() => w.Form.Text));
                Assert.True(w.Ui(() => w.Get<Button>("btoutcool").Visible));
            }
            using (Window w = new Window(Window.Data("OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 788", "OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 789")))
            {
                Assert.Equal("UB100", w.Text("LbModul"));
                Assert.Equal("UB100", w.Ui(() => w.Form.Text));
                Assert.False(w.Ui(() => w.Get<Button>("btoutcool").Visible || w.Get<Label>("LbDOCool").Visible));
                Assert.Equal("Heat/Cool", w.Text("LbDOHeat"));
                Assert.Equal("H/C", w.Text("btoutheat"));
            }
        }
    }
}
