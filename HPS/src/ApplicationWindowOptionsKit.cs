/*
 * Wraps a native kit that holds a set of application window options. Setters and Unset methods
 * return the same kit for chaining, and Show methods report each setting through out parameters.
 * Set, Show and Equals exchange or compare whole kits through the native side. Equality comes from
 * the native comparison, while the hash code is derived from ObjectType(). The native object is
 * deleted on Dispose or finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public class ApplicationWindowOptionsKit : Kit
    {
        internal ApplicationWindowOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_ApplicationWindowOptionsKit_delete(cptr);
        }

        ~ApplicationWindowOptionsKit()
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

        

        public ApplicationWindowOptionsKit() : this(global::System.IntPtr.Zero, false)
        {
            global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ApplicationWindowOptionsKit_0();
            rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /// <summary>
        /// Copies another kit on the native side. A null kit leaves this wrapper unbound instead of
        /// throwing.
        /// </summary>
        public ApplicationWindowOptionsKit(ApplicationWindowOptionsKit in_kit) : this(global::System.IntPtr.Zero, false)
        {

      if (in_kit == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ApplicationWindowOptionsKit_1(ApplicationWindowOptionsKit.getCPtr(in_kit, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        
        
        public override global::HPS.Type ObjectType() {
            global::HPS.Type returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
    }
    /// <summary>
    /// Declared new so it hides the base GetDefault and returns this kit type. The native default
    /// kit is wrapped with ownership, so the caller should dispose it.
    /// </summary>
    public new static global::HPS.ApplicationWindowOptionsKit GetDefault() {
      global::HPS.ApplicationWindowOptionsKit returnValue = new global::HPS.ApplicationWindowOptionsKit(HPS_pinvoke.HPS_ApplicationWindowOptionsKit_GetDefault(), true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return returnValue;
    }
    /// <summary>
    /// Passes in_kit's native handle together with this kit's handle to the native Set. Nothing is
    /// returned, so this call cannot be chained.
    /// </summary>
    public void Set(ApplicationWindowOptionsKit in_kit) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_Set(cptr, ApplicationWindowOptionsKit.getCPtr(in_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
    /// <summary>
    /// A new kit is created for the native side to fill from this one. It is then replaced through
    /// HPSInternalTypeCast.castObject when its Type() and ObjectType() differ.
    /// </summary>
    public void Show(out ApplicationWindowOptionsKit out_kit) {
        out_kit = new ApplicationWindowOptionsKit();
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_Show(cptr, ApplicationWindowOptionsKit.getCPtr(out_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        if (out_kit.Type() != out_kit.ObjectType()) out_kit = (global::HPS.ApplicationWindowOptionsKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
    public override bool Empty() {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_Empty(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
    }
    /// <summary>
    /// Null, or any object that is not this kit type, gives false without a native call. Any other
    /// kit is compared by the typed Equals below.
    /// </summary>
    public override bool Equals(System.Object obj) {
            if (obj == null) return false;
            ApplicationWindowOptionsKit asApplicationWindowOptionsKit = obj as ApplicationWindowOptionsKit;
            if (asApplicationWindowOptionsKit == null) return false;
            return Equals(asApplicationWindowOptionsKit);
    }
    /// <summary>
    /// Two references to the same kit, or two nulls, are equal without a native call. Exactly one
    /// null gives false. Otherwise the native comparison decides.
    /// </summary>
    public static bool operator == (ApplicationWindowOptionsKit a, ApplicationWindowOptionsKit b)
    {
        if (ReferenceEquals(a, b))
            return true;

        if (((object)a == null) || ((object)b == null))
            return false;

        return ((global::HPS.ApplicationWindowOptionsKit)a).Equals(b); 
    }
    public static bool operator != (ApplicationWindowOptionsKit a, ApplicationWindowOptionsKit b)
    {
        return !(a == b);
    }
    /// <summary>
    /// Mixes the hash of ObjectType() with xor, shifts and a multiply. For a starting hash of 0,
    /// the first step gives 61, adding 61 shifted left by 3 gives 549, and the xor with 549 shifted
    /// right by 4 gives 519, all before the multiply, which wraps in C#'s default unchecked
    /// arithmetic.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = ObjectType().GetHashCode();
      hash = (hash ^ 0x3d) ^ (hash >> 16);
      hash += (hash << 3);
      hash ^= (hash >> 4);
      hash *= unchecked((int)0x27d4eb2d);
      hash ^= (hash >> 15);
      return hash;
    }
    /// <summary>
    /// Both operator == and the object overload of Equals end here. The result is whatever the
    /// native comparison reports.
    /// </summary>
    public bool Equals(ApplicationWindowOptionsKit in_kit) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_Equals(cptr, ApplicationWindowOptionsKit.getCPtr(in_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public ApplicationWindowOptionsKit SetDriver(Window.Driver in_driver) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetDriver(cptr, in_driver);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// Sets the anti-alias state together with a sample count. The one-argument overload below
    /// leaves the sample count to the native side.
    /// </summary>
    public ApplicationWindowOptionsKit SetAntiAliasCapable(bool in_state, uint in_samples) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetAntiAliasCapable_0(cptr, in_state, in_samples);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit SetAntiAliasCapable(bool in_state) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetAntiAliasCapable_1(cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit SetScreenAntiAliasing(bool in_state) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetScreenAntiAliasing(cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit SetPlatformData(IntPtr in_platform_data) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetPlatformData(cptr, in_platform_data);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit SetFramebufferRetention(bool in_retain) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetFramebufferRetention(cptr, in_retain);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// Passes a GPU name along with the preference. The one-argument overload below passes only the
    /// preference.
    /// </summary>
    public ApplicationWindowOptionsKit SetPreferredGPU(GPU.Preference in_gpu_preference, string in_gpu_name) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetPreferredGPU_0(cptr, in_gpu_preference, in_gpu_name);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit SetPreferredGPU(GPU.Preference in_gpu_preference) {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_SetPreferredGPU_1(cptr, in_gpu_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// Each Unset method forwards to its native counterpart and returns this kit, so calls can be
    /// chained.
    /// </summary>
    public ApplicationWindowOptionsKit UnsetDriver() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetDriver(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit UnsetAntiAliasCapable() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetAntiAliasCapable(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit UnsetScreenAntiAliasing() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetScreenAntiAliasing(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit UnsetPlatformData() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetPlatformData(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit UnsetFramebufferRetention() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetFramebufferRetention(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public ApplicationWindowOptionsKit UnsetPreferredGPU() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetPreferredGPU(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// Declared new so that chained calls keep returning this kit type.
    /// </summary>
    public new ApplicationWindowOptionsKit UnsetEverything() {
        HPS_pinvoke.HPS_ApplicationWindowOptionsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public bool ShowDriver(out global::HPS.Window.Driver out_driver) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ShowDriver(cptr, out out_driver);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowAntiAliasCapable(out bool out_state, out uint out_samples) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowPlatformData(out IntPtr out_platform_data) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ShowPlatformData(cptr, out out_platform_data);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public bool ShowFramebufferRetention(out bool out_retain) {
        bool returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ShowFramebufferRetention(cptr, out out_retain);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    /// <summary>
    /// The GPU name arrives as a native string pointer. It is wrapped as an owned InternalString,
    /// converted with ToString, and disposed, so out_gpu_name is an ordinary managed string.
    /// </summary>
    public bool ShowPreferredGPU(out GPU.Preference out_gpu_preference, out string out_gpu_name) {
      bool returnValue;
      global::System.IntPtr out_gpu_namePtr;
      returnValue = HPS_pinvoke.HPS_ApplicationWindowOptionsKit_ShowPreferredGPU(cptr, out out_gpu_preference, out out_gpu_namePtr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      global::HPS.InternalString out_gpu_nameSrt = new global::HPS.InternalString(out_gpu_namePtr, true);
      out_gpu_name = out_gpu_nameSrt.ToString();
      out_gpu_nameSrt.Dispose();
      return returnValue;
    }
    
    }
}
