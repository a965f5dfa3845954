/*
 * Wraps a native tessellation-settings object tied to one scene segment, so each setter, unsetter
 * and query goes straight to the native side through the stored pointer. After every native call,
 * any exception left pending by the native side is thrown before a result is returned. Setters and
 * unsetters return the same instance so calls can be chained. Queries report through a bool result
 * plus an out value. Ownership of the native object is tracked by cMemOwn and released once, in
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class NURBSSurfaceAttributeControl : Control {
    /// <summary>
    /// Binds to an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
    /// The public constructors chain here with a zero pointer and false, then rebind to the real
    /// object.
    /// </summary>
    internal NURBSSurfaceAttributeControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    /// <summary>
    /// Reached only from Dispose, and only while this wrapper owns the native object.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_delete(cptr); }
    ~NURBSSurfaceAttributeControl() { Dispose(); }
    /// <summary>
    /// Runs from an explicit call or from the finalizer, and the lock serialises them. cMemOwn is
    /// cleared before deleteCptr, so a second call finds nothing to free. The handle is then
    /// zeroed, finalization is suppressed and the base class releases its own state.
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
    /// A null segment returns early, leaving a zero handle that this wrapper does not own.
    /// Otherwise the native control for the segment is created and rebound with true as the
    /// ownership flag, so Dispose frees it. Because the pending-exception check comes after rebind,
    /// the new pointer is already owned when an error is thrown.
    /// </summary>
    public NURBSSurfaceAttributeControl(SegmentKey in_seg) : this(IntPtr.Zero, false) {
      if(in_seg == (SegmentKey)null) return;
      IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_NURBSSurfaceAttributeControl_0(SegmentKey.getCPtr(in_seg, false));
      rebind(tmp, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// A null source gives an empty, unowned wrapper. Otherwise a new native copy is made and owned
    /// by this instance.
    /// </summary>
    public NURBSSurfaceAttributeControl(NURBSSurfaceAttributeControl in_that) : this(IntPtr.Zero, false) {
      if(in_that == null) return;
      IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_NURBSSurfaceAttributeControl_1(NURBSSurfaceAttributeControl.getCPtr(in_that, false));
      rebind(tmp, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }


    /// <summary>
    /// Both type queries are answered by the native object, not by the managed class.
    /// </summary>
    public override HPS.Type Type() {
      HPS.Type retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_Type(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }


    public override HPS.Type ObjectType() {
      HPS.Type retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }


    /// <summary>
    /// The value is passed to the native side without any managed range check, and a rejection
    /// surfaces as the pending exception thrown here. For example,
    /// control.SetBudget(100).SetMaximumAngle(20) sets both values on the same segment.
    /// </summary>
    public NURBSSurfaceAttributeControl SetBudget(ulong in_budget) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetBudget(cptr, in_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl SetMaximumDeviation(float in_deviation) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetMaximumDeviation(cptr, in_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The value is passed through as given, and the parameter name marks it as degrees.
    /// </summary>
    public NURBSSurfaceAttributeControl SetMaximumAngle(float in_degrees) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetMaximumAngle(cptr, in_degrees);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl SetMaximumWidth(float in_width) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetMaximumWidth(cptr, in_width);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl SetTrimBudget(ulong in_budget) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetTrimBudget(cptr, in_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl SetMaximumTrimDeviation(float in_deviation) {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_SetMaximumTrimDeviation(cptr, in_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Each Unset call removes one setting and, like the setters, returns this for chaining.
    /// </summary>
    public NURBSSurfaceAttributeControl UnsetBudget() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetBudget(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl UnsetMaximumDeviation() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetMaximumDeviation(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl UnsetMaximumAngle() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetMaximumAngle(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl UnsetMaximumWidth() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetMaximumWidth(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl UnsetTrimBudget() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetTrimBudget(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public NURBSSurfaceAttributeControl UnsetMaximumTrimDeviation() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetMaximumTrimDeviation(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes every setting in a single native call instead of one Unset per setting.
    /// </summary>
    public NURBSSurfaceAttributeControl UnsetEverything() {
      HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The bool and out_budget are both produced by the native call, so read the value together
    /// with the bool, not on its own.
    /// </summary>
    public bool ShowBudget(out ulong out_budget) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowBudget(cptr, out out_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumDeviation(out float out_deviation) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowMaximumDeviation(cptr, out out_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumAngle(out float out_degrees) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowMaximumAngle(cptr, out out_degrees);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumWidth(out float out_width) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowMaximumWidth(cptr, out out_width);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowTrimBudget(out ulong out_budget) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowTrimBudget(cptr, out out_budget);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    public bool ShowMaximumTrimDeviation(out float out_deviation) {
      bool retval = HPS_pinvoke.HPS_NURBSSurfaceAttributeControl_ShowMaximumTrimDeviation(cptr, out out_deviation);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

  }
}
