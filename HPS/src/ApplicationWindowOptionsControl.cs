/*
 * Wraps a native control that reads and changes the options of one application window. It is bound
 * to a window key when constructed, or copied from another control. Each setter forwards to the
 * native control and returns the same control for chaining. Each Show method reads one option
 * through out parameters and passes the native bool through. Any pending native error is thrown
 * before a result is returned, and the native control is deleted only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public class ApplicationWindowOptionsControl : Control
    {
        internal ApplicationWindowOptionsControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_ApplicationWindowOptionsControl_delete(cptr);
        }

        ~ApplicationWindowOptionsControl()
        {
            Dispose();
        }


        public override void Dispose()
        {
            lock(this)
            {
                if (cptr.Handle != System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        

        /// <summary>
        /// Binds the control to the given window key. With a null key no native control is created
        /// and the handle stays zero, so later calls pass a zero handle to the native side.
        /// </summary>
        public ApplicationWindowOptionsControl(ApplicationWindowKey in_seg) : this(global::System.IntPtr.Zero, false)
        {

      if (in_seg == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ApplicationWindowOptionsControl_0(ApplicationWindowKey.getCPtr(in_seg, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        public ApplicationWindowOptionsControl(ApplicationWindowOptionsControl in_that) : this(global::System.IntPtr.Zero, false)
        {

      if (in_that == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ApplicationWindowOptionsControl_1(ApplicationWindowOptionsControl.getCPtr(in_that, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        
        
        /// <summary>
        /// Both Type() and ObjectType() come from the native control. Callers elsewhere compare
        /// these two values to decide whether a cast is needed.
        /// </summary>
        public override global::HPS.Type Type() {
            global::HPS.Type returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_Type(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
    }
    public override global::HPS.Type ObjectType() {
            global::HPS.Type returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
    }
    public ulong ShowFallbackFonts(out string[] out_fonts)
    {
      {
        ulong retval;
        global::System.IntPtr out_fontsPtr;
        // The native side returns the font list as a pointer, and the ulong result is returned to
        // the caller unchanged.
        retval = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowFallbackFonts(cptr, out out_fontsPtr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

        // The font list is wrapped as an owned UTF8Array, read into out_fonts by ShowArray, and
        // disposed straight away, so only the managed strings remain after the call.
        global::HPS.UTF8Array out_fontsSrt = new global::HPS.UTF8Array(out_fontsPtr, true);
        out_fontsSrt.ShowArray(out out_fonts);
        out_fontsSrt.Dispose();
        return retval;
      }
    }
    /// <summary>
    /// Sets the anti-alias state together with a sample count. The overload below passes only the
    /// state and leaves the sample count to the native side.
    /// </summary>
    public ApplicationWindowOptionsControl SetAntiAliasCapable(bool in_state, uint in_samples) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetAntiAliasCapable_0(cptr, in_state, in_samples);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsControl SetAntiAliasCapable(bool in_state) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetAntiAliasCapable_1(cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsControl SetScreenAntiAliasing(bool in_state) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetScreenAntiAliasing(cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// Both out values are written by the native call, and the bool result is passed through.
    /// </summary>
    public bool ShowAntiAliasCapable(out bool out_state, out uint out_samples) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowDriver(out global::HPS.Window.Driver out_driver) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowDriver(cptr, out out_driver);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    /// <summary>
    /// The window handle is returned as a raw IntPtr, with no wrapper or ownership attached.
    /// </summary>
    public bool ShowWindowHandle(out IntPtr out_window_handle) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowWindowHandle(cptr, out out_window_handle);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowPlatformData(out IntPtr out_platform_data) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowPlatformData(cptr, out out_platform_data);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowFramebufferRetention(out bool out_retain) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsControl_ShowFramebufferRetention(cptr, out out_retain);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    /// <summary>
    /// Stores the handle exactly as given. The code here neither checks the handle nor keeps the
    /// window it refers to alive.
    /// </summary>
    public ApplicationWindowOptionsControl SetWindowHandle(IntPtr in_window_handle) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetWindowHandle(cptr, in_window_handle);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsControl SetPlatformData(IntPtr in_platform_data) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetPlatformData(cptr, in_platform_data);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// The array and its Length are passed together to the native call. in_fonts must not be null,
    /// because Length is read before the call is made.
    /// </summary>
    public ApplicationWindowOptionsControl SetFallbackFonts(string[] in_fonts) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_SetFallbackFonts(cptr, in_fonts, in_fonts.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsControl UnsetFallbackFonts() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsControl_UnsetFallbackFonts(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    
    }
}
