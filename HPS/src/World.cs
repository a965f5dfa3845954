/*
 * Starts the native engine for a license and holds its global resource settings: font folders, a
 * material library folder, an exchange library folder, publish resources, schema and bodyshop
 * folders, and a driver configuration file. Every member forwards to one HPS_pinvoke entry point
 * and then polls HPSPendingException, so a native failure is thrown right after the call. Setters
 * return this for chaining, and each has an Unset partner. The Show methods receive native string
 * objects, copy them into managed strings and free them before returning. The static members work
 * without a World instance.
 */
namespace HPS
{
    using System;
    /// <summary>The World object sets up the library with a license and provides global settings such as the font,
    /// material library and resource directories.</summary>
    public class World : HPS.Object
    {
        /// <summary>INTERNAL ONLY: For use by swig.  In normal use, you should dispose a Object object by calling its Dispose() method. The Dispose() method will call the correct internal deletion code. Do not use this method.</summary>
        /// <param name="cPtr">The native pointer associated with this object</param>
        /// <param name="cMemoryOwn">True if we (C++) should delete the native object when garbage collection runs.</param>
        internal World(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        /// <summary>INTERNAL ONLY: For use by swig.  Users should not call this method.</summary>
        /// <remarks>Calls internal swig routine to delete native memory for this object.</remarks>
        protected internal override void deleteCptr()
        {
            // Releases the native world. This is reached only through Dispose, and only while this
            // wrapper owns the handle.
            HPS_pinvoke.HPS_World_delete(cptr);
        }
        /// <summary>Destructor.  Deletes the native object associated with this wrapper when the object is garbage collected.  The native object will be  deleted only if this wrapper object has ownership of the native object.</summary>
        /// <remarks>You should never call this method.</remarks>
        ~World()
        {
            // The finalizer reuses Dispose, so a World that was never disposed explicitly still
            // releases the native object it owns.
            Dispose();
        }
        /// <summary>Dispose of this object.  This also disposes an objects we or descendants of us (base classes) allocated.  If you think this object may be referenced by other objects still in memory (and you just want to erase the contents of this object and turn it blank), use Reset() instead.</summary>
        public override void Dispose()
        {
            // Serializes Dispose on this wrapper, so the ownership test, the delete and the handle
            // reset happen as one step.
            lock(this)
            {
                if(cptr.Handle != System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Ownership is cleared before the delete, so a repeated Dispose cannot
                        // delete the native world a second time.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // A zero handle makes later Dispose calls skip the delete block entirely.
                    cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            // base dispose might be a different one if we have been promoted.
            base.Dispose();
            }
        }
        /// <summary>Create a world object using the supplied license and code generation directory.</summary>
        /// <param name="in_license">The license.</param>
        /// <param name="in_code_generation_directory">The physical directory to which to write generated code.</param>
        public World(string in_license, string in_code_generation_directory) : this(System.IntPtr.Zero, false)
        {
            // Starts the engine under in_license and names the folder where generated code is
            // written. Ownership of the returned handle passes to this wrapper through rebind.
            System.IntPtr result = HPS_pinvoke.HPS_World_World_0_0(in_license, in_code_generation_directory);
            rebind(result, true);
            // The pending check follows rebind, so a failed start is thrown from the constructor
            // itself.
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Create a world object using the supplied license, but without a specific code generation directory.</summary>
        /// <param name="in_license">The license.</param>
        public World(string in_license) : this(System.IntPtr.Zero, false)
        {
            // Starts the engine the same way as above, but passes no code generation folder.
            System.IntPtr result = HPS_pinvoke.HPS_World_World_0_1(in_license);
            rebind(result, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Constructor that creates a world by copying the given world.</summary>
        /// <param name="in_that">The world to copy.</param>
        public World(World in_that) : this(System.IntPtr.Zero, false)
        {
            // A null source leaves an empty wrapper with a zero handle and no ownership, rather
            // than throwing.
            if (in_that == null) return;
            // Reads the source's handle without taking ownership from it. The copy's handle is
            // owned by this wrapper after rebind.
            System.IntPtr result = HPS_pinvoke.HPS_World_World_1(HPS.World.getCPtr(in_that, false));
            rebind(result, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Returns the HPS::Type of this HPS::World.</summary>
        public override HPS.Type ObjectType() {
            HPS.Type ret = HPS_pinvoke.HPS_World_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Sets the physical directory to use to find material libraries.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetMaterialLibraryDirectory(string in_directory) {
            // The directory string is passed to the native call as given. Chains such as
            // world.SetFontDirectory(f).SetMaterialLibraryDirectory(m) work because each setter
            // returns this.
            HPS_pinvoke.HPS_World_SetMaterialLibraryDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the physical directory to use to find fonts.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetFontDirectory(string in_directory) {
            // Sets a single font directory. SetFontDirectories below takes a whole list.
            HPS_pinvoke.HPS_World_SetFontDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets a list of physical directories to use to find fonts.</summary>
        /// <param name="in_directories">The directories.</param>
        public HPS.World SetFontDirectories(string[] in_directories) {
            // in_directories must not be null, because its Length is read before the native call.
            // The count tells the native side how many entries to read, for example 2 for an array
            // of two folders.
            HPS_pinvoke.HPS_World_SetFontDirectories(cptr, in_directories, in_directories.Length);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the driver configuration file with which to configure a driver.</summary>
        /// <param name="in_filename">The file name.</param>
        public HPS.World SetDriverConfigFile(string in_filename) {
            // Names a driver configuration file, which UnsetDriverConfigFile clears and
            // ShowDriverConfigFile reads back.
            HPS_pinvoke.HPS_World_SetDriverConfigFile(cptr, in_filename);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the physical directory to use to find exchange libraries.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetExchangeLibraryDirectory(string in_directory) {
            HPS_pinvoke.HPS_World_SetExchangeLibraryDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the physical directory to use to find publish resource files.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetPublishResourceDirectory(string in_directory) {
            HPS_pinvoke.HPS_World_SetPublishResourceDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the physical directory to use to find parasolid schema folder.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetParasolidSchemaDirectory(string in_directory) {
            HPS_pinvoke.HPS_World_SetParasolidSchemaDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Sets the physical directory to use to find parasolid bodyshop folder.</summary>
        /// <param name="in_directory">The directory.</param>
        public HPS.World SetParasolidBodyshopDirectory(string in_directory) {
            HPS_pinvoke.HPS_World_SetParasolidBodyshopDirectory(cptr, in_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directory to use to find material libraries.</summary>
        public HPS.World UnsetMaterialLibraryDirectory() {
            // Clears what SetMaterialLibraryDirectory stored, and returns this like the setters
            // do.
            HPS_pinvoke.HPS_World_UnsetMaterialLibraryDirectory(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directories used to find fonts.</summary>
        public HPS.World UnsetFontDirectories() {
            // Plural name: one call clears the font directory list that ShowFontDirectories
            // reports.
            HPS_pinvoke.HPS_World_UnsetFontDirectories(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the configuration file used to configure a driver.</summary>
        public HPS.World UnsetDriverConfigFile() {
            // Clears the driver configuration file name set by SetDriverConfigFile.
            HPS_pinvoke.HPS_World_UnsetDriverConfigFile(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directory used to find exchange libraries.</summary>
        public HPS.World UnsetExchangeLibraryDirectory() {
            HPS_pinvoke.HPS_World_UnsetExchangeLibraryDirectory(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directory used to find publish resource files.</summary>
        public HPS.World UnsetPublishResourceDirectory() {
            HPS_pinvoke.HPS_World_UnsetPublishResourceDirectory(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directory used to find parasolid schema folder.</summary>
        public HPS.World UnsetParasolidSchemaDirectory() {
            HPS_pinvoke.HPS_World_UnsetParasolidSchemaDirectory(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unsets the physical directory used to find parasolid bodyshop folder.</summary>
        public HPS.World UnsetParasolidBodyshopDirectory() {
            HPS_pinvoke.HPS_World_UnsetParasolidBodyshopDirectory(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Shows the physical directory from which HPS::World reads material library information.</summary>
        /// <param name="out_directory">The directory.</param>
        public bool ShowMaterialLibraryDirectory(out string out_directory) {
            bool ret;
            System.IntPtr cPtr_out_directory;
            // The native call returns a pointer to a native string object rather than a managed
            // string. The pending check runs before that pointer is wrapped.
            ret = HPS_pinvoke.HPS_World_ShowMaterialLibraryDirectory(cptr, out cPtr_out_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // The string is wrapped with ownership true, so the Dispose two lines down frees the
            // native string once its text has been copied into out_directory.
            InternalString tmp_out_directory = new InternalString(cPtr_out_directory, true);
            out_directory = tmp_out_directory.ToString();
            tmp_out_directory.Dispose();
            return ret;
        }
        /// <summary>Shows the physical directories of the font search directories.</summary>
        /// <param name="out_directories">The directories.</param>
        public bool ShowFontDirectories(out string[] out_directories) {
            bool ret;
            System.IntPtr cPtr_out_directories;
            // The native call returns a pointer to a native array of strings, which is read only
            // after the pending check passes.
            ret = HPS_pinvoke.HPS_World_ShowFontDirectories(cptr, out cPtr_out_directories);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // The array is wrapped with ownership true. ShowArray copies its entries into a
            // managed string[] before Dispose frees the native array.
            HPS.UTF8Array tmp_out_directories = new HPS.UTF8Array(cPtr_out_directories, true);
            tmp_out_directories.ShowArray(out out_directories);
            tmp_out_directories.Dispose();
            return ret;
        }
        /// <summary>Shows the driver configuration file used for configuring a driver.</summary>
        /// <param name="out_filename">The file name.</param>
        public bool ShowDriverConfigFile(out string out_filename) {
            bool ret;
            System.IntPtr cPtr_out_filename;
            // Uses the same copy-then-free steps as ShowMaterialLibraryDirectory, for the driver
            // configuration file name.
            ret = HPS_pinvoke.HPS_World_ShowDriverConfigFile(cptr, out cPtr_out_filename);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            InternalString tmp_out_filename = new InternalString(cPtr_out_filename, true);
            out_filename = tmp_out_filename.ToString();
            tmp_out_filename.Dispose();
            return ret;
        }
        /// <summary>Shows the physical directory from which the HPS::World reads exchange library information.</summary>
        /// <param name="out_directory">The directory.</param>
        public bool ShowExchangeLibraryDirectory(out string out_directory) {
            bool ret;
            System.IntPtr cPtr_out_directory;
            // Uses the same copy-then-free steps for the exchange library folder.
            ret = HPS_pinvoke.HPS_World_ShowExchangeLibraryDirectory(cptr, out cPtr_out_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            InternalString tmp_out_directory = new InternalString(cPtr_out_directory, true);
            out_directory = tmp_out_directory.ToString();
            tmp_out_directory.Dispose();
            return ret;
        }
        /// <summary>Shows the physical directory that HPS::World will search for publish resource files.</summary>
        /// <param name="out_directory">The directory.</param>
        public bool ShowPublishResourceDirectory(out string out_directory) {
            bool ret;
            System.IntPtr cPtr_out_directory;
            // Uses the same copy-then-free steps for the publish resource folder.
            ret = HPS_pinvoke.HPS_World_ShowPublishResourceDirectory(cptr, out cPtr_out_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            InternalString tmp_out_directory = new InternalString(cPtr_out_directory, true);
            out_directory = tmp_out_directory.ToString();
            tmp_out_directory.Dispose();
            return ret;
        }
        /// <summary>Shows the physical directory that HPS::World will use to find parasolid schema folder.</summary>
        /// <param name="out_directory">The directory.</param>
        public bool ShowParasolidSchemaDirectory(out string out_directory) {
            bool ret;
            System.IntPtr cPtr_out_directory;
            // Uses the same copy-then-free steps for the schema folder.
            ret = HPS_pinvoke.HPS_World_ShowParasolidSchemaDirectory(cptr, out cPtr_out_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            InternalString tmp_out_directory = new InternalString(cPtr_out_directory, true);
            out_directory = tmp_out_directory.ToString();
            tmp_out_directory.Dispose();
            return ret;
        }
        /// <summary>Shows the physical directory that HPS::World will use to find parasolid bodyshop folder.</summary>
        /// <param name="out_directory">The directory.</param>
        public bool ShowParasolidBodyshopDirectory(out string out_directory) {
            bool ret;
            System.IntPtr cPtr_out_directory;
            // Uses the same copy-then-free steps for the bodyshop folder.
            ret = HPS_pinvoke.HPS_World_ShowParasolidBodyshopDirectory(cptr, out cPtr_out_directory);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            InternalString tmp_out_directory = new InternalString(cPtr_out_directory, true);
            out_directory = tmp_out_directory.ToString();
            tmp_out_directory.Dispose();
            return ret;
        }
        /// <summary>Determines if there are any HPS::World objects that are currently active (in memory).</summary>
        public static bool IsInitialized() {
            // Static: asks the native side whether any World is active, so no instance is needed
            // and it can be called before one is created.
            bool ret = HPS_pinvoke.HPS_World_IsInitialized();
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Adds a comment to the generated code.</summary>
        /// <param name="in_comment">The comment.</param>
        public static void AddCodeGenerationComment(string in_comment) {
            // Static: passes in_comment to the native code generation without needing a World
            // reference.
            HPS_pinvoke.HPS_World_AddCodeGenerationComment(in_comment);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Stops code generation for the HPS::World.</summary>
        public static void StopCodeGeneration() {
            // Static: stops code generation through a native call that takes no World handle.
            HPS_pinvoke.HPS_World_StopCodeGeneration();
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
    }
}
