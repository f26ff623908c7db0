// Stand-in for the room heating/cooling controller on the BACnet network, which can't be had. It
// holds the objects and values of one controller, read from a data file such as controller.txt, and
// answers the client's requests as the network layer.
namespace ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client
{
    /// <summary>
    /// One controller: its device instance and the values of its objects' properties.
    /// </summary>
    public class StandInController
    {
        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        private readonly uint deviceInstance;

        /// <summary>
        /// Reads lines of "object-type instance property value"; the device object's line gives the
        /// device instance. A value that is a number is held as a double, any other as text.
        /// </summary>
        public StandInController(string dataFile)
        {
            foreach (string line in System.IO.File.ReadAllLines(dataFile))
            {
                string[] parts = line.Trim().Split(new[] { ' ' }, 4, System.StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 4 || parts[0].StartsWith("#"))
                {
                    continue;
                }
                BacnetObject type = (BacnetObject)System.Enum.Parse(typeof(BacnetObject), parts[0]);
                uint instance = uint.Parse(parts[1]);
                if (type == BacnetObject.OBJECT_DEVICE)
                {
                    deviceInstance = instance;
                }
                BacnetProperty property = (BacnetProperty)System.Enum.Parse(typeof(BacnetProperty), parts[2]);
                values[Key(Helpers.GetObjectId(type, instance), property)] = Held(parts[3]);
            }
        }

        /// <summary>
        /// The value of a property, or null when this controller does not hold it.
        /// </summary>
        public object Read(uint device, uint objectId, BacnetProperty property)
        {
            System.Threading.Thread.Sleep(1);
            lock (values)
            {
                object value;
                return device == deviceInstance && values.TryGetValue(Key(objectId, property), out value) ? value : null;
            }
        }

        /// <summary>
        /// Changes a held value; false when this controller does not hold the property.
        /// </summary>
        public bool Write(uint device, uint objectId, BacnetProperty property, object value)
        {
            System.Threading.Thread.Sleep(1);
            string key = Key(objectId, property);
            lock (values)
            {
                if (device != deviceInstance || value == null || !values.ContainsKey(key))
                {
                    return false;
                }
                values[key] = Held(value);
                return true;
            }
        }

        private static string Key(uint objectId, BacnetProperty property)
        {
            return objectId + "/" + (int)property;
        }

        private static object Held(object value)
        {
            double number;
            string text = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return text;
        }
    }
}
