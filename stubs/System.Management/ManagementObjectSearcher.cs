// Stand-in for the framework's System.Management (WMI device queries), which Mono does not
// implement. It is not WMI: whatever the query, it lists the devices of a plain text file named by
// the PNP_ENTITIES environment variable. The file's first line holds the property names,
// tab-separated, and each further line one device; an empty cell is a null value. With no
// variable or no file there are no devices.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public void Dispose()
        {
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> devices = new List<ManagementObject>();
            string path = Environment.GetEnvironmentVariable("PNP_ENTITIES");

            if (path != null && File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                string[] names = lines.Length > 0 ? lines[0].Split('\t') : new string[0];

                for (int line = 1; line < lines.Length; line++)
                {
                    string[] cells = lines[line].Split('\t');
                    ManagementObject device = new ManagementObject();

                    for (int cell = 0; cell < names.Length; cell++)
                    {
                        string value = cell < cells.Length && cells[cell].Length > 0 ? cells[cell] : null;
                        device.Properties.Add(names[cell], value);
                    }

                    devices.Add(device);
                }
            }

            return new ManagementObjectCollection(devices);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> devices;

        internal ManagementObjectCollection(List<ManagementObject> devices)
        {
            this.devices = devices;
        }

        public IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();
    }

    public class PropertyDataCollection
    {
        // WMI property names are not case-sensitive.
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        internal void Add(string propertyName, object value)
        {
            properties[propertyName] = new PropertyData(value);
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
