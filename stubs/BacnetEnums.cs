// Stand-in for the SCADA BACnet client driver's enums, which can't be had. The numbers are BACnet's
// own; every spelling the form uses is a member of the same value.
namespace ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client
{
    /// <summary>
    /// BACnet object types.
    /// </summary>
    public enum BacnetObject
    {
        OBJECT_ANALOG_INPUT = 0,
        BacnetObjectAnalogInput = 0,
        OBJECT_ANALOG_VALUE = 2,
        ObjectAnalogValue = 2,
        AnalogValue = 2,
        ANALOG_VALUE = 2,
        analogValue = 2,
        analog_value = 2,
        OBJECT_BINARY_INPUT = 3,
        OBJECT_BINARY_OUTPUT = 4,
        OBJECT_BINARY_VALUE = 5,
        BinaryValue = 5,
        BINARY_VALUE = 5,
        binaryValue = 5,
        binary_value = 5,
        OBJECT_DEVICE = 8,
        OBJECT_MULTI_STATE_INPUT = 13,
        OBJECT_MULTI_STATE_VALUE = 19,
        MultistateValue = 19
    }

    /// <summary>
    /// BACnet property identifiers.
    /// </summary>
    public enum BacnetProperty
    {
        DESCRIPTION = 28,
        PRESENT_VALUE = 85,
        PresentValue = 85,
        BacnetPropertyPresentValue = 85,
        PropPresentValue = 85,
        presentValue = 85,
        present_value = 85
    }

    /// <summary>
    /// BACnet application data types: the application tag times 16.
    /// </summary>
    public enum BacnetValueType
    {
        UNSIGNED_INT = 32,
        Unsigned = 32,
        MultiState = 32,
        REAL = 64,
        Real = 64,
        BacnetReal = 64,
        real = 64,
        CHARACTER_STRING = 112,
        ENUMERATED = 144,
        Enumerated = 144,
        bacnetbinarypv = 144
    }
}
