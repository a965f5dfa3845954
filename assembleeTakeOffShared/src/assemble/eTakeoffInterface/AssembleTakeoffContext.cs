/*
 * Implements the host's takeoff engine by passing almost every call to a bridge process over .NET
 * Remoting IPC. Data comes back as JSON strings, which are deserialized into the shared Assemble
 * types and then converted to host types. Most calls first run ConfigureTAApp, which starts the
 * bridge if this session has none and, unless told not to, sends the cached project settings to
 * it. Those settings are static state shared by three methods: StreamIn loads them from the host's
 * saved stream, StreamOut fetches them from the bridge and saves them, and ConfigureTAApp sends
 * them back. Clipboard and drop reads do not use the bridge.
 */
using assembleeTakeOffShared;
using Assemble.Desktop.Login.Models;
using eTakeoff.Bridge.Infrastructure;
using eTakeoff.Bridge.Infrastructure.Logging;
using eTakeoff.Bridge.TakeoffInterface;
using eTakeoff.Domain;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows;

namespace assemble.eTakeoffInterface
{
    [ExportTakeoffEngine("AsTOCtx", "Assemble Takeoff System")]
    public class AssembleTakeoffContext : TakeoffProjectContext
    {
        //Data
        const string _AssembleeTakeoffBridge = "AssembleeTakeoffBridge";
        /// <summary>
        /// Limit on ping attempts in GetIpcInt; because of the post-increment in the loop test, up
        /// to six pings are made.
        /// </summary>
        static int _maxTrys = 5;
        /// <summary>
        /// Process name that is searched for only while a debugger is attached.
        /// </summary>
        const string _AssembleeTakeoffBridge_vshost = "AssembleeTakeoffBridge.vshost";
        const string _AssembleSystems = "Assemble Systems";

        /// <summary>
        /// These three flags are static, so each message is logged once per process, not once per
        /// call.
        /// </summary>
        static bool _isActiveLogged = false;
        static bool _loggedIpcUrl = false;
        static bool _processLogged = false;
        /// <summary>
        /// Property name under which the settings JSON is written to and read from the host's
        /// stream.
        /// </summary>
        const string _ProjectSettingID = "ProjectSetting";
        /// <summary>
        /// Shared by every instance. It stays null until StreamIn or StreamOut sets it, and
        /// ConfigureTAApp sends whatever value it holds.
        /// </summary>
        static ProjectSetting _ProjectSetting = null;

        //---------  eTakeoff Override Methods-------------//
        public override void DrillDown(string guid)
        {
            // Only remoting errors are wrapped here; startup exceptions from ConfigureTAApp reach
            // the caller as they are.
            try
            {
                ConfigureTAApp();
                GetIpcInt().DrillDown(guid);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);

            }
        }

        /// <summary>
        /// Callers that run before a project is chosen pass false, because they need only a running
        /// bridge and no project settings.
        /// </summary>
        void ConfigureTAApp(bool loadProjectAndView = true)
        {
            var taApp = GetTAApplication();
            if (taApp == null)
            {
                OpenTAApplication();
            }
            taApp?.Dispose();
            if (loadProjectAndView)
            {
                // The limit is raised because the serializer's default maximum length would reject
                // large payloads.
                var javaScriptSerializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
                string sendback = javaScriptSerializer.Serialize(_ProjectSetting);
                GetIpcInt().SetActiveProjectSettings(sendback);
            }
        }

        /// <summary>
        /// Each call creates a new proxy whose URL carries the Windows session id, so each session
        /// talks to its own bridge; for example, session 2 uses port name
        /// AssembleeTakeoffBridgePort:2.
        /// </summary>
        static assembleeTakeOffShared.IAssembleeTakeoffIPCInterface GetIpcInt()
        {
            int sessionID;
            using (Process currentProcess = Process.GetCurrentProcess())
            {
                sessionID = currentProcess.SessionId;
            }
            string ipcUrl = $"ipc://AssembleeTakeoffBridgePort:{sessionID}/AssembleeTakeoffBridge.rem";
            if (!_loggedIpcUrl)
            {
                LogManager.Current.Logger.Log("IPC URL:" + ipcUrl);
                _loggedIpcUrl = true;
            }

            // Activator.GetObject only creates a proxy and does not contact the bridge; the Ping
            // below is the first real call.
            assembleeTakeOffShared.IAssembleeTakeoffIPCInterface ipcInt = (assembleeTakeOffShared.IAssembleeTakeoffIPCInterface)Activator.GetObject(typeof(assembleeTakeOffShared.IAssembleeTakeoffIPCInterface), ipcUrl);

            //Workaroud for failure in communication by sending a few messages without retrieving status
            int ipcTest = 0;
            bool validated = false;
            do
            {
                try
                {
                    ipcInt.Ping("Test");
                    validated = true;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    // Only the closing-pipe error is retried, after a one-second pause; any other
                    // remoting error is rethrown at once.
                    if (ex.Message.Contains("Failed to write to an IPC Port: The pipe is being closed."))
                    {
                        LogManager.Current.Logger.Log($"Testing IPC connection attempt {ipcTest+1}.");
                        Thread.Sleep(1000);
                    }
                    else
                        throw ex;
                }
            } while (ipcTest++ < _maxTrys && !validated);
            return ipcInt;
        }

