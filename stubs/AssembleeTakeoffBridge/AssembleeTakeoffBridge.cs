/*
 * Stand-in for the Assemble eTakeoff bridge process (not to be had). It serves
 * IAssembleeTakeoffIPCInterface over .NET Remoting IPC at the URL the plug-in builds, with this
 * session's id in the port name. Projects, takeoff items and the starting project setting come from
 * the JSON file named by the DataFile app setting; used counts, the cached items and the active
 * setting are kept while it runs. A takeoff item's unassigned count (its Count in the data file
 * less the count used) is sent as its extra variable "Unassigned".
 */
using Assemble.Desktop.Login.Models;
using assembleeTakeOffShared;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Web.Script.Serialization;

namespace AssembleeTakeoffBridge
{
    public class TakeoffItem : AssembleTakeoffObject
    {
        public int Count { get; set; }
    }

    public class TakeoffData
    {
        public ProjectSetting Settings { get; set; }
        public List<AssembleTakeoffProject> Projects { get; set; }
        public List<TakeoffItem> Items { get; set; }
    }

    public class Bridge : MarshalByRefObject, IAssembleeTakeoffIPCInterface
    {
        static readonly JavaScriptSerializer _json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        readonly Dictionary<string, int> _used = new Dictionary<string, int>();
        List<TakeoffItem> _cache = new List<TakeoffItem>();
        ProjectSetting _settings = ReadData().Settings;

        static TakeoffData ReadData()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"]);
            return _json.Deserialize<TakeoffData>(File.ReadAllText(file));
        }

        // The one instance lives as long as the process.
        public override object InitializeLifetimeService() => null;

        public void Ping(string testString)
        {
        }

        public string GetAllProjects() => _json.Serialize(ReadData().Projects);

        public bool IsProjectExisting(string tkoProjectId) => ReadData().Projects.Any(p => p.Id == tkoProjectId);

        public void CacheTakeoffObjects(ICollection<string> tkoTypeIdCollection)
        {
            TakeoffData data = ReadData();
            var cache = data.Items.Where(i => Allowed(tkoTypeIdCollection, i.TypeId)).ToList();
            cache.ForEach(i => i.ProjectName = data.Projects.FirstOrDefault(p => p.Id == i.ProjectId)?.Name);
            _cache = cache;
        }

        // An empty filter allows every value.
        static bool Allowed(ICollection<string> filter, string value) => filter.Count == 0 || filter.Contains(value);

        int Unassigned(TakeoffItem item) => item.Count - (_used.TryGetValue(item.Id, out int used) ? used : 0);

        AssembleTakeoffObject WithUnassigned(TakeoffItem item)
        {
            var variables = new List<AssembleTakeoffVariable>(item.TakeoffVariableCollection ?? new List<AssembleTakeoffVariable>());
            variables.Add(new AssembleTakeoffVariable("Unassigned", Unassigned(item).ToString(), "Unassigned count"));
            return new AssembleTakeoffObject(item.Id, item.ProjectId, item.ProjectName, item.TypeId, item.Description) { TakeoffVariableCollection = variables };
        }

        TakeoffItem Find(string id) => _cache.FirstOrDefault(i => i.Id == id) ?? throw new ArgumentException($"No cached takeoff item {id}.");

        public string GetAllUnusedTakeoffObjects(List<string> tkoTypeIdCollection, List<string> tkoIdCollection, string tkoProjectId)
        {
            return _json.Serialize(_cache.Where(i => i.ProjectId == tkoProjectId && Allowed(tkoTypeIdCollection, i.TypeId)
                && Allowed(tkoIdCollection, i.Id) && Unassigned(i) > 0).Select(WithUnassigned).ToList());
        }

        // No item is answered with an empty text, which reads as null: Mono's JavaScriptSerializer
        // does not read a JSON null.
        public string GetAssembleTakeOffObject(string id)
        {
            TakeoffItem item = _cache.FirstOrDefault(i => i.Id == id);
            return item == null ? "" : _json.Serialize(WithUnassigned(item));
        }

        public void DrillDown(string guid)
        {
            TakeoffItem item = Find(guid);
            Console.WriteLine($"Drill down to {item.Id} \"{item.Description}\" of {item.ProjectName}, view {_settings?.ViewName}");
        }

        // absolute not zero: count is the new used count; else count is added to it.
        public void UpdateUsedTakeOffObjectCount(string tkoId, short count, short absolute)
        {
            TakeoffItem item = Find(tkoId);
            _used[item.Id] = absolute != 0 ? count : count + (_used.TryGetValue(item.Id, out int used) ? used : 0);
        }

        public void UpdateUsedComplete()
        {
            foreach (var project in _cache.Where(i => _used.ContainsKey(i.Id)).GroupBy(i => i.ProjectId))
                Console.WriteLine($"Takeoff complete in project {project.Key}: " + string.Join(", ", project.Select(i => $"{i.Id} used {_used[i.Id]}")));
        }

        public void ClearAssignmentCount(string projectId)
        {
            _cache.Where(i => i.ProjectId == projectId).ToList().ForEach(i => _used.Remove(i.Id));
        }

        public string GetActiveProjectSettings() => _json.Serialize(_settings);

        // The plug-in sends a JSON null while it has no setting: the active one stays.
        public void SetActiveProjectSettings(string projectSettings)
        {
            if (projectSettings != "null")
                _settings = _json.Deserialize<ProjectSetting>(projectSettings);
        }
    }

    static class Program
    {
        static void Main()
        {
            string portName = $"AssembleeTakeoffBridgePort:{Process.GetCurrentProcess().SessionId}";
            ChannelServices.RegisterChannel(new IpcServerChannel(portName), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(Bridge), "AssembleeTakeoffBridge.rem", WellKnownObjectMode.Singleton);
            Console.WriteLine($"AssembleeTakeoffBridge listening at ipc://{portName}/AssembleeTakeoffBridge.rem");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
