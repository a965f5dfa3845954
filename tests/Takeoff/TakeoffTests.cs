/*
 * The takeoff plug-in's jobs, through AssembleTakeoffContext as the takeoff
 * example (the host's part) installs the bridge, finds the engine and hands it data objects. The
 * plug-in starts the bridge stand-in itself; its sample data file has projects P-100 and P-200.
 */
using assembleeTakeOffShared;
using eTakeoff.Bridge.TakeoffInterface;
using eTakeoff.Domain;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using Clipboard = System.Windows.Forms.Clipboard;

namespace Tests.Takeoff
{
    /// <summary>
    /// The host: its working folder holds the installed bridge; the one engine lives for all tests.
    /// </summary>
    public class TakeoffHost : IDisposable
    {
        /// <summary>
        /// The working directory at construction, restored by Dispose.
        /// </summary>
        readonly string _cwd = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "takeoff-host");
        public readonly string BridgeLog;
        public readonly TakeoffProjectContext Engine;

        /// <summary>
        /// Any running bridge is stopped first. The working directory is then switched to Folder
        /// before InstallBridge and LoadEngine run, so both run inside it.
        /// </summary>
        public TakeoffHost()
        {
            StopBridge();
            Environment.CurrentDirectory = Directory.CreateDirectory(Folder).FullName;
            TakeoffExample.Program.InstallBridge();
            // Path.Combine discards the earlier parts when a later part is rooted. Where
            // "C:\Program Files" is rooted, the log sits under that folder. Elsewhere it sits
            // under Folder.
            BridgeLog = Path.Combine(Folder, @"C:\Program Files", "Assemble Systems", "AssembleeTakeoffBridge", "AssembleeTakeoffBridge.log");
            // One engine is loaded here and shared by every test in the collection.
            Engine = TakeoffExample.Program.LoadEngine();
        }

        /// <summary>
        /// Kills every process with the bridge's name and polls each one every 50 ms until it has
        /// exited. If no such process is running, it does nothing.
        /// </summary>
        public static void StopBridge()
        {
            foreach (Process bridge in Process.GetProcessesByName("AssembleeTakeoffBridge"))
            {
                bridge.Kill();
                while (!bridge.HasExited)
                    Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            StopBridge();
            Environment.CurrentDirectory = _cwd;
        }
    }

    /// <summary>
    /// The tests share one engine, the bridge process, the working directory and the clipboard, so
    /// parallel runs are disabled and they run one at a time.
    /// </summary>
    [CollectionDefinition("Takeoff", DisableParallelization = true)]
    public class TakeoffCollection : ICollectionFixture<TakeoffHost>
    {
    }

    [Collection("Takeoff")]
    public class TakeoffTests
    {
        const string Wall = "5f0c6a52-1d3e-4b7a-9c11-0a2b3c4d5e01";
        const string Door = "5f0c6a52-1d3e-4b7a-9c11-0a2b3c4d5e02";
        /// <summary>
        /// A one-element array: the door in project P-100 with a single variable, Width 0.9 m.
        /// </summary>
        const string DoorJson = "[{\"Id\":\"" + Door + "\",\"ProjectId\":\"P-100\",\"ProjectName\":\"Office Tower\",\"TypeId\":\"Doors\"," +
            "\"Description\":\"Single door\",\"TakeoffVariableCollection\":[{\"Name\":\"Width\",\"Quantity\":\"0.9\",\"UnitOfMeasurement\":\"m\"}]}]";
        readonly TakeoffHost _host;
        readonly TakeoffProjectContext _engine;

        public TakeoffTests(TakeoffHost host)
        {
            _host = host;
            _engine = host.Engine;
        }

        /// <summary>
        /// Lists unused objects of the given types in project P-100, with an empty second list.
        /// </summary>
        List<TakeoffObject> Unused(params string[] types) => _engine.GetAllUnusedTakeoffObjects(types, new string[0], "P-100").ToList();

        /// <summary>
        /// Single throws unless the object has exactly one variable named "Unassigned".
        /// </summary>
        static string Unassigned(TakeoffObject item) => item.TakeoffVariableCollection.Single(v => v.Name == "Unassigned").Quantity;

        /// <summary>
        /// Builds a project-setting JSON whose login and project name are fixed, with only the view
        /// name varying.
        /// </summary>
        static string Setting(string view) =>
            "{\"LoginParams\":{\"URI\":\"http://localhost/assemble\",\"UserName\":\"estimator\"},\"ProjectName\":\"Parking Deck\",\"ViewName\":\"" + view + "\"}";

        /// <summary>
        /// Writes a single "ProjectSetting" string property, then rewinds the stream to 0 so the
        /// reader starts at that property.
        /// </summary>
        static RStrmIn Document(string setting)
        {
            var stream = new MemoryStream();
            new RStrmOut(stream).WriteString("ProjectSetting", setting);
            stream.Position = 0;
            return new RStrmIn(stream);
        }

