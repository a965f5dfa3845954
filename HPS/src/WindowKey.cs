/*
 * Wraps a native window object so managed code can configure it, redraw it, search it and read
 * from it. Each member forwards to one native entry point through HPS_pinvoke, passing this
 * wrapper's handle in cptr. It then polls HPSPendingException, so a failure recorded by the native
 * call surfaces as a managed exception before any result is used. Set methods return this for
 * chaining, Show methods fill a new kit and may swap it for a more specific wrapper, and Get
 * methods return control wrappers that own their native handles. Driver event handlers are kept in
 * a managed cache that follows their native registration.
 */
namespace HPS
{
    using System;
    /// <summary>The WindowKey is a special segment key that represents a window into which the scene is rendered.
    /// It provides access to window-level settings such as update, selection, highlight, debugging and post-processing options.</summary>
    public class WindowKey : HPS.SegmentKey
    {
        /// <summary>INTERNAL ONLY: For use by swig.  In normal use, you should dispose a Keys object by calling its Dispose() method. The Dispose() method will call the correct internal deletion code. Do not use this method.</summary>
        /// <param name="cPtr">The native pointer associated with this object</param>
        /// <param name="cMemoryOwn">True if we (C++) should delete the native object when garbage collection runs.</param>
        internal WindowKey(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        /// <summary>INTERNAL ONLY: For use by swig.  Users should not call this method.</summary>
        /// <remarks>Calls internal swig routine to delete native memory for this object.</remarks>
        protected internal override void deleteCptr()
        {
            // Frees the native window behind cptr. Dispose calls this only while cMemOwn is still
            // true, so it runs at most once for each owned handle.
            HPS_pinvoke.HPS_WindowKey_delete(cptr);
        }
        /// <summary>Destructor.  Deletes the native object associated with this wrapper when the object is garbage collected.  The native object will be  deleted only if this wrapper object has ownership of the native object.</summary>
        /// <remarks>You should never call this method.</remarks>
        ~WindowKey()
        {
            // The finalizer reuses Dispose, so a wrapper that was never disposed explicitly still
            // releases the native window it owns.
            Dispose();
        }
        /// <summary>Dispose of this object.  This also disposes an objects we or descendants of us (base classes) allocated.  If you think this object may be referenced by other objects still in memory (and you just want to erase the contents of this object and turn it blank), use Reset() instead.</summary>
        public override void Dispose()
        {
            // Serializes Dispose calls made through this wrapper, so the ownership test, the
            // delete and the handle reset happen as one step.
            lock(this)
            {
                if(cptr.Handle != System.IntPtr.Zero)
                {
                    // Only an owning wrapper deletes. A wrapper whose cMemOwn is false, such as
                    // one built from a null key, just drops its handle.
                    if (cMemOwn)
                    {
                        // Ownership is cleared before deleteCptr runs, so a second Dispose finds
                        // cMemOwn false and never deletes the same native object again.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // The zero HandleRef makes every later Dispose skip this block, and any later
                    // native call through this wrapper receives a null handle.
                    cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Dispose has now done the finalizer's work, so the finalizer is taken off the
                // queue.
                System.GC.SuppressFinalize(this);
            // base dispose might be a different one if we have been promoted.
            base.Dispose();
            }
        }
        /// <summary>Creates an uninitialized HPS::WindowKey.</summary>
        public WindowKey() : this(System.IntPtr.Zero, false)
        {
            // The constructor chain started this wrapper with a zero handle and no ownership. This
            // native call supplies the real handle for a new, uninitialized window key.
            System.IntPtr result = HPS_pinvoke.HPS_WindowKey_WindowKey_0();
            // Attaches the new handle and passes true, so this wrapper becomes the owner and
            // Dispose will delete it.
            rebind(result, true);
            // Native failures are not thrown across the interop boundary. They are left pending
            // and must be polled right after the call, which is why every member below repeats
            // this check.
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Instantiates a HPS::WindowKey from another HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        public WindowKey(WindowKey in_window) : this(System.IntPtr.Zero, false)
        {
            // Both sides are cast to Key so that Key's equality operator decides the null test.
            // With a null argument the wrapper stays empty, with a zero handle and no ownership,
            // rather than throwing.
            if ((Key) in_window == (Key)null) return;
            // getCPtr with false reads the argument's handle without taking ownership from it. The
            // handle the native call returns is then owned by this wrapper after rebind.
            System.IntPtr result = HPS_pinvoke.HPS_WindowKey_WindowKey_1(HPS.WindowKey.getCPtr(in_window, false));
            rebind(result, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Instantiates a HPS::WindowKey from an HPS::Key.</summary>
        /// <param name="in_key">The key to be copied.</param>
        public WindowKey(HPS.Key in_key) : this(System.IntPtr.Zero, false)
        {
            // Uses the same null rule as the window copy: a null key leaves an empty wrapper that
            // owns nothing.
            if (in_key == (Key) null) return;
            // Passes the general key's handle without transferring ownership. Whether that key can
            // serve as a window is decided natively, and any failure arrives through the
            // pending-exception check below.
            System.IntPtr result = HPS_pinvoke.HPS_WindowKey_WindowKey_2(HPS.Key.getCPtr(in_key, false));
            rebind(result, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Returns the HPS::Type of this HPS::WindowKey.</summary>
        public override HPS.Type ObjectType() {
            // Reports the type as the native object sees it. The Show methods compare Type() with
            // ObjectType() on their kits to decide whether a recast is needed.
            HPS.Type ret = HPS_pinvoke.HPS_WindowKey_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Converts a point from one coordinate space to another.</summary>
        /// <param name="in_space">The input coordinate space.</param>
        /// <param name="in_point">The input point.  It must be specified in "in_space".</param>
        /// <param name="in_output_space">The output coordinate space.</param>
        /// <param name="out_point">The converted point.</param>
        public bool ConvertCoordinate(HPS.Coordinate.Space in_space, HPS.Point in_point, HPS.Coordinate.Space in_output_space, out HPS.Point out_point) {
            // The native call reads in_point and writes out_point, and its bool is returned as is.
            // The WindowPoint constructors call this with Window as the output space.
            bool ret = HPS_pinvoke.HPS_WindowKey_ConvertCoordinate(cptr, in_space, ref in_point, in_output_space, out out_point);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Finds the fonts available to this HPS::WindowKey.</summary>
        /// <param name="out_results">The HPS::FontSearchResults.</param>
        public ulong FindFonts(out HPS.FontSearchResults out_results) {
            // Starts with an empty results wrapper, which the native search fills through its
            // handle.
            out_results = new HPS.FontSearchResults();
            // The handle is read through SearchResults.getCPtr, the base type, rather than through
            // FontSearchResults. The ulong from the native search is returned unchanged.
            ulong ret = HPS_pinvoke.HPS_WindowKey_FindFonts(cptr, HPS.SearchResults.getCPtr(out_results, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // If the filled object's runtime Type() differs from its static ObjectType(),
            // castObject supplies a wrapper of the matching type, which replaces out_results.
            if (!(out_results.Type() == out_results.ObjectType())) out_results = (HPS.FontSearchResults) HPS.hps.HPSInternalTypeCast.castObject(out_results);
            return ret;
        }
        /// <summary>Finds the highlights on this HPS::WindowKey that match the given search options.</summary>
        /// <param name="in_options">The search options.</param>
        /// <param name="out_results">The HPS::HighlightSearchResults.</param>
        public ulong FindHighlights(HPS.HighlightSearchOptionsKit in_options, out HPS.HighlightSearchResults out_results) {
            out_results = new HPS.HighlightSearchResults();
            // Searches the whole window with the given options. The options kit is only passed by
            // handle without ownership, so the caller still owns and disposes it.
            ulong ret = HPS_pinvoke.HPS_WindowKey_FindHighlights_0(cptr, HPS.HighlightSearchOptionsKit.getCPtr(in_options, false), HPS.HighlightSearchResults.getCPtr(out_results, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_results.Type() == out_results.ObjectType())) out_results = (HPS.HighlightSearchResults) HPS.hps.HPSInternalTypeCast.castObject(out_results);
            return ret;
        }
        /// <summary>Finds the highlights related to the given HPS::KeyPath that match the given search options.</summary>
        /// <param name="in_key_path">The HPS::KeyPath.</param>
        /// <param name="in_scope">The search scope.</param>
        /// <param name="in_options">The search options.</param>
        /// <param name="out_results">The HPS::HighlightSearchResults.</param>
        public ulong FindHighlights(HPS.KeyPath in_key_path, HPS.HighlightSearch.Scope in_scope, HPS.HighlightSearchOptionsKit in_options, out HPS.HighlightSearchResults out_results) {
            out_results = new HPS.HighlightSearchResults();
            // Narrows the search to highlights related to in_key_path. in_scope is passed through
            // unchanged to choose how that relation is applied.
            ulong ret = HPS_pinvoke.HPS_WindowKey_FindHighlights_1(cptr, HPS.KeyPath.getCPtr(in_key_path, false), in_scope, HPS.HighlightSearchOptionsKit.getCPtr(in_options, false), HPS.HighlightSearchResults.getCPtr(out_results, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // Uses the same recast rule as the other searches, so a caller may receive a wrapper
            // more specific than the one created above.
            if (!(out_results.Type() == out_results.ObjectType())) out_results = (HPS.HighlightSearchResults) HPS.hps.HPSInternalTypeCast.castObject(out_results);
            return ret;
        }
        /// <summary>Sets the post-processing effects configuration on the HPS::WindowKey.</summary>
        /// <param name="in_kit">The kit.</param>
        public HPS.WindowKey SetPostProcessEffects(HPS.PostProcessEffectsKit in_kit) {
            // Returns this only after the pending check, so chains such as
            // key.SetDebugging(d).SetUpdateOptions(u) stop at the first failing call with an
            // exception.
            HPS_pinvoke.HPS_WindowKey_SetPostProcessEffects(cptr, HPS.PostProcessEffectsKit.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Shows the post-processing effects configuration on the HPS::WindowKey.</summary>
        /// <param name="out_kit">The kit.</param>
        public bool ShowPostProcessEffects(out HPS.PostProcessEffectsKit out_kit) {
            // Every Show method follows one pattern: create an empty kit, let the native call fill
            // it, poll for a failure, then recast if needed. The bool comes straight from the
            // native call.
            out_kit = new HPS.PostProcessEffectsKit();
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowPostProcessEffects(cptr, HPS.PostProcessEffectsKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.PostProcessEffectsKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
        /// <summary>Returns an HPS::PostProcessEffectsControl for the HPS::WindowKey.</summary>
        public HPS.PostProcessEffectsControl GetPostProcessEffectsControl() {
            // The returned control handle is wrapped with ownership true, so disposing the control
            // frees that native object.
            HPS.PostProcessEffectsControl ret = new HPS.PostProcessEffectsControl(HPS_pinvoke.HPS_WindowKey_GetPostProcessEffectsControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Sets the debugging configuration on a HPS::WindowKey.</summary>
        /// <param name="in_kit">The kit.</param>
        public HPS.WindowKey SetDebugging(HPS.DebuggingKit in_kit) {
            HPS_pinvoke.HPS_WindowKey_SetDebugging(cptr, HPS.DebuggingKit.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Allows driver-level events to be reported back to the client for custom handling.</summary>
        /// <param name="in_handler">The HPS::DriverEventHandler.</param>
        /// <param name="in_type">The driver event type to handle.</param>
        public HPS.WindowKey SetDriverEventHandler(HPS.DriverEventHandler in_handler, System.IntPtr in_type) {
            // The handler is cached before the native registration, keyed by handler, this window
            // and event type. The cache keeps a managed reference to the handler while native code
            // may still call it.
            DriverEventHandler.StoreCachedObject(in_handler, this, in_type);
            HPS_pinvoke.HPS_WindowKey_SetDriverEventHandler(cptr, HPS.DriverEventHandler.getCPtr(in_handler, false), in_type);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                // Rolls the cache entry back when registration failed, so the cache holds only
                // handlers whose native registration went through.
                DriverEventHandler.RemoveCachedObject(in_handler, this, in_type);
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Unregisters an HPS::DriverEventHandler that was set on the HPS::WindowKey.</summary>
        /// <param name="in_type">The driver event type to unregister.</param>
        public HPS.WindowKey UnsetDriverEventHandler(System.IntPtr in_type) {
            // Unregisters on the native side first. If that fails, the exception is thrown before
            // the cache is touched, so the cached handler stays in step with the still-registered
            // native state.
            HPS_pinvoke.HPS_WindowKey_UnsetDriverEventHandler(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // The cache entry for this window and event type is dropped only after the native
            // unset succeeded.
            DriverEventHandler.RemoveCachedObject(this, in_type);
            return this;
        }
        /// <summary>Shows the debugging configuration on a HPS::WindowKey.</summary>
        /// <param name="out_kit">The kit.</param>
        public bool ShowDebugging(out HPS.DebuggingKit out_kit) {
            out_kit = new HPS.DebuggingKit();
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowDebugging(cptr, HPS.DebuggingKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // Like the other Show methods, recasts only when the runtime type differs from the
            // static type of the kit.
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.DebuggingKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
        /// <summary>Returns an HPS::DebuggingControl for the HPS::WindowKey.</summary>
        public HPS.DebuggingControl GetDebuggingControl() {
            // Wrapped with ownership true, like the other control getters. Each returned control
            // therefore needs its own Dispose.
            HPS.DebuggingControl ret = new HPS.DebuggingControl(HPS_pinvoke.HPS_WindowKey_GetDebuggingControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Returns an HPS::WindowInfoControl for the HPS::WindowKey.</summary>
        public HPS.WindowInfoControl GetWindowInfoControl() {
            // Returns a control for the window info that ShowWindowInfo also reads, wrapped as an
            // owning handle.
            HPS.WindowInfoControl ret = new HPS.WindowInfoControl(HPS_pinvoke.HPS_WindowKey_GetWindowInfoControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Shows the window info information about the HPS::WindowKey.</summary>
        /// <param name="out_kit">The kit.</param>
        public bool ShowWindowInfo(out HPS.WindowInfoKit out_kit) {
            out_kit = new HPS.WindowInfoKit();
            // The native call fills the WindowInfoKit created just above, and its bool is returned
            // after the recast check.
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowWindowInfo(cptr, HPS.WindowInfoKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.WindowInfoKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
        /// <summary>Sets the HPS::SelectionOptionsKit on the HPS::WindowKey.</summary>
        /// <param name="in_kit">The HPS::SelectionOptionsKit to use during selection operations.</param>
        public HPS.WindowKey SetSelectionOptions(HPS.SelectionOptionsKit in_kit) {
            // The kit is read by handle only. The caller keeps ownership and may dispose it after
            // this call.
            HPS_pinvoke.HPS_WindowKey_SetSelectionOptions(cptr, HPS.SelectionOptionsKit.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Shows the HPS::SelectionOptionsKit set on the HPS::WindowKey.</summary>
        /// <param name="out_kit">The HPS::SelectionOptionsKit in use during selection operations.</param>
        public bool ShowSelectionOptions(out HPS.SelectionOptionsKit out_kit) {
            out_kit = new HPS.SelectionOptionsKit();
            // Reads back the options stored by SetSelectionOptions into a new kit, following the
            // usual fill-then-recast pattern.
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowSelectionOptions(cptr, HPS.SelectionOptionsKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.SelectionOptionsKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
        /// <summary>Sets the update configuration on the HPS::WindowKey.</summary>
        /// <param name="in_kit">The HPS::UpdateOptionsKit to alter the update configuration.</param>
        public HPS.WindowKey SetUpdateOptions(HPS.UpdateOptionsKit in_kit) {
            // Stores the window's update options, which the parameterless Update and
            // UpdateWithNotifier overloads pass no kit to override.
            HPS_pinvoke.HPS_WindowKey_SetUpdateOptions(cptr, HPS.UpdateOptionsKit.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
        /// <summary>Shows the update configuration on the HPS::WindowKey.</summary>
        /// <param name="out_kit">The HPS::UpdateOptionsKit to use to compose the update configuration.</param>
        public bool ShowUpdateOptions(out HPS.UpdateOptionsKit out_kit) {
            out_kit = new HPS.UpdateOptionsKit();
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowUpdateOptions(cptr, HPS.UpdateOptionsKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.UpdateOptionsKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
        /// <summary>Returns the HPS::SelectionOptionsControl that has been set on HPS::WindowKey.</summary>
        public HPS.SelectionOptionsControl GetSelectionOptionsControl() {
            // Wrapped as an owning handle. This is a separate native object from the
            // SelectionControl returned below.
            HPS.SelectionOptionsControl ret = new HPS.SelectionOptionsControl(HPS_pinvoke.HPS_WindowKey_GetSelectionOptionsControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Returns an HPS::SelectionControl for the HPS::WindowKey.</summary>
        public HPS.SelectionControl GetSelectionControl() {
            // Each call wraps whatever handle the native side returns, with ownership true.
            HPS.SelectionControl ret = new HPS.SelectionControl(HPS_pinvoke.HPS_WindowKey_GetSelectionControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Returns an HPS::HighlightControl for the HPS::WindowKey.</summary>
        public HPS.HighlightControl GetHighlightControl() {
            // Returns an owning wrapper around the native highlight control for this window.
            HPS.HighlightControl ret = new HPS.HighlightControl(HPS_pinvoke.HPS_WindowKey_GetHighlightControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Returns an HPS::UpdateOptionsControl for the HPS::WindowKey.</summary>
        public HPS.UpdateOptionsControl GetUpdateOptionsControl() {
            // Returns an owning wrapper around the native update-options control, matching what
            // ShowUpdateOptions reports.
            HPS.UpdateOptionsControl ret = new HPS.UpdateOptionsControl(HPS_pinvoke.HPS_WindowKey_GetUpdateOptionsControl(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Updates a HPS::WindowKey using its current HPS::UpdateOptionsKit.</summary>
        public void Update() {
            // No kit is passed, so the native side works from the update options currently set on
            // the window.
            HPS_pinvoke.HPS_WindowKey_Update_0(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Updates a HPS::WindowKey using the provided HPS::UpdateOptionsKit.</summary>
        /// <param name="in_kit">The HPS::UpdateOptionsKit.</param>
        public void Update(HPS.UpdateOptionsKit in_kit)  {
            // The kit is passed by handle for this call only. This wrapper does not store it,
            // unlike SetUpdateOptions.
            HPS_pinvoke.HPS_WindowKey_Update_1(cptr, HPS.UpdateOptionsKit.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Updates a HPS::WindowKey as per the type, and using the provided time limit (in seconds).</summary>
        /// <param name="in_type">The update type.</param>
        /// <param name="in_time_limit">The time limit.</param>
        public void Update(HPS.Window.UpdateType in_type, double in_time_limit) {
            // in_time_limit is in seconds and is passed unchanged, for example 0.5 for half a
            // second. The _2_1 overload below sends the update type alone.
            HPS_pinvoke.HPS_WindowKey_Update_2_0(cptr, in_type, in_time_limit);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Updates a HPS::WindowKey as per the type.</summary>
        /// <param name="in_type">The HPS::Window::UpdateType.</param>
        public void Update(HPS.Window.UpdateType in_type) {
            // Sends only the update type. No time limit is passed to the native side.
            HPS_pinvoke.HPS_WindowKey_Update_2_1(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
        /// <summary>Updates a HPS::WindowKey using its current HPS::UpdateOptionsKit,
        /// and returns a more flexible tracking object through an HPS::UpdateNotifier</summary>
        public HPS.UpdateNotifier UpdateWithNotifier() {
            // Performs the same update as Update(), but the native call also returns a notifier
            // handle. That handle is wrapped with ownership true, so disposing the notifier frees
            // it.
            HPS.UpdateNotifier ret = new HPS.UpdateNotifier(HPS_pinvoke.HPS_WindowKey_UpdateWithNotifier_0(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Updates a HPS::WindowKey using the provided HPS::UpdateOptionsKit,
        /// and returns a more flexible tracking object through an HPS::UpdateNotifier</summary>
        /// <param name="in_kit">The HPS::UpdateOptionsKit.</param>
        public HPS.UpdateNotifier UpdateWithNotifier(HPS.UpdateOptionsKit in_kit) {
            // Uses the kit for this update and returns an owning notifier wrapper. The kit itself
            // stays owned by the caller.
            HPS.UpdateNotifier ret = new HPS.UpdateNotifier(HPS_pinvoke.HPS_WindowKey_UpdateWithNotifier_1(cptr, HPS.UpdateOptionsKit.getCPtr(in_kit, false)), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Updates a HPS::WindowKey as per the type, and using the provided time limit (in seconds),
        /// and returns a more flexible tracking object through an HPS::UpdateNotifier</summary>
        /// <param name="in_type">The update type.</param>
        /// <param name="in_time_limit">The time limit.</param>
        public HPS.UpdateNotifier UpdateWithNotifier(HPS.Window.UpdateType in_type, double in_time_limit) {
            // Passes the update type and the limit in seconds unchanged, and returns an owning
            // notifier wrapper.
            HPS.UpdateNotifier ret = new HPS.UpdateNotifier(HPS_pinvoke.HPS_WindowKey_UpdateWithNotifier_2_0(cptr, in_type, in_time_limit), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Updates a HPS::WindowKey as per the type,
        /// and returns a more flexible tracking object through an HPS::UpdateNotifier</summary>
        /// <param name="in_type">The HPS::Window::UpdateType.</param>
        public HPS.UpdateNotifier UpdateWithNotifier(HPS.Window.UpdateType in_type) {
            // Passes the update type alone and returns an owning notifier wrapper.
            HPS.UpdateNotifier ret = new HPS.UpdateNotifier(HPS_pinvoke.HPS_WindowKey_UpdateWithNotifier_2_1(cptr, in_type), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Returns an event dispatcher for a window key by which you can handle input events.</summary>
        public HPS.EventDispatcher GetEventDispatcher() {
            // Each returned dispatcher owns the handle it was given, so each one needs its own
            // Dispose.
            HPS.EventDispatcher ret = new HPS.EventDispatcher(HPS_pinvoke.HPS_WindowKey_GetEventDispatcher(cptr), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return ret;
        }
        /// <summary>Shows the image snapshot for the HPS::WindowKey.</summary>
        /// <param name="out_kit">The HPS::ImageKit.</param>
        public bool ShowSnapshot(out HPS.ImageKit out_kit) {
            // Fills an ImageKit with the window's snapshot, then applies the same recast check as
            // the other Show methods. The bool is the native result.
            out_kit = new HPS.ImageKit();
            bool ret = HPS_pinvoke.HPS_WindowKey_ShowSnapshot(cptr, HPS.ImageKit.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HPS.ImageKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return ret;
        }
    }
}
