// Stand-in for the framework's System.Management (WMI), which does not run under Mono. The machine's
// network adapters are the elements of adapters.xml beside this assembly; the methods that FormMain
// invokes change them and write the file back. Only the members that FormMain calls are here.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        internal static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "adapters.xml");
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            XDocument document = XDocument.Load(DataFile);
            return new ManagementObjectCollection(document.Root.Elements(path).Select(element => new ManagementObject(element)).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        // As in WMI, property names are case-insensitive and a property that the object lacks reads null.
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                properties.TryGetValue(propertyName, out value);
                return value;
            }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        readonly XElement element;

        internal ManagementObject(XElement element)
        {
            this.element = element;
            foreach (XElement property in element.Elements())
            {
                if (property.HasElements) this[property.Name.LocalName] = property.Elements().Select(value => value.Value).ToArray();
                else if ((string)property.Attribute("type") == "boolean") this[property.Name.LocalName] = (bool)property;
                else this[property.Name.LocalName] = property.Value;
            }
        }

        /// <summary>
        /// Returns an empty object whatever the method, unlike WMI, which returns one holding the
        /// method's declared input parameters.
        /// </summary>
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        /// <summary>
        /// Ignores args and runs the method with no input parameters, unlike WMI, where the array
        /// supplies the method's arguments.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            return InvokeMethod(methodName, null, null)["ReturnValue"];
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            switch (methodName)
            {
                case "EnableStatic":
                    this["IPAddress"] = inParameters["IPAddress"];
                    this["IPSubnet"] = inParameters["SubnetMask"];
                    this["DHCPEnabled"] = false;
                    this["DHCPServer"] = null;
                    break;
                case "SetGateways":
                    this["DefaultIPGateway"] = inParameters["DefaultIPGateway"];
                    break;
                case "EnableDHCP":
                    this["DHCPEnabled"] = true;
                    break;
                case "SetDNSServerSearchOrder":
                    this["DNSServerSearchOrder"] = inParameters["DNSServerSearchOrder"];
                    break;
                default:
                    throw new NotSupportedException(methodName);
            }

            element.RemoveNodes();
            foreach (KeyValuePair<string, object> property in properties.Where(property => property.Value != null))
            {
                string[] values = property.Value as string[];
                if (values != null) element.Add(new XElement(property.Key, values.Select(value => new XElement("Value", value))));
                else if (property.Value is bool) element.Add(new XElement(property.Key, new XAttribute("type", "boolean"), property.Value));
                else element.Add(new XElement(property.Key, property.Value));
            }
            element.Document.Save(ManagementClass.DataFile);

            ManagementBaseObject outParameters = new ManagementBaseObject();
            // ReturnValue is always 0 here, whereas WMI reports the method's own status code,
            // which may be nonzero when the change fails.
            outParameters["ReturnValue"] = 0u;
            return outParameters;
        }
    }

    public class InvokeMethodOptions
    {
    }
}
