using System.Windows.Forms;
using Xunit;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio.Tests
{
    /// <summary>
    /// The checks and error paths the jobs rest on.
    /// </summary>
    public class ErrorPathTests
    {
        [Fact]
        public void TemperatureBoxesRejectOutOfRangeAndNonNumbersAndRestoreTheText()
        {
            using (Window w = new Window(s =>
            {
                s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 12, -1);
                s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 13, 1);
            }))
            {
                w.Select(3);
                w.Type("Tb_Temperature_SetDayHeatingTemp", "250");
                w.Press(Keys.Enter, true);
                Window.Answer("Only number (-199,99 -> +199,99)", DialogResult.OK);
                w.Expect("Tb_Temperature_SetDayHeatingTemp", "21.00");
                w.Ui(() => w.Get<TextBox>("Tb_Temperature_SetDayHeatingTemp").Text = "abc");
                w.Press(Keys.Enter, true);
                Window.Answer("Only number (-199,99 -> +199,99)", DialogResult.OK);
                w.Expect("Tb_Temperature_SetDayHeatingTemp", "21.00");
                Assert.Equal(21.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 5));

                w.Type("Tb_Temperature_SetNightHeatingTemp", "-300");
                w.Begin(() => w.Get<TextBox>("Tb_Temperature_SetDayHeatingTemp").Focus());
                Window.Answer("Only number (-199,99 -> +199,99)", DialogResult.OK);
                w.Expect("Tb_Temperature_SetNightHeatingTemp", "18.00");
                Assert.Equal(18.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 6));

                // Inside the -3..3 of the stand-in's file, outside the -1..1 read from AV12/AV13.
                w.Type("Tb_Temperature_SetTempCorrection", "1.5");
                w.Press(Keys.Enter, true);
                Window.Answer("Value out of range", DialogResult.OK);
                w.Expect("Tb_Temperature_SetTempCorrection", "0.50");
                Assert.Equal(0.5, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 2));
            }
        }

        [Fact]
        public void PbandAndOutputValueRejectOutOfRangeAndEmptyText()
        {
            using (Window w = new Window())
            {
                w.Select(2);
                w.Type("Tb_ControllerSettings_Pband", "7000");
                w.Press(Keys.Enter, true);
                Window.Answer("P band", DialogResult.OK);
                w.Expect("Tb_ControllerSettings_Pband", "2.0");
                w.Ui(() => w.Get<TextBox>("Tb_ControllerSettings_Pband").Text = "");
                w.Press(Keys.Enter, true);
                Window.Answer("P band", DialogResult.OK);
                w.Expect("Tb_ControllerSettings_Pband", "2.0");
                Assert.Equal(20.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 17));

                w.Select(5);
                w.Type("Tb_Outputs_ManualOverHeat_Value", "150");
                w.Press(Keys.Enter, true);
                Window.Answer("Only number (0 -> 100)", DialogResult.OK);
                w.Expect("Tb_Outputs_ManualOverHeat_Value", "0");
                Assert.Equal(0.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 0));
            }
        }

        [Fact]
        public void ReadErrorAsksAgainUntilNo()
        {
            using (Window w = new Window())
            {
                w.Client.NetworkLayer = new StandInController(Window.Data("OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 788", ""));
                w.Press(Keys.F5, true);
                Window.Answer("Read error!", DialogResult.Yes);
                Window.Answer("Read error!", DialogResult.No);
                // The read goes on with what the failed attempt left in the slot: no value.
                w.Expect("TbModulHexa", "");
                Assert.Equal("UB200", w.Text("LbModul"));
                Assert.Equal("UB200", w.Ui(() => w.Form.Text));
            }
        }

        [Fact]
        public void OnlyTheSingleOutputRModelHidesTheCoolOutput()
        {
            using (Window w = new Window(s => s.Set(BacnetObject.OBJECT_ANALOG_INPUT, 0, 61477)))
            {
                Assert.Equal("R-UB200-01", w.Text("LbModul"));
                Assert.Equal("R-UB200-01", w.Ui(() => w.Form.Text));
                w.Select(5);
                Assert.True(w.Ui(() => w.Get<CheckBox>("ChbManualOverCool").Visible && w.Get<Button>("btoutcool").Visible));
            }
            using (Window w = new Window(s => s.Set(BacnetObject.OBJECT_ANALOG_INPUT, 0, 61476)))
            {
                Assert.Equal("R-UB100-01", w.Text("LbModul"));
                Assert.Equal("R-UB100-01", w.Ui(() => w.Form.Text));
                w.Select(5);
                Assert.False(w.Ui(() => w.Get<CheckBox>("ChbManualOverCool").Visible || w.Get<TextBox>("Tb_Outputs_ManualOverCool_Value").Visible
                    || w.Get<Label>("label29").Visible || w.Get<Button>("btoutcool").Visible || w.Get<Label>("LbDOCool").Visible));
                Assert.Equal("Heat/Cool", w.Text("LbDOHeat"));
                Assert.Equal("H/C", w.Text("btoutheat"));
            }
        }
    }
}
