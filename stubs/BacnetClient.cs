// Stand-in for the SCADA BACnet client driver's client, which can't be had: only the members the
// form calls. Requests go to the network layer, here the stand-in controller.
namespace ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client
{
    /// <summary>
    /// Reads and writes properties of BACnet objects through its network layer.
    /// </summary>
    public class BacnetClient
    {
        public enum BacnetClientStatus
        {
            BacnetClientOk = 0,
            BacnetClientError = 1
        }

        /// <summary>
        /// The outcome of the last read or write.
        /// </summary>
        public BacnetClientStatus LastStatus { get; private set; }

        /// <summary>
        /// The controller that answers the requests; null when the client is released.
        /// </summary>
        public StandInController NetworkLayer { get; set; }

        /// <summary>
        /// Returns the value converted to the address's .NET type, or null with the error status.
        /// </summary>
        public object ReadPropertyValue(BacnetFullAddress address)
        {
            LastStatus = BacnetClientStatus.BacnetClientError;
            StandInController controller = NetworkLayer;
            if (controller == null || address.Device == null)
            {
                return null;
            }
            object value = controller.Read(address.Device.DeviceInstance, address.ObjectId, address.Property);
            if (value == null)
            {
                return null;
            }
            try
            {
                value = System.Convert.ChangeType(value, address.Type, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
                return null;
            }
            LastStatus = BacnetClientStatus.BacnetClientOk;
            return value;
        }

        /// <summary>
        /// Stores the value in the device; the error status when the device does not hold the object.
        /// </summary>
        public void WritePropertyValue(BacnetFullAddress address, object value)
        {
            StandInController controller = NetworkLayer;
            bool written = controller != null && address.Device != null
                && controller.Write(address.Device.DeviceInstance, address.ObjectId, address.Property, value);
            LastStatus = written ? BacnetClientStatus.BacnetClientOk : BacnetClientStatus.BacnetClientError;
        }
    }
}
