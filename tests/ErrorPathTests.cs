/*
 * Checks that the window refuses bad entries, handles read errors and hides the cool output of the
 * R-UB100-01 model, all against the StandInController. Each rejection types text, confirms it with
 * Enter or by leaving the box, and closes the message found by its caption. The test then checks
 * that the box shows its old text again and that the controller's value did not change.
 */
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
        /// <summary>
        /// Types the text into the box and presses Enter; the message must show and the box get
        /// back its old text.
        /// </summary>
        private static void EnterRejected(Window w, string box, string text, string caption, string restored)
        {
            w.Type(box, text);
            w.Press(Keys.Enter, true);
            Window.Answer(caption, DialogResult.OK);
            // Seeing the old text again, not the typed text, shows the entry was refused before
            // any write.
            w.Expect(box, restored);
        }

        [Fact]
        public void TemperatureBoxesRejectOutOfRangeAndNonNumbersAndRestoreTheText()
        {
            using (Window w = new Window(s =>
            {
                // AV12 and AV13 give the correction box limits of -1 and 1. These are narrower
                // than the controller's own data, so the later 1.5 tests the limit read from the
                // device.
                s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 12, -1);
                s.Set(BacnetObject.OBJECT_ANALOG_VALUE, 13, 1);
            }))
            {
                w.Select(3);
                // 250 is past the fixed ±199.99 limit and "abc" is not a number. Both get the same
                // message, and AV5 keeps 21.
                EnterRejected(w, "Tb_Temperature_SetDayHeatingTemp", "250", "Only number (-199,99 -> +199,99)", "21.00");
                EnterRejected(w, "Tb_Temperature_SetDayHeatingTemp", "abc", "Only number (-199,99 -> +199,99)", "21.00");
                Assert.Equal(21.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 5));

                // The night box is left rather than confirmed with Enter, so the check runs when
                // the focus is lost. The focus change is started with Begin so that the message it
                // raises can be answered next.
                w.Type("Tb_Temperature_SetNightHeatingTemp", "-300");
                w.Begin(() => w.Get<TextBox>("Tb_Temperature_SetDayHeatingTemp").Focus());
                Window.Answer("Only number (-199,99 -> +199,99)", DialogResult.OK);
                w.Expect("Tb_Temperature_SetNightHeatingTemp", "18.00");
                Assert.Equal(18.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 6));

                // Inside the -3..3 of the stand-in's file, outside the -1..1 read from AV12/AV13.
                EnterRejected(w, "Tb_Temperature_SetTempCorrection", "1.5", "Value out of range", "0.50");
                // AV2 still holding 0.5 shows that the refused 1.5 was never written.
                Assert.Equal(0.5, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 2));
            }
        }

        [Fact]
        public void PbandAndOutputValueRejectOutOfRangeAndEmptyText()
        {
            using (Window w = new Window())
            {
                w.Select(2);
                // The box shows a tenth of AV17 (20 shows as 2.0). So 7000 and empty text must
                // both be refused, leaving AV17 at 20.
                EnterRejected(w, "Tb_ControllerSettings_Pband", "7000", "P band", "2.0");
                EnterRejected(w, "Tb_ControllerSettings_Pband", "", "P band", "2.0");
                Assert.Equal(20.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 17));

                w.Select(5);
                // The manual output takes 0 to 100, so 150 is refused and AV0 stays 0.
                EnterRejected(w, "Tb_Outputs_ManualOverHeat_Value", "150", "Only number (0 -> 100)", "0");
                Assert.Equal(0.0, w.Value(BacnetObject.OBJECT_ANALOG_VALUE, 0));
            }
        }

        [Fact]
        public void ReadErrorAsksAgainUntilNo()
        {
            using (Window w = new Window())
            {
                // The network layer is swapped after start, so the F5 read meets a controller
                // built from these lines and fails.
                w.Client.NetworkLayer = new StandInController(Window.Data("OBJECT_ANALOG_INPUT 0 PRESENT_VALUE 788", ""));
                w.Press(Keys.F5, true);
                // Yes asks for another attempt, which fails the same way; No stops asking.
                Window.Answer("Read error!", DialogResult.Yes);
                Window.Answer("Read error!", DialogResult.No);
                // The read goes on with what the failed attempt left in the slot: no value.
                w.Expect("TbModulHexa", "");
                // The model label and the title keep UB200 from the start, while the hex box is
                // emptied.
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
            // 61477 gives R-UB200-01, which keeps the cool output. 61476 gives R-UB100-01, which
            // hides every cool control and renames the heat label and button for the single
            // output.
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
