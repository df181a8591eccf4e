using System;
using System.Collections.Generic;
using System.Management;

namespace Dorleren.Watch.Configuration
{
    public class DorlerenWatchConfiguration
    {
        public DorlerenWatchConfiguration() { }

        public DorlerenWatchConfiguration(String path) { }
    }

    public class DorlerenWatch
    {
        public String DeviceID { get; private set; }

        public String Description { get; private set; }

        public DorlerenWatch(String DeviceID, String Description)
        {
            // Keeps the fifth '#'-separated part up to its first '&'. An ID with fewer than five such
            // parts, as a PnP ID with backslash separators, keeps the part after its last backslash.
            String[] parts = DeviceID.Split(new[] { '#' });
            this.DeviceID = (parts.Length > 4 ? parts[4] : DeviceID.Substring(DeviceID.LastIndexOf('\\') + 1)).Split(new[] { '&' })[0];

            this.Description = Description;
        }

        // http://stackoverflow.com/questions/5620450/query-the-device-manager-for-devices-eg

        public static List<DorlerenWatch> DetectWatches()
        {
            List<DorlerenWatch> list = new List<DorlerenWatch>();

            String Query = "Select * From Win32_PnPEntity";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(Query);

            ManagementObjectCollection collection = searcher.Get();

            try
            {
                foreach (ManagementObject device in collection)
                {
                    // Devices with a null Manufacturer are skipped.
                    Object val = device.Properties["Manufacturer"].Value;

                    // The match is case-insensitive and on the whole Manufacturer string, so every
                    // device entry the maker reports is listed, not only the watches.
                    if (val != null && val.ToString().Equals("Dorleren", StringComparison.OrdinalIgnoreCase))
                    {
                        // Throws if DeviceID or Description is null.
                        list.Add(new DorlerenWatch(device.Properties["DeviceID"].Value.ToString(), device.Properties["Description"].Value.ToString()));
                    }
                }
            }
            finally
            {
                // Releases the WMI objects and the searcher, also when a device above throws.
                collection.Dispose();
                searcher.Dispose();
            }

            return list;
        }
    }
}
