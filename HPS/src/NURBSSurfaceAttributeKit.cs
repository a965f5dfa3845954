/*
 * Holds tessellation settings in a standalone native object that can be built up, compared and
 * copied without touching a scene segment. A kit starts empty, is copied from another kit, or is
 * taken from the defaults. Setters and unsetters then change it in place and return it for
 * chaining, while Set and Show copy whole settings between kits. Equality is decided by the native
 * objects, and hashing mixes ObjectType(). Every native call is followed by the
 * pending-exception check, and Dispose frees the native object once, only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class NURBSSurfaceAttributeKit : Kit {
    /// <summary>
    /// cMemoryOwn records whether Dispose must delete the native object.
    /// </summary>
    internal NURBSSurfaceAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_delete(cptr); }
    ~NURBSSurfaceAttributeKit() { Dispose(); }
    /// <summary>
    /// Follows the same pattern as the control. The ownership flag is cleared before deletion, so
    /// repeated calls or the finalizer never delete twice, and the handle is zeroed afterwards.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(cptr.Handle != IntPtr.Zero) {
          if(cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Until rebind, the chained constructor leaves a zero, unowned handle. After it, this wrapper
    /// owns a new native kit.
    /// </summary>
    public NURBSSurfaceAttributeKit() : this(IntPtr.Zero, false) {
      IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_NURBSSurfaceAttributeKit_0();
      rebind(tmp, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// A null source yields an empty, unowned wrapper whose later calls pass a zero handle.
    /// Otherwise the native kit is copied, and the copy is owned here.
    /// </summary>
    public NURBSSurfaceAttributeKit(NURBSSurfaceAttributeKit in_kit) : this(IntPtr.Zero, false) {
      if(in_kit == (NURBSSurfaceAttributeKit)null) return;
      IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_NURBSSurfaceAttributeKit_1(NURBSSurfaceAttributeKit.getCPtr(in_kit, false));
      rebind(tmp, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }


    public override HPS.Type ObjectType() {
      HPS.Type retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }


    /// <summary>
    /// The wrapper is created owning its native object, so disposing it frees that object.
    /// </summary>
    public static NURBSSurfaceAttributeKit GetDefault() {
      NURBSSurfaceAttributeKit retval = new NURBSSurfaceAttributeKit(HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_GetDefault(), true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }


    /// <summary>
    /// Copies the settings of in_kit into this kit's native object, passing in_kit without taking
    /// ownership of it.
    /// </summary>
    public void Set(NURBSSurfaceAttributeKit in_kit) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_Set(cptr, NURBSSurfaceAttributeKit.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// A fresh owned kit is allocated first so the native call has a target to fill. If Type
    /// differs from ObjectType, out_kit is replaced by the result of
    /// HPSInternalTypeCast.castObject, so it may not be the object first allocated.
    /// </summary>
    public void Show(out NURBSSurfaceAttributeKit out_kit) {
      out_kit = new NURBSSurfaceAttributeKit();
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_Show(cptr, NURBSSurfaceAttributeKit.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      if(out_kit.Type() != out_kit.ObjectType())
        out_kit = (NURBSSurfaceAttributeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    public override bool Empty() {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_Empty(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Null or a non-kit gives false. Otherwise the typed overload asks the native side to compare.
    /// </summary>
    public override bool Equals(object obj) {
      if(obj == null)
        return false;
      NURBSSurfaceAttributeKit that = obj as NURBSSurfaceAttributeKit;
      if(that == null)
        return false;
      return Equals(that);
    }

    /// <summary>
    /// The reference check comes first: two nulls, or the same instance, are equal without a native
    /// call. Exactly one null is unequal, so a.Equals is never called on null.
    /// </summary>
    public static bool operator==(NURBSSurfaceAttributeKit a, NURBSSurfaceAttributeKit b) {
      if((object)a == (object)b)
        return true;
      if((object)a == null || (object)b == null)
        return false;
      return a.Equals(b);
    }

    /// <summary>
    /// Defined through ==, so the two operators always agree.
    /// </summary>
    public static bool operator!=(NURBSSurfaceAttributeKit a, NURBSSurfaceAttributeKit b) {
      return !(a == b);
    }

    /// <summary>
    /// Starts from the hash of ObjectType() and mixes it with xor-shifts, an add-shift and a
    /// multiply. For example, if the type hashes to 1, the first step gives (1 ^ 61) ^ (1 &gt;&gt;
    /// 16) = 60. Next comes 60 + 480 = 540, then 540 ^ 33 = 573, and the multiply wraps around in
    /// the default unchecked context.
    /// </summary>
    public override int GetHashCode() {
      int code = ObjectType().GetHashCode();

      code = (code ^ 61) ^ (code >> 16);
      code += (code << 3);
      code = code ^ (code >> 4);
      code *= 668265261;
      code = code ^ (code >> 15);

      return code;
    }

    /// <summary>
    /// Delegates to the native comparison, and in_kit is passed without transferring ownership.
    /// </summary>
    public bool Equals(NURBSSurfaceAttributeKit in_kit) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_Equals(cptr, NURBSSurfaceAttributeKit.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// As in the control, there is no managed range check, errors arrive as the pending exception,
    /// and this is returned. For example, kit.SetTrimBudget(50).SetMaximumTrimDeviation(0.5f)
    /// changes both values on the same kit.
    /// </summary>
    public NURBSSurfaceAttributeKit SetBudget(ulong in_budget) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetBudget(cptr, in_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit SetMaximumDeviation(float in_deviation) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetMaximumDeviation(cptr, in_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit SetMaximumAngle(float in_degrees) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetMaximumAngle(cptr, in_degrees);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit SetMaximumWidth(float in_width) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetMaximumWidth(cptr, in_width);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit SetTrimBudget(ulong in_budget) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetTrimBudget(cptr, in_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit SetMaximumTrimDeviation(float in_deviation) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_SetMaximumTrimDeviation(cptr, in_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes a single setting from the kit and returns the kit for chaining.
    /// </summary>
    public NURBSSurfaceAttributeKit UnsetBudget() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetBudget(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit UnsetMaximumDeviation() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetMaximumDeviation(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit UnsetMaximumAngle() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetMaximumAngle(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit UnsetMaximumWidth() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetMaximumWidth(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit UnsetTrimBudget() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetTrimBudget(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeKit UnsetMaximumTrimDeviation() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetMaximumTrimDeviation(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Clears every setting in one native call.
    /// </summary>
    public NURBSSurfaceAttributeKit UnsetEverything() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The bool result and out_budget both come from the native call, so read them as a pair.
    /// </summary>
    public bool ShowBudget(out ulong out_budget) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowBudget(cptr, out out_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumDeviation(out float out_deviation) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowMaximumDeviation(cptr, out out_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumAngle(out float out_degrees) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowMaximumAngle(cptr, out out_degrees);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumWidth(out float out_width) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowMaximumWidth(cptr, out out_width);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowTrimBudget(out ulong out_budget) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowTrimBudget(cptr, out out_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumTrimDeviation(out float out_deviation) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeKit_ShowMaximumTrimDeviation(cptr, out out_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

  }
}
