// Stand-in for System.Management (WMI), which Mono does not implement. Every query answers with
// one object whose properties all hold this machine's own identity, its Linux machine id.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public List<ManagementObject> Get()
        {
            return new List<ManagementObject> { new ManagementObject() };
        }
    }

    public class ManagementObject
    {
        public object this[string propertyName]
        {
            get
            {
                foreach (string file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(file))
                    {
                        return File.ReadAllText(file).Trim();
                    }
                }
                return Environment.MachineName;
            }
        }
    }
}
