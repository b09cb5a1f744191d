// Stand-in for the FDT frame application (the host) that loads the DTM: a plain frame. It creates
// the DTM from its ProgId, hands it its environment, creates a data set for one device type of the
// DTM's device list, gives it a channel to a simulated sensor and opens one of its functions in a
// window with Connect and Disconnect. Asked for an export or a print, it writes them to files and
// exits without a window. It knows the DTM only through the FDT interfaces (Jigfdt.Fdt100).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Jigfdt.Fdt100;
using Stubs.Sensor;

namespace Stubs.Frame
{
    /// <summary>
    /// The start of the stand-in frame.
    /// </summary>
    internal static class Program
    {
        private const string CDTMASSEMBLY = "R200PrtDtm";
        private const string CDTMPROGID = "LorreNo.DtmMain";
        private const string CSYSTEMTAG = "Sensor 1";
        private const string CUSAGE = "usage: Frame.exe [--device <id>] [--function <id>] [--connect] [--other-device] [--export <file>] [--print <file>]";

        [STAThread]
        private static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                bool valued = args[i] == "--device" || args[i] == "--function" || args[i] == "--export" || args[i] == "--print";
                bool flag = args[i] == "--connect" || args[i] == "--other-device";
                if ((!valued && !flag) || (valued && i + 1 == args.Length))
                {
                    Console.Error.WriteLine(CUSAGE);
                    return 2;
                }
                options[args[i]] = valued ? args[++i] : "";
            }
            bool batch = options.ContainsKey("--export") || options.ContainsKey("--print");
            FrameContainer container = new FrameContainer(batch);

            // The DTM as a frame creates it: the class registered under its ProgId.
            Assembly dtmAssembly = Assembly.Load(CDTMASSEMBLY);
            object dtm = Activator.CreateInstance(FindProgId(dtmAssembly, CDTMPROGID));
            ((IDtm2)dtm).Environment2(CSYSTEMTAG, container, "Stand-in frame");

            XElement information = XElement.Parse(((IDtmInformation)dtm).GetInformation(null));
            List<XElement> deviceTypes = information.Elements("DeviceType").ToList();
            string deviceTypeId = options.ContainsKey("--device") ? options["--device"] : (string)deviceTypes[0].Attribute("id");
            XElement deviceType = deviceTypes.FirstOrDefault(d => (string)d.Attribute("id") == deviceTypeId);
            if (deviceType == null || !((IDtm)dtm).InitNew(deviceTypeId))
            {
                Console.Error.WriteLine("Unknown device type " + deviceTypeId + "; the DTM has: "
                    + string.Join(", ", deviceTypes.Select(d => (string)d.Attribute("id"))));
                return 1;
            }

            // The device information carries no sensing range: the OMT device gets its 30..400 mm,
            // every other one 50..3000 mm; the resolution factor is 10 for all.
            bool omt = deviceTypeId.StartsWith("OMT", StringComparison.Ordinal);
            SimulatedSensor sensor = new SimulatedSensor((ushort)(int)deviceType.Attribute("vendorId"),
                (uint)deviceType.Attribute("deviceId"), omt ? 30 : 50, omt ? 400 : 3000, 10);
            if (options.ContainsKey("--other-device"))
            {
                // Another device: the id of another device type of the list.
                XElement other = deviceTypes.FirstOrDefault(d => d != deviceType);
                sensor.DeviceId = other != null ? (uint)other.Attribute("deviceId") : sensor.DeviceId + 1;
            }
            ((IDtm)dtm).SetCommunication(new SimulatedIoLinkPort(sensor));

            if (batch)
            {
                return WriteFiles((IDtm)dtm, options);
            }

            string functionId = options.ContainsKey("--function") ? options["--function"] : "100";
            XElement functions = XElement.Parse(((IDtm)dtm).GetFunctions(null));
            foreach (XElement function in functions.Elements("Function"))
            {
                Console.WriteLine("{0} {1} ({2})", (string)function.Attribute("id"), (string)function.Attribute("text"), (string)function.Attribute("progId"));
            }
            XElement chosen = functions.Elements("Function").FirstOrDefault(f => (string)f.Attribute("id") == functionId);
            if (chosen == null)
            {
                Console.Error.WriteLine("The DTM has no function " + functionId);
                return 1;
            }
            Control control = (Control)Activator.CreateInstance(FindProgId(dtmAssembly, (string)chosen.Attribute("progId")));

            Application.EnableVisualStyles();
            FrameWindow window = new FrameWindow((IDtm)dtm, control, functionId, options.ContainsKey("--connect"));
            window.Text = CSYSTEMTAG + " - " + (string)deviceType.Attribute("name") + " - " + (string)chosen.Attribute("text");
            container.Owner = window;
            Application.Run(window);
            return 0;
        }

        /// <summary>
        /// Writes the export and the print the options ask for, connected first when asked.
        /// </summary>
        private static int WriteFiles(IDtm dtm, Dictionary<string, string> options)
        {
            if (options.ContainsKey("--connect"))
            {
                if (!dtm.OnlineRequest())
                {
                    return 1;
                }
                // The frame gets no signal when the DTM's reads of the connect are done; they take
                // a few milliseconds on the simulated sensor.
                Thread.Sleep(1000);
            }
            if (options.ContainsKey("--export"))
            {
                XElement.Parse(((IDtmParameter)dtm).GetParameters(null)).Save(options["--export"]);
            }
            if (options.ContainsKey("--print"))
            {
                File.WriteAllText(options["--print"], ((IDtmDocumentation)dtm).GetDocumentation(null));
            }
            dtm.OfflineRequest();
            return 0;
        }

        /// <summary>The class of an assembly registered under a ProgId.</summary>
        private static Type FindProgId(Assembly assembly, string progId)
        {
            return assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false)
                .Cast<ProgIdAttribute>().Any(a => a.Value == progId));
        }
    }
}
