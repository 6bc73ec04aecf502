// Stand-in for WMI (System.Management), whose Mono version throws NotImplementedException: the
// class Win32_NetworkAdapterConfiguration lists this machine's network adapters (IPEnabled,
// MacAddress); no other class is served.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (path != "Win32_NetworkAdapterConfiguration") throw new NotSupportedException(path);
            return new ManagementObjectCollection(NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", n.OperationalStatus == OperationalStatus.Up && n.GetIPProperties().UnicastAddresses.Count > 0 },
                    { "MacAddress", string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))) },
                    { "Description", n.Description }
                })).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string name]
        {
            // An unknown property name throws KeyNotFoundException from the dictionary here, where
            // WMI throws ManagementException; only IPEnabled, MacAddress and Description exist.
            get { return properties[name]; }
        }
    }
}
