// Stand-in for Windows' WMI (System.Management): answers the two classes the program asks for,
// Win32_Processor.ProcessorId and Win32_DiskDrive.Model, from this machine's /proc and /sys.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>
        /// Only Win32_Processor and Win32_DiskDrive give instances, and each instance holds just
        /// the one property read here. Real WMI returns every property of the class, and there
        /// ProcessorId comes from the CPUID instruction, not from /proc/cpuinfo.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            var list = new List<ManagementObject>();
            if (className == "Win32_Processor")
            {
                list.Add(new ManagementObject("ProcessorId", ProcessorId()));
            }
            else if (className == "Win32_DiskDrive")
            {
                foreach (string model in DiskModels())
                    list.Add(new ManagementObject("Model", model));
            }
            return new ManagementObjectCollection(list);
        }

        // The CPU's identity as /proc/cpuinfo gives it, in hex: on x86 vendor, family, model and
        // stepping; on Arm "ARM" with implementer, variant, part and revision.
        private static string ProcessorId()
        {
            var info = new Dictionary<string, string>();
            if (File.Exists("/proc/cpuinfo"))
            {
                foreach (string line in File.ReadLines("/proc/cpuinfo"))
                {
                    int colon = line.IndexOf(':');
                    if (colon < 0) { if (info.Count > 0) break; continue; }
                    string key = line.Substring(0, colon).Trim();
                    if (!info.ContainsKey(key)) info[key] = line.Substring(colon + 1).Trim();
                }
            }
            string Hex(string key) => info.TryGetValue(key, out string v) && (v.StartsWith("0x")
                ? int.TryParse(v.Substring(2), NumberStyles.HexNumber, null, out int n) : int.TryParse(v, out n)) ? n.ToString("X2") : "00";
            if (info.ContainsKey("CPU implementer"))
                return "ARM" + Hex("CPU implementer") + Hex("CPU variant") + Hex("CPU part") + Hex("CPU revision");
            string vendor = info.TryGetValue("vendor_id", out string id) ? id : "Unknown";
            return vendor + Hex("cpu family") + Hex("model") + Hex("stepping");
        }

        // Each disk's device/model; a virtio disk, which has none, gives its device/vendor and device/device.
        private static IEnumerable<string> DiskModels()
        {
            if (!Directory.Exists("/sys/block")) return new[] { "Unknown" };
            string Read(string d, string name)
            {
                string file = Path.Combine(d, "device", name);
                return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
            }
            var models = Directory.GetDirectories("/sys/block")
                .Select(d => Read(d, "model") ?? (Read(d, "device") is string device ? Read(d, "vendor") + ":" + device : null))
                .Where(m => m != null)
                .ToList();
            return models.Count > 0 ? models : new List<string> { "Unknown" };
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ManagementObject
    {
        internal ManagementObject(string name, object value)
        {
            Properties = new PropertyDataCollection(name, value);
        }

        public PropertyDataCollection Properties { get; }
    }

    public class PropertyDataCollection
    {
        private readonly PropertyData data;

        internal PropertyDataCollection(string name, object value)
        {
            data = new PropertyData(value);
            Name = name;
        }

        private string Name { get; }

        public PropertyData this[string propertyName] =>
            propertyName == Name ? data : throw new ManagementException("Not found");
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
