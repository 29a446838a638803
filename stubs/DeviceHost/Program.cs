// Device host: loads the app, starts its launcher activity and reads one command per line, printing the screen after each.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;

namespace DeviceHost
{
    public static class Program
    {
        const string Help = "commands: show | tap <view> | type <view> <text> | menu <item> | back | button <text> | row <grid> <n> | cell <grid> <row> <col> | pick <spinner> <n> | page <pager> <n> | rotate | location <lat> <lon> | quit\n" +
            "<view> is an id name, name[k] for the k-th of that name, #<number>, or \"text\"";

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: DeviceHost <app assembly> < commands\n" + Help);
                return 2;
            }
            string path = Path.GetFullPath(args[0]);
            AssemblyDependencyResolver resolver = new AssemblyDependencyResolver(path);
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                string found = resolver.ResolveAssemblyToPath(name);
                return found == null ? null : context.LoadFromAssemblyPath(found);
            };
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
            {
                string found = resolver.ResolveUnmanagedDllToPath(name);
                return found == null ? IntPtr.Zero : System.Runtime.InteropServices.NativeLibrary.Load(found);
            };
            Device device = new Device();
            Assembly app = AssemblyLoadContext.Default.LoadFromAssemblyPath(path);
            Run(device, () => device.Start(app));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("//"))
                    continue;
                if (line == "quit" || line == "exit")
                    break;
                Console.WriteLine("> " + line);
                Run(device, () => Execute(device, line));
            }
            return 0;
        }

        static void Run(Device device, Action command)
        {
            try
            {
                command();
            }
            catch (HostException e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("app exception: " + e);
            }
            try
            {
                Console.Write(device.Screen());
            }
            catch (Exception e)
            {
                Console.WriteLine("app exception while drawing: " + e);
            }
        }

        internal static void Execute(Device device, string line)
        {
            int space = line.IndexOf(' ');
            string verb = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string first = rest;
            string after = "";
            if (rest.StartsWith("\""))
            {
                int close = rest.IndexOf('"', 1);
                if (close > 0)
                {
                    first = rest.Substring(0, close + 1);
                    after = rest.Substring(close + 1).TrimStart();
                }
            }
            else if (rest.IndexOf(' ') > 0)
            {
                first = rest.Substring(0, rest.IndexOf(' '));
                after = rest.Substring(first.Length + 1);
            }
            string[] words = after.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (verb)
            {
                case "show":
                    break;
                case "tap":
                    device.Tap(first);
                    break;
                case "type":
                    device.Type(first, after);
                    break;
                case "menu":
                    device.Menu(rest);
                    break;
                case "back":
                    device.Back();
                    break;
                case "button":
                    device.DialogButton(rest.Trim('"'));
                    break;
                case "row":
                    device.TapRow(first, Number(words, 0));
                    break;
                case "cell":
                    device.TapCell(first, Number(words, 0), Number(words, 1));
                    break;
                case "pick":
                    device.Pick(first, Number(words, 0));
                    break;
                case "page":
                    device.Page(first, Number(words, 0));
                    break;
                case "rotate":
                    device.Rotate();
                    break;
                case "location":
                    device.SetLocation(Coordinate(first), Coordinate(words.Length > 0 ? words[0] : ""));
                    break;
                default:
                    throw new HostException("unknown command " + verb + "\n" + Help);
            }
        }

        static double Coordinate(string word)
        {
            double value;
            return double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.NaN;
        }

        static int Number(string[] words, int index)
        {
            int n;
            if (words.Length <= index || !int.TryParse(words[index], out n))
                throw new HostException("a number is missing\n" + Help);
            return n;
        }
    }
}
