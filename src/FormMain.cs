namespace Form_Main
{
    /// <summary>
    /// The start: opens the configuration window for one controller.
    /// </summary>
    public class FormMain
    {
        /// <summary>
        /// Index of the device the window is opened for; one device here.
        /// </summary>
        public static int deviceindex = 0;

        /// <summary>
        /// Arguments: the controller's data file and its device instance.
        /// </summary>
        [System.STAThread]
        public static void Main(string[] args)
        {
            ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient client = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetClient();
            client.NetworkLayer = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.StandInController(args[0]);
            ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetDevice device = new ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client.BacnetDevice();
            device.DeviceInstance = uint.Parse(args[1]);
            System.Windows.Forms.Application.Run(new Caldelio.FormUB200(device, client));
        }
    }
}
