// Stand-in for the SCADA BACnet client driver's addressing types, which can't be had: only the
// members the form calls.
namespace ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client
{
    /// <summary>
    /// Builds BACnet object identifiers.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// The object identifier: the object type in the upper 10 bits, the instance in the lower 22.
        /// </summary>
        public static uint GetObjectId(BacnetObject type, uint instance)
        {
            return ((uint)type << 22) | instance;
        }
    }

    /// <summary>
    /// One BACnet device on the network.
    /// </summary>
    public class BacnetDevice
    {
        public uint DeviceInstance { get; set; }
    }

    /// <summary>
    /// One property of one object of a device, with the .NET type its value is converted to.
    /// </summary>
    public class BacnetFullAddress
    {
        public BacnetFullAddress(BacnetDevice device, uint objectId, BacnetProperty property, BacnetValueType valueType, System.Type type, int arrayIndex)
        {
            Device = device;
            ObjectId = objectId;
            Property = property;
            ValueType = valueType;
            Type = type;
            ArrayIndex = arrayIndex;
        }

        public BacnetDevice Device { get; }
        public uint ObjectId { get; }
        public BacnetProperty Property { get; }
        public BacnetValueType ValueType { get; }
        public System.Type Type { get; }
        public int ArrayIndex { get; }
    }
}
