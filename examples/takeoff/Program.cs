/*
 * The takeoff example: does the takeoff host's part for the takeoff plug-in and no more. It puts
 * the bridge where the plug-in looks for it (the host's install step, under the working folder),
 * finds the plug-in's engine by its ExportTakeoffEngine attribute, and runs one command on it.
 * The plug-in starts the bridge when none runs; the bridge keeps running after the example ends and
 * logs to AssembleeTakeoffBridge.log in its folder.
 */
using eTakeoff.Bridge.TakeoffInterface;
using eTakeoff.Domain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TakeoffExample
{
    /// <summary>
    /// The host's data object for paste and drop, over a Windows Forms one.
    /// </summary>
    public class HostDataObject : System.Windows.IDataObject
    {
        readonly System.Windows.Forms.IDataObject _data;

        public HostDataObject(System.Windows.Forms.IDataObject data)
        {
            _data = data;
        }

        // Mono gives no data object for an empty clipboard: it reads as one with no formats.
        public object GetData(string format) => _data?.GetData(format);
        public string[] GetFormats() => _data?.GetFormats() ?? new string[0];
    }

    public static class Program
    {
        /// <summary>
        /// The format that the takeoff items' source puts on the clipboard and drags.
        /// </summary>
        public const string TakeoffFormat = "InsightTakeoffData";
        const string Usage = @"usage: TakeoffExample COMMAND
  active | projects | exists PROJECT | cache TYPES | items PROJECT [TYPES [IDS]] | item ID | drill ID
  paste [FILE] | drop FILE | count ID N [absolute] | complete | clear PROJECT
  save FILE | load FILE COMMAND
TYPES and IDS are comma-separated; FILE for paste and drop holds a JSON array of takeoff items.";

        // The plug-in's install folder, as it names it.
        static readonly string BridgeFolder = Path.Combine(@"C:\Program Files", "Assemble Systems", "AssembleeTakeoffBridge");
        static readonly string[] BridgeFiles = { "AssembleeTakeoffBridge.exe", "AssembleeTakeoffBridge.exe.config", "takeoff-data.json", "assembleeTakeOffShared.dll", "eTakeoff.Bridge.dll" };

        // Runs the bridge in the folder the plug-in starts it in, under the bridge's own process
        // name: Mono names a process after its executable file, so a link to the runtime is used.
        const string Launcher = @"#!/bin/sh
bin=""$(dirname ""$0"")/AssembleeTakeoffBridge""
mono=""$(readlink -f ""$(command -v mono)"")""
[ -x ""$bin"" ] || ln -f ""$mono"" ""$bin"" 2>/dev/null || cp -f ""$mono"" ""$bin""
exec ""$bin"" AssembleeTakeoffBridge.exe ""$@"" >> AssembleeTakeoffBridge.log 2>&1
";

        /// <summary>
        /// The host's install step, under the working folder: copies the bridge and what it loads
        /// from beside this program. Old files are deleted first, so a running bridge keeps its own.
        /// </summary>
        public static void InstallBridge()
        {
            Directory.CreateDirectory(BridgeFolder);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                InstallLauncher();
            foreach (string file in BridgeFiles)
            {
                string target = Path.Combine(BridgeFolder, file);
                File.Delete(target);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), target);
            }
        }

        static void InstallLauncher()
        {
            // Mono starts a program in the folder that the backslashes of its working directory
            // name (C:/Program Files/...), and looks its bare file name up in the current folder and
            // on the PATH, not in that working directory: the one links to the folder, and a
            // launcher on this process's PATH does the other.
            Directory.CreateDirectory("C:");
            symlink(@"../C:\Program Files", "C:/Program Files");
            string launcherFolder = Directory.CreateDirectory("launcher").FullName;
            string launcher = Path.Combine(launcherFolder, "AssembleeTakeoffBridge.exe");
            File.WriteAllText(launcher, Launcher);
            chmod(launcher, 0x1ED);
            Environment.SetEnvironmentVariable("PATH", launcherFolder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        [DllImport("libc")]
        static extern int chmod(string path, int mode);

        [DllImport("libc")]
        static extern int symlink(string target, string path);

        /// <summary>
        /// Finds the takeoff engine in the plug-in assembly by its attribute and creates it.
        /// </summary>
        public static TakeoffProjectContext LoadEngine()
        {
            Assembly plugIn = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assembleeTakeOffShared.dll"));
            Type engine = plugIn.GetTypes().Single(t => t.GetCustomAttribute<ExportTakeoffEngineAttribute>() != null);
            return (TakeoffProjectContext)Activator.CreateInstance(engine);
        }

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            try
            {
                InstallBridge();
                Run(LoadEngine(), args);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"{ex.GetType().Name}: {ex.Message}");
                return 1;
            }
        }

        static ICollection<string> List(string[] args, int i) => args.Length > i ? args[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];

        static void Run(TakeoffProjectContext engine, string[] args)
        {
            switch (args[0])
            {
                case "active":
                    Console.WriteLine(engine.IsActive() ? "bridge installed" : "bridge not installed");
                    break;
                case "projects":
                    foreach (TakeoffProject project in engine.GetAllProjects())
                        Console.WriteLine($"{project.Id}  {project.Name}");
                    break;
                case "exists":
                    Console.WriteLine(engine.IsProjectExisting(args[1]) ? $"project {args[1]} exists" : $"no project {args[1]}");
                    break;
                case "cache":
                    engine.CacheTakeoffObjects(List(args, 1));
                    Console.WriteLine("cached");
                    break;
                case "items":
                    Print(engine.GetAllUnusedTakeoffObjects(List(args, 2), List(args, 3), args[1]));
                    break;
                case "item":
                    TakeoffObject item = engine.GetTakeoffObject(args[1]);
                    if (item == null)
                        Console.WriteLine($"no takeoff item {args[1]}");
                    else
                        Print(new[] { item });
                    break;
                case "drill":
                    engine.DrillDown(args[1]);
                    Console.WriteLine("drilled down (the bridge logs it in AssembleeTakeoffBridge.log)");
                    break;
                case "paste":
                    // A file stands for the application that copied the items.
                    if (args.Length > 1)
                        System.Windows.Forms.Clipboard.SetData(TakeoffFormat, File.ReadAllText(args[1]));
                    if (engine.IsPasteOk(new HostDataObject(System.Windows.Forms.Clipboard.GetDataObject())))
                        Print(engine.LoadFromClip());
                    else
                        Console.WriteLine("nothing to paste");
                    break;
                case "drop":
                    var dropped = new HostDataObject(new System.Windows.Forms.DataObject(TakeoffFormat, File.ReadAllText(args[1])));
                    if (engine.IsDropOk(dropped))
                        Print(engine.LoadFromDrop(dropped));
                    break;
                case "count":
                    engine.UpdateUsedTakeOffObjectCount(args[1], short.Parse(args[2]), (short)(args.Length > 3 && args[3] == "absolute" ? 1 : 0));
                    Console.WriteLine($"used count of {args[1]} updated");
                    break;
                case "complete":
                    engine.UpdateUsedComplete();
                    Console.WriteLine("takeoff complete (the bridge logs the used items)");
                    break;
                case "clear":
                    engine.ClearAssignmentCount(args[1]);
                    Console.WriteLine($"used counts of {args[1]} cleared");
                    break;
                case "save":
                    using (var stream = File.Create(args[1]))
                        engine.StreamOut(new RStrmOut(stream));
                    Console.WriteLine($"saved the project setting to {args[1]}");
                    break;
                case "load":
                    using (var stream = File.OpenRead(args[1]))
                        engine.StreamIn(new RStrmIn(stream));
                    Run(engine, args.Skip(2).ToArray());
                    break;
                default:
                    throw new ArgumentException(Usage);
            }
        }

        static void Print(IEnumerable<TakeoffObject> items)
        {
            foreach (TakeoffObject item in items)
            {
                Console.WriteLine($"{item.Id}  {item.TypeId}  \"{item.Description}\"  {item.ProjectName}");
                foreach (TakeoffVariable variable in item.TakeoffVariableCollection)
                    Console.WriteLine($"    {variable.Name} = {variable.Quantity} {variable.UnitOfMeasurement}  ({variable.Description})");
            }
        }
    }
}