        // Call For finding the project and view to operate on
        public override ICollection<TakeoffProject> GetAllProjects()
        {
            try
            {
                ConfigureTAApp(false);
                var javaScriptSerializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
                List<assembleeTakeOffShared.AssembleTakeoffProject> list = javaScriptSerializer.Deserialize<List<assembleeTakeOffShared.AssembleTakeoffProject>>(GetIpcInt().GetAllProjects());
                // If the bridge sends a JSON null, the host receives null rather than an empty
                // collection.
                return list == null ? null : list.Select(atop => atop.ConvertToTakeoffProject()).ToList();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);
            }
        }

        //Allowed Insight takeoff Item Types as string
        //Allowed eTakeoff takeoff Item IDs as string
        // Returned list of Takeoff Object must include the available "unassigned count"
        // Returned list should be filtered by Item Types as per selections by the user
        public override ICollection<TakeoffObject> GetAllUnusedTakeoffObjects(ICollection<string> tkoTypeIdCollection, ICollection<string> tkoIdCollection, string tkoProjectId)
        {
            ConfigureTAApp();
            var javaScriptSerializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            // The host's collections are copied into Lists because the bridge interface takes List
            // parameters.
            List<assembleeTakeOffShared.AssembleTakeoffObject> list = javaScriptSerializer.Deserialize<List<assembleeTakeOffShared.AssembleTakeoffObject>>(GetIpcInt().GetAllUnusedTakeoffObjects(tkoTypeIdCollection.ToList(), tkoIdCollection.ToList(), tkoProjectId));
            List<TakeoffObject> toos = new List<TakeoffObject>();
            list.ForEach(ato => toos.Add(ato.ConvertToTakeoffObject()));
            return toos;
        }

        // Called when user selects a take off item
        public override TakeoffObject GetTakeoffObject(string id)
        {
            ConfigureTAApp();
            var javaScriptSerializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            assembleeTakeOffShared.AssembleTakeoffObject ato = javaScriptSerializer.Deserialize<assembleeTakeOffShared.AssembleTakeoffObject>(GetIpcInt().GetAssembleTakeOffObject(id));

            // An id that the bridge answers with a JSON null gives the host null.
            return ato == null ? null : ato.ConvertToTakeoffObject();
        }

        // Checks to ensure the engine is running and initialized
        public override bool IsActive()
        {
            // Reports active when the bridge executable exists on disk; it does not check whether
            // the bridge is running.
            var startupInfo = GetTheTAAppStartupInfo();
            var fullPath = System.IO.Path.Combine(startupInfo.WorkingDirectory, startupInfo.FileName);
            if (!_isActiveLogged)
            {
                LogManager.Current.Logger.Log($"IsActive() looking for {fullPath}", Category.Info, Priority.Medium);
                _isActiveLogged = true;
            }
            // Uses the same path that OpenTAApplication starts, so both methods agree on where the
            // bridge lives.
            return File.Exists(System.IO.Path.Combine(startupInfo.WorkingDirectory, startupInfo.FileName));
        }

        // Constraints on whether or not the item in the clipboard can be dropped on a drop target. 
        public override bool IsDropOk(IDataObject data)
        {
            // Only the presence of the format is checked here; the JSON is parsed later, in
            // LoadFromDrop.
            return data.GetFormats().Contains(assembleeTakeOffShared.AssembleTakeoffObject._InsightTakeoffData);
        }

        // Constraints on whether  or not the item in the clipboard can be dropped into the current sheet (paste)
        public override bool IsPasteOk(IDataObject data)
        {
            // To be safe, make sure we have one of the takeoff object in the clipboard
            return data.GetFormats().Contains(assembleeTakeOffShared.AssembleTakeoffObject._InsightTakeoffData);
        }


        // Checks if the project exists
        public override bool IsProjectExisting(string tkoProjectId)
        {
            try
            {
                ConfigureTAApp(false);
                return GetIpcInt().IsProjectExisting(tkoProjectId);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);
            }
        }


        // Loads takeoff item from the clipboard
        public override ICollection<TakeoffObject> LoadFromClip()
        {
            // Uses the Windows Forms clipboard, which must be read from an STA thread.
            System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
            // The format is expected to hold a JSON string.
            string clipData = (string)data.GetData(assembleeTakeOffShared.AssembleTakeoffObject._InsightTakeoffData);

            return GetNewTakeOffItems(clipData);
        }

        /// <summary>
        /// Shared by the clipboard and drop paths. It parses a JSON array of AssembleTakeoffObject
        /// and converts each element in order.
        /// </summary>
        private List<TakeoffObject> GetNewTakeOffItems(string data)
        {
            var javaScriptSerializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            List<assembleeTakeOffShared.AssembleTakeoffObject> list = javaScriptSerializer.Deserialize<List<assembleeTakeOffShared.AssembleTakeoffObject>>(data);
            List<TakeoffObject> toos = new List<TakeoffObject>();
            list.ForEach(ato => toos.Add(ato.ConvertToTakeoffObject()));
            return toos;
        }

        // Loads takeoff item from a drop target
        public override ICollection<TakeoffObject> LoadFromDrop(IDataObject data)
        {
            // This IDataObject is the WPF one passed in by the host, so it needs no clipboard
            // call.
            string clipData = (string)data.GetData(assembleeTakeOffShared.AssembleTakeoffObject._InsightTakeoffData);

            return GetNewTakeOffItems(clipData);
        }

        // Must be called when a TakeoffObject is placed or removed from the sheet 
        public override void UpdateUsedTakeOffObjectCount(string tkoId, short count, short absolute)
        {
            try
            {
                ConfigureTAApp();
                // The count and absolute values are forwarded unchanged; the bridge decides how to
                // apply them.
                GetIpcInt().UpdateUsedTakeOffObjectCount(tkoId, count, absolute);

            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);

            }
        }
        //--------- eTakeoff Serialization Methods --------//
        public override void StreamIn(RStrmIn reader)
        {
            // Reads every property in the stream and keeps only the settings entry. If the entry
            // appears more than once the last one wins; if it is missing, the previous static
            // value stays.
            while (reader.MoveNext())
            {
                if (string.Equals(reader.PropertyName, _ProjectSettingID))
                    _ProjectSetting = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<ProjectSetting>(reader.ReadString());
            }
        }

        /// <summary>
        /// Starts the bridge on a worker task and always sleeps two seconds, then waits up to five
        /// more seconds for Process.Start to return. An exception from Start is caught and turned
        /// into a "failed to start" error, not a timeout.
        /// </summary>
        void OpenTAApplication()
        {
            bool startupSuccess = false;
            var taskRetVal = Task.Run(() =>
            {
                try
                {
                    var p = new System.Diagnostics.Process
                    {
                        StartInfo = GetTheTAAppStartupInfo()
                    };
                    startupSuccess = p.Start();
                }
                catch (Exception)
                {
                    startupSuccess = false;
                }
            });
            Thread.Sleep(2000);
            var testTaskTimeOut = TimeSpan.FromMilliseconds(5000);
            if (!taskRetVal.Wait(testTaskTimeOut))
            {
                throw new AssembleeTakeoffInterfaceException("Timeout waiting for Assemble eTakeoff Bridge application to start.");
            }
            if (!startupSuccess)
            {
                throw new AssembleeTakeoffInterfaceException("The Assemble eTakeoff Bridge application failed to start.");
            }
        }

        /// <summary>
        /// The debugger branch points at a fixed build-output folder. Otherwise the bridge is taken
        /// from a folder built from fixed names under Program Files.
        /// </summary>
        static ProcessStartInfo GetTheTAAppStartupInfo()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            if (Debugger.IsAttached)
            {
                // NOTES: 
                // since we are code sharing this and the bridge we will catch that it is the Bridge that is in debgger and use the bridge information isntead of the project/other path
                startInfo.WorkingDirectory = @"C:\GitHub\Assemble\Source\Other\assemble.eTakeoffInterface\AssembleeTakeoffBridge\bin\x64\Debug\";
                startInfo.FileName = @"AssembleeTakeoffBridge.exe";
            }
            else
            {
                // For example, this gives C:\Program Files\Assemble
                // Systems\AssembleeTakeoffBridge, with the file name AssembleeTakeoffBridge.exe.
                startInfo.WorkingDirectory = System.IO.Path.Combine(@"C:\Program Files", _AssembleSystems, _AssembleeTakeoffBridge);
                startInfo.FileName = _AssembleeTakeoffBridge + ".exe";
            }

            return startInfo;
        }

        /// <summary>
        /// Returns null when this session has no bridge, and ConfigureTAApp then starts one.
        /// Bridges in other Windows sessions are ignored.
        /// </summary>
        Process GetTAApplication()
        {
            Process[] prcList = null;
            if (Debugger.IsAttached)
            {
                prcList = Process.GetProcessesByName(_AssembleeTakeoffBridge_vshost);
                // Under a debugger, one hosting process with a window title counts as the bridge,
                // and the session search is skipped.
                if (prcList.Count() == 1 && !String.IsNullOrWhiteSpace(prcList[0].MainWindowTitle))
                    return prcList.SingleOrDefault();  //Return the attached process residing in the current session
                foreach (var prc in prcList)
                {
                    prc.Dispose();
                }
            }

            prcList = Process.GetProcessesByName(_AssembleeTakeoffBridge);
            int sessionId;
            using (Process currentProcess = Process.GetCurrentProcess())
            {
                sessionId = currentProcess.SessionId;
            }

            // Two bridges in one session would make the IPC target unclear, so this is an error
            // instead of a choice.
            if (prcList.Count(prc => prc.SessionId == sessionId) > 1)
            {
                foreach (var prc in prcList)
                {
                    prc.Dispose();
                }
                throw new AssembleeTakeoffInterfaceException($"More than one Assemble Takeoff Bridge is running in session {sessionId}.");
            }
            var retVal = prcList.SingleOrDefault(prc => prc.SessionId == sessionId);
            foreach (var prc in prcList.Where(prc => prc != retVal))
            {
                prc.Dispose();
            }
            if (retVal != null && !_processLogged)
            {
                LogManager.Current.Logger.Log($"Retrived process:{retVal.ProcessName} session:{sessionId} machine name:{retVal.MachineName}.");
                _processLogged = true;
            }
            return retVal;

        }

        /// <summary>
        /// Takes the live settings from the bridge, not the cached ones, so the host saves whatever
        /// project and view the bridge is using now.
        /// </summary>
        public override void StreamOut(RStrmOut writer)
        {
            try
            {
                ProjectSetting projectSetting = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<ProjectSetting>(GetIpcInt().GetActiveProjectSettings());


                // Settings that fail the IsValid(false) check are not saved; the error lists their
                // URI, user, project and view.
                if (projectSetting == null || !projectSetting.IsValid(false))
                {
                    string errorMsg = $"Unexpected project settings URL:{projectSetting?.LoginParams?.URI}" +
                        $" UserName:{projectSetting?.LoginParams?.UserName}" +
                        $" Project:{projectSetting?.ProjectName}" +
                        $" View:{projectSetting?.ViewName}";
                    throw new AssembleeTakeoffInterfaceException(errorMsg);

                }
                writer.WriteString(_ProjectSettingID, new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(projectSetting));
                // The cache is updated only after a successful write, so later ConfigureTAApp
                // calls send the settings just saved.
                _ProjectSetting = projectSetting;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);

            }
        }

        // Called by the plug-in to clear counters for missing hangers.
        public override void ClearAssignmentCount(string projectId)
        {
            // Remoting errors from this call are not wrapped, so they reach the host as they are.
            ConfigureTAApp();
            GetIpcInt().ClearAssignmentCount(projectId);
        }

        // Executed on the GUI thread when the user has completed the takeoff and is finalizing the sheet
        // Called to update status and pass used unique project identifiers to INSIGHT (for syncing)
        public override void UpdateUsedComplete()
        {
            try
            {
                ConfigureTAApp();
                GetIpcInt().UpdateUsedComplete();

            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);

            }
        }

        //Called in seperate execution thread to generate a list of available items in the background
        //This method is also called when the takeoff item is refreshed.
        public override void CacheTakeoffObjects(ICollection<string> tkoTypeIdCollection)
        {
            try
            {
                ConfigureTAApp();
                GetIpcInt().CacheTakeoffObjects(tkoTypeIdCollection);

            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                throw new AssembleeTakeoffInterfaceException("Is the Assemble eTakeOff Bridge application running?", ex);
            }
        }
    }
}
