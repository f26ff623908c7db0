/*
 * Polls a BACnet device in a loop that runs while the end field equals 1, storing formatted
 * property values in the READDATA string array by slot number. Each pass first serves a one-off
 * read or write request signalled by the readbuffer or writebuffer flag at bufferaddress. While
 * the client's LastStatus is not BacnetClientOk, it asks the user in a Yes/No dialog whether to
 * retry. It then reads one group of points chosen by tabindex, and resets tabindex to 100 so that
 * group is read only once. Finally it reads a fixed set of inputs, values and the device
 * description on every pass. The flags, buffer fields and tabindex are form fields that this loop
 * consumes and resets.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;
using System.Threading;


namespace Caldelio
{
    public partial class FormUB200 : Form
    {
        /// <summary>
        /// This method reads and writes to and from the BACnet device. 
        /// </summary>
        private void readdata()
        {

            // The condition is checked only at the top of each pass, so a change to end takes
            // effect only after the current pass finishes. That includes any open error dialog and
            // every read in the pass.
            while (end == 1)
            {
                // One address variable is rebuilt before each read. Every address targets
                // thisdevice and PRESENT_VALUE, except the device description read near the end,
                // which uses DESCRIPTION.
                BacnetFullAddress address;

                // A requested single read stores its result at READDATA[bufferindex], formatted
                // with the format field rather than a literal format string like the cyclic reads
                // below. It runs before the write request, so if both flags are set in one pass,
                // the read returns the value from before the write to the same bufferaddress.
                if (readbuffer)
                {
                    READDATA[bufferindex] = string.Format(format, thisbacnetClient.ReadPropertyValue(bufferaddress));
                    // Retry loop: while LastStatus is not BacnetClientOk, the user gets a Yes/No
                    // box. Yes repeats the read and No leaves the loop. MessageBox.Show blocks, so
                    // no further polling happens until the user answers.
                    while (thisbacnetClient.LastStatus != BacnetClient.BacnetClientStatus.BacnetClientOk)
                    {
                        string message = "Try to read again?";
                        string caption = "Read error!";
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        DialogResult result = MessageBox.Show(message, caption, buttons);
                        // On No, READDATA[bufferindex] keeps the string formatted from the last
                        // failed read attempt.
                        if (result == DialogResult.No) break;
                        READDATA[bufferindex] = string.Format(format, thisbacnetClient.ReadPropertyValue(bufferaddress));

                    }
                    // The flag is cleared both after success and after a No answer. A failed
                    // request is therefore not repeated on later passes unless the flag is set
                    // again.
                    readbuffer = false;
                }

                if (writebuffer)
                {
                    // Same request pattern as the read above: writebufferdata goes to
                    // bufferaddress, with a Yes/No retry while LastStatus is not BacnetClientOk.
                    thisbacnetClient.WritePropertyValue(bufferaddress, writebufferdata);
                    while (thisbacnetClient.LastStatus != BacnetClient.BacnetClientStatus.BacnetClientOk)
                    {
                        string message = "Try to write again?";
                        string caption = "Write error!";
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        DialogResult result = MessageBox.Show(message, caption, buttons);
                        if (result == DialogResult.No) break;
                        thisbacnetClient.WritePropertyValue(bufferaddress, writebufferdata);

                    }
                    // Cleared after success or a No answer, so each write request is sent once
                    // plus any retries the user accepts.
                    writebuffer = false;
                }

                // tabindex picks one group of reads for slots that are not refreshed every pass.
                // Each group ends by setting tabindex to 100, which matches none of the cases 0 to
                // 5. A group is therefore read once each time tabindex is set, and the later tests
                // in the same pass are skipped. Slots follow fixed offsets: analog value n goes to
                // slot n + 5 and binary value n to slot n + 34. For example, AV 20 goes to slot 25
                // and BV 2 to slot 36.
                if (tabindex == 0)
                {
                    // Binary values are read as UNSIGNED_INT into Int32, and analog values as REAL
                    // into Double. Group 0 reads BV 2, the two multi-state values and AV 20.
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 2), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(36, "{0:F0}", address);

                    // Multi-state values 0 and 1 go to slots 50 and 51. They are read as REAL into
                    // Double, unlike the multi-state input at the end of the loop, which uses
                    // UNSIGNED_INT and Int32.
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 0), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(50, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_VALUE, 1), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(51, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(25, "{0:F0}", address);

                    tabindex = 100;
                }
                // Group 1 reads only AV 20 into slot 25, a point that group 0 also reads.
                if (tabindex == 1)
                {


                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(25, "{0:F0}", address);


                    tabindex = 100;
                }
                // Group 2 reads AV 16 to 19 into slots 21 to 24 and BV 2 to 7 into slots 36 to 41.
                // Of those analog values, only AV 16 and 17 are formatted with two decimals.
                if (tabindex == 2)
                {

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 16), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(21, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 17), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(22, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 18), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(23, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE,
                       BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(24, "{0:F0}", address);

                    // BV 2 is also read in group 0 and lands in the same slot 36, so either tab
                    // refreshes it.
                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 2), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(36, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 3), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(37, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 4), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(38, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 5), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(39, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 6), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(40, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 7), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(41, "{0:F0}", address);

                    tabindex = 100;
                }
                // Group 3 reads AV 5 to 10 into slots 10 to 15 and AV 12 to 15 into slots 17 to
                // 20, all with two decimals. AV 11 (slot 16) is left out here because the
                // unconditional reads below refresh it on every pass.
                if (tabindex == 3)
                {

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 5), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(10, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 6), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(11, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 7), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(12, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 8), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(13, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 9), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(14, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 10), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(15, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 12), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(17, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 13), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(18, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 14), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(19, "{0:F2}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 15), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(20, "{0:F2}", address);

                    tabindex = 100;
                }
                // Group 4 reads BV 8 to 11 into slots 42 to 45 (8 + 34 = 42).
                if (tabindex == 4)
                {

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 8), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(42, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 9), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(43, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 10), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(44, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 11), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(45, "{0:F0}", address);

                    tabindex = 100;


                }
                // Group 5 reads AV 0 and 1 into slots 5 and 6, BV 0 and 1 into slots 34 and 35,
                // and BV 14 into slot 48 (14 + 34).
                if (tabindex == 5)
                {

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 0), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(5, "{0:F0}", address);


                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 1), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.REAL, typeof(System.Double), -1);
                    readbacnetdata(6, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 0), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(34, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 1), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(35, "{0:F0}", address);

                    address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 14), BacnetProperty.PRESENT_VALUE,
                        BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                    readbacnetdata(48, "{0:F0}", address);

                    tabindex = 100;


                }

                //update for connection information
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_DEVICE, thisdevice.DeviceInstance), BacnetProperty.DESCRIPTION,
                    BacnetValueType.CHARACTER_STRING, typeof(System.String), -1);
                // The description comes from the device object whose instance is
                // thisdevice.DeviceInstance, read as CHARACTER_STRING into String. It is stored in
                // slot 101, beside status slot 100 and outside the 1 to 51 range used by the point
                // slots.
                readbacnetdata(101, "{0:F0}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_INPUT, 1), BacnetProperty.PRESENT_VALUE,
                   BacnetValueType.REAL, typeof(System.Double), -1);
                // From here every read runs on every pass, whatever tabindex holds. Analog inputs
                // 1 to 4 map directly to slots 1 to 4.
                readbacnetdata(1, "{0:F0}", address);
                // Slot 100 holds LastStatus from the AI1 read just before it. It therefore
                // reflects that single read, not the pass as a whole. BacnetClientOk means
                // success, the same test the retry loops use.
                READDATA[100] = thisbacnetClient.LastStatus.ToString();

                // Reading AI 2 after the status is stored means its outcome does not affect slot
                // 100.
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_INPUT, 2), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(2, "{0:F0}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_INPUT, 3), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                // AI 3 is the only analog input formatted with two decimals. AI 1, 2 and 4 use
                // none.
                readbacnetdata(3, "{0:F2}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_INPUT, 4), BacnetProperty.PRESENT_VALUE,
                   BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(4, "{0:F0}", address);

                // AV 2, 3, 4 and 11 are refreshed every pass into slots 7, 8, 9 and 16, keeping
                // the n + 5 offset, all with two decimals.
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 2), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(7, "{0:F2}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 3), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(8, "{0:F2}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 4), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(9, "{0:F2}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 11), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.REAL, typeof(System.Double), -1);
                readbacnetdata(16, "{0:F2}", address);

                // Binary inputs 0 and 1 go to slots 28 and 29, read as UNSIGNED_INT into Int32
                // like the binary values.
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_INPUT, 0), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                readbacnetdata(28, "{0:F0}", address);


                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_INPUT, 1), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                readbacnetdata(29, "{0:F0}", address);

                // Binary outputs 0 and 1 go to slots 32 and 33. These slots, like the other
                // unconditional ones, change on every pass, while group slots change only when
                // tabindex selects their group.
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_OUTPUT, 0), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                readbacnetdata(32, "{0:F0}", address);

                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_OUTPUT, 1), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                readbacnetdata(33, "{0:F0}", address);

                // Multi-state input 1 goes to slot 49. It is the last read of the pass before
                // control returns to the end check.
                address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_MULTI_STATE_INPUT, 1), BacnetProperty.PRESENT_VALUE,
                    BacnetValueType.UNSIGNED_INT, typeof(System.Int32), -1);
                readbacnetdata(49, "{0:F0}", address);



            }

            // This call sits after the loop, so it runs once, when end is no longer 1. Passes
            // inside the loop follow one another without this pause.
            Thread.Sleep(100);
        }
    }
}
