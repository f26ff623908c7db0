// Stand-in for the SCADA BACnet client driver's enums, which can't be had: only the members the form
// uses, with BACnet's own numbers.
namespace ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client
{
    /// <summary>
    /// BACnet object types.
    /// </summary>
    public enum BacnetObject
    {
        OBJECT_ANALOG_INPUT = 0,
        OBJECT_ANALOG_VALUE = 2,
        OBJECT_BINARY_INPUT = 3,
        OBJECT_BINARY_OUTPUT = 4,
        OBJECT_BINARY_VALUE = 5,
        OBJECT_DEVICE = 8,
        OBJECT_MULTI_STATE_INPUT = 13,
        OBJECT_MULTI_STATE_VALUE = 19
    }

    /// <summary>
    /// BACnet property identifiers.
    /// </summary>
    public enum BacnetProperty
    {
        DESCRIPTION = 28,
        PRESENT_VALUE = 85
    }

    /// <summary>
    /// BACnet application data types: the application tag times 16.
    /// </summary>
    public enum BacnetValueType
    {
        UNSIGNED_INT = 32,
        REAL = 64,
        CHARACTER_STRING = 112,
        ENUMERATED = 144
    }
}