        /// <summary>
        /// Accepts any exception type, then requires the class name to match. The exception's type
        /// is matched only by name.
        /// </summary>
        static Exception PlugInError(Action call)
        {
            Exception ex = Assert.ThrowsAny<Exception>(call);
            Assert.Equal("AssembleeTakeoffInterfaceException", ex.GetType().Name);
            return ex;
        }

        [Fact]
        public void the_installed_bridge_is_active()
        {
            Assert.True(_engine.IsActive());
        }

        [Fact]
        public void the_plug_in_starts_the_bridge_once_and_pings_it()
        {
            // With no bridge running, the first call has to start one. The second call must reuse
            // that same process, so the id is unchanged.
            TakeoffHost.StopBridge();
            Assert.True(_engine.IsProjectExisting("P-100"));
            int bridge = Assert.Single(Process.GetProcessesByName("AssembleeTakeoffBridge")).Id;
            _engine.GetAllProjects();
            Assert.Equal(bridge, Assert.Single(Process.GetProcessesByName("AssembleeTakeoffBridge")).Id);
        }

        [Fact]
        public void projects_come_from_the_bridge_and_an_unknown_id_has_none()
        {
            // Projects come back in the order P-100, P-200.
            Assert.Equal(new[] { "P-100 Office Tower", "P-200 Parking Deck" }, _engine.GetAllProjects().Select(p => p.Id + " " + p.Name));
            Assert.True(_engine.IsProjectExisting("P-200"));
            Assert.False(_engine.IsProjectExisting("P-999"));
            // After caching with no types, an unknown project lists nothing.
            _engine.CacheTakeoffObjects(new string[0]);
            Assert.Empty(_engine.GetAllUnusedTakeoffObjects(new string[0], new string[0], "P-999"));
        }

        [Fact]
        public void cached_items_are_listed_filtered_with_their_unassigned_count()
        {
            // Only Walls are cached, so asking for Walls and Doors yields just the wall. Clearing
            // the counts leaves all 4 of its units unassigned.
            _engine.CacheTakeoffObjects(new[] { "Walls" });
            _engine.ClearAssignmentCount("P-100");
            TakeoffObject wall = Assert.Single(Unused("Walls", "Doors"));
            Assert.Equal("Exterior wall, 300 mm", wall.Description);
            Assert.Equal("4", Unassigned(wall));
            // With the door's id as the second argument, the wall listing comes back empty.
            Assert.Empty(_engine.GetAllUnusedTakeoffObjects(new[] { "Walls" }, new[] { Door }, "P-100"));
            TakeoffObject item = _engine.GetTakeoffObject(Wall);
            // The "Unassigned" variable has an empty unit, which leaves a trailing space after
            // "4".
            Assert.Equal(new[] { "Length 42.5 m", "Area 148.75 m2", "Unassigned 4 " },
                item.TakeoffVariableCollection.Select(v => $"{v.Name} {v.Quantity} {v.UnitOfMeasurement}"));
            // The door was never cached, so looking it up returns null rather than throwing.
            Assert.Null(_engine.GetTakeoffObject(Door));
        }

        [Fact]
        public void drill_down_reaches_the_bridge()
        {
            _engine.CacheTakeoffObjects(new string[0]);
            _engine.DrillDown(Wall);
            // The bridge writes the id and the quoted description to its log. An id it does not
            // know throws ArgumentException.
            Assert.Contains($"Drill down to {Wall} \"Exterior wall, 300 mm\"", File.ReadAllText(_host.BridgeLog));
            Assert.Throws<ArgumentException>(() => _engine.DrillDown("no-such-item"));
        }

        [Fact]
        public void paste_and_drop_read_takeoff_items_and_an_empty_clipboard_is_refused()
        {
            // An empty clipboard is refused for paste. Data set under the takeoff format is
            // accepted and read back as one object.
            Clipboard.Clear();
            Assert.False(_engine.IsPasteOk(new TakeoffExample.HostDataObject(Clipboard.GetDataObject())));
            Clipboard.SetData(TakeoffExample.Program.TakeoffFormat, DoorJson);
            Assert.True(_engine.IsPasteOk(new TakeoffExample.HostDataObject(Clipboard.GetDataObject())));
            TakeoffObject pasted = Assert.Single(_engine.LoadFromClip());
            Assert.Equal(new[] { Door, "Doors", "Single door", "Width 0.9 m" },
                new[] { pasted.Id, pasted.TypeId, pasted.Description, pasted.TakeoffVariableCollection.Select(v => $"{v.Name} {v.Quantity} {v.UnitOfMeasurement}").Single() });
            var dropped = new TakeoffExample.HostDataObject(new System.Windows.Forms.DataObject(TakeoffExample.Program.TakeoffFormat, DoorJson));
            Assert.True(_engine.IsDropOk(dropped));
            Assert.Equal(Door, Assert.Single(_engine.LoadFromDrop(dropped)).Id);
            // The same JSON under a "Text" format is refused for drop, so acceptance depends on
            // the format name.
            Assert.False(_engine.IsDropOk(new TakeoffExample.HostDataObject(new System.Windows.Forms.DataObject("Text", DoorJson))));
            Clipboard.SetData(TakeoffExample.Program.TakeoffFormat, "[{\"Id\":\"" + Door + "\",\"ProjectId\":\"P-100\",\"TypeId\":\"Doors\"}]");
            // JSON without a variable collection yields an empty collection, not null.
            Assert.Empty(Assert.Single(_engine.LoadFromClip()).TakeoffVariableCollection);
        }

