/*
 * Wraps a native application window key and exposes that window's options in two ways: as a
 * control bound to the window, or as a kit filled with the window's current settings. The key can
 * be created empty, converted from a generic Key, or copied from another window key. The native
 * key is deleted on Dispose or finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public class ApplicationWindowKey : WindowKey
    {
        internal ApplicationWindowKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_ApplicationWindowKey_delete(cptr);
        }

        ~ApplicationWindowKey()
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

        

        public ApplicationWindowKey() : this(global::System.IntPtr.Zero, false)
        {
            global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowKey_ApplicationWindowKey_0();
            rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /// <summary>
        /// Converts a generic Key into a window key on the native side. A null key leaves this
        /// wrapper unbound, with a zero handle.
        /// </summary>
        public ApplicationWindowKey(Key in_key) : this(global::System.IntPtr.Zero, false)
        {

      if (in_key == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowKey_ApplicationWindowKey_1(Key.getCPtr(in_key, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        public ApplicationWindowKey(ApplicationWindowKey in_that) : this(global::System.IntPtr.Zero, false)
        {

      if (in_that == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowKey_ApplicationWindowKey_2(ApplicationWindowKey.getCPtr(in_that, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        
        
        public override global::HPS.Type ObjectType() {
            global::HPS.Type returnValue = HPS_pinvoke.HPS_ApplicationWindowKey_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
    }
    public ApplicationWindowOptionsControl GetWindowOptionsControl() {
      // The returned control is created as owner of its native object, so the caller should
      // Dispose it when finished.
      global::HPS.ApplicationWindowOptionsControl returnValue = new global::HPS.ApplicationWindowOptionsControl(HPS_pinvoke.HPS_ApplicationWindowKey_GetWindowOptionsControl(cptr), true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return returnValue;
    }
    /// <summary>
    /// A new kit is created first for the native call to fill, and the bool result is passed
    /// through.
    /// </summary>
    public bool ShowWindowOptions(out ApplicationWindowOptionsKit out_kit) {
        out_kit = new ApplicationWindowOptionsKit();
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowKey_ShowWindowOptions(cptr, ApplicationWindowOptionsKit.getCPtr(out_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        // When the filled kit reports a Type() that differs from its ObjectType(), it is passed
        // through HPSInternalTypeCast.castObject and the result replaces out_kit.
        if (out_kit.Type() != out_kit.ObjectType()) out_kit = (global::HPS.ApplicationWindowOptionsKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        return returnValue;
  }
    
    }
}