        [Fact]
        public void used_counts_change_the_listing_until_cleared()
        {
            // Trace: 4 unassigned, 3 used leaves 1, and 1 more leaves 0, so the wall drops out of
            // the listing. The completion log reports the 3 + 1 = 4 used. After that, using 2
            // leaves 2 of the 4, and clearing the counts brings back 4.
            _engine.CacheTakeoffObjects(new[] { "Walls" });
            _engine.ClearAssignmentCount("P-100");
            _engine.UpdateUsedTakeOffObjectCount(Wall, 3, 0);
            Assert.Equal("1", Unassigned(Assert.Single(Unused("Walls"))));
            _engine.UpdateUsedTakeOffObjectCount(Wall, 1, 0);
            Assert.Empty(Unused("Walls"));
            _engine.UpdateUsedComplete();
            Assert.Contains($"Takeoff complete in project P-100: {Wall} used 4", File.ReadAllText(_host.BridgeLog));
            _engine.UpdateUsedTakeOffObjectCount(Wall, 2, 1);
            Assert.Equal("2", Unassigned(Assert.Single(Unused("Walls"))));
            _engine.ClearAssignmentCount("P-100");
            Assert.Equal("4", Unassigned(Assert.Single(Unused("Walls"))));
        }

        [Fact]
        public void project_settings_go_to_the_bridge_and_are_saved_from_it()
        {
            // The setting is streamed in, and streaming out writes exactly one "ProjectSetting"
            // property. The second MoveNext returning false shows nothing follows it.
            _engine.StreamIn(Document(Setting("Deck B")));
            _engine.CacheTakeoffObjects(new string[0]);
            var saved = new MemoryStream();
            _engine.StreamOut(new RStrmOut(saved));
            saved.Position = 0;
            var reader = new RStrmIn(saved);
            Assert.True(reader.MoveNext());
            Assert.Equal("ProjectSetting", reader.PropertyName);
            Assert.Contains("\"ProjectName\":\"Parking Deck\",\"ViewName\":\"Deck B\"", reader.ReadString());
            Assert.False(reader.MoveNext());
        }

        [Fact]
        public void a_missing_bridge_and_invalid_settings_are_reported()
        {
            // An empty view name makes StreamOut fail. The message lists every setting and ends
            // with the blank view.
            _engine.StreamIn(Document(Setting("")));
            _engine.CacheTakeoffObjects(new string[0]);
            Assert.Equal("Unexpected project settings URL:http://localhost/assemble UserName:estimator Project:Parking Deck View:",
                PlugInError(() => _engine.StreamOut(new RStrmOut(new MemoryStream()))).Message);

            const string noBridge = "Is the Assemble eTakeOff Bridge application running?";
            TakeoffHost.StopBridge();
            // Once the bridge is stopped, the same call fails with the no-bridge message instead.
            Assert.Equal(noBridge, PlugInError(() => _engine.StreamOut(new RStrmOut(new MemoryStream()))).Message);
            // Where no bridge is installed, Mono starts the launcher, which finds no folder to run in.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(_host.Folder, "empty")).FullName;
            try
            {
                Assert.False(_engine.IsActive());
                Assert.Equal(noBridge, PlugInError(() => _engine.GetAllProjects()).Message);
            }
            finally
            {
                // Restores the host's Folder, not the original directory, because later tests in
                // the collection run from Folder.
                Environment.CurrentDirectory = _host.Folder;
            }
        }

        [Fact]
        public void passwords_are_protected_for_their_entropy()
        {
            // A round trip with the same entropy returns the original text. A different entropy
            // throws, and null input throws ArgumentNullException.
            string secret = "s3cret".Protect("entropy");
            Assert.NotEqual("s3cret", secret);
            Assert.Equal("s3cret", secret.Unprotect("entropy"));
            Assert.StartsWith("Unable to decrypt Assemble Connection password.", Assert.ThrowsAny<Exception>(() => secret.Unprotect("other")).Message);
            Assert.Throws<ArgumentNullException>(() => ((string)null).Protect());
        }
    }
}
