/*
 * Wraps a native include key so callers can read its target segment and tune how the inclusion
 * applies: a priority, a conditional expression and a set of attribute filters. Every member makes
 * one native call through HPS_pinvoke and then checks HPSPendingException, so a native-side error
 * is thrown right after the call that caused it. Setters return this so calls can be chained. The
 * native handle is freed once, by Dispose or the finalizer, and only when cMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class IncludeKey : Key {
    internal IncludeKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override internal void deleteCptr() {
      HPS_pinvoke.HPS_IncludeKey_delete(cptr);
    }

    ~IncludeKey() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native object only if this wrapper owns it, clearing cMemOwn first so a second
    /// Dispose or the finalizer cannot delete it again; the handle is then zeroed and base cleanup
    /// runs while the lock is still held.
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
    /// Starts as an empty, non-owning wrapper, then adopts the newly created native object with
    /// ownership so Dispose frees it.
    /// </summary>
    public IncludeKey() : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke.HPS_IncludeKey_IncludeKey_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IncludeKey(HPS.Key in_that) : this(IntPtr.Zero, false) {
      // A null argument skips the native call and leaves the wrapper with a zero handle and no
      // ownership.
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_IncludeKey_IncludeKey_1(Key.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IncludeKey(IncludeKey in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_IncludeKey_IncludeKey_2(IncludeKey.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public override Type ObjectType() {
      Type ret = HPS_pinvoke.HPS_IncludeKey_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// The returned SegmentKey is built as owning the handle it receives, so it needs its own
    /// disposal apart from this key.
    /// </summary>
    public SegmentKey GetTarget() {
      SegmentKey ret = new SegmentKey(HPS_pinvoke.HPS_IncludeKey_GetTarget(cptr), true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public IncludeKey SetPriority(int in_priority) {
      HPS_pinvoke.HPS_IncludeKey_SetPriority(cptr, in_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public IncludeKey SetConditionalExpression(ConditionalExpression in_conditional) {
      HPS_pinvoke.HPS_IncludeKey_SetConditionalExpression(cptr, ConditionalExpression.getCPtr(in_conditional));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public IncludeKey UnsetPriority() {
      HPS_pinvoke.HPS_IncludeKey_UnsetPriority(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public IncludeKey UnsetConditionalExpression() {
      HPS_pinvoke.HPS_IncludeKey_UnsetConditionalExpression(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public bool ShowPriority(out int out_priority) {
      bool ret = HPS_pinvoke.HPS_IncludeKey_ShowPriority(cptr, out out_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public bool ShowConditionalExpression(out ConditionalExpression out_conditional) {
      // The native call writes into a freshly allocated expression; if its ObjectType differs from
      // Type, castObject replaces it with the object it returns.
      out_conditional = new ConditionalExpression();
      bool ret = HPS_pinvoke.HPS_IncludeKey_ShowConditionalExpression(cptr, ConditionalExpression.getCPtr(out_conditional));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (!(out_conditional.Type() == out_conditional.ObjectType()))
        out_conditional = (ConditionalExpression) hps.HPSInternalTypeCast.castObject(out_conditional);
      return ret;
    }

    public IncludeKey SetFilter(AttributeLock.Type in_type) {
      HPS_pinvoke.HPS_IncludeKey_SetFilter_0(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public IncludeKey SetFilter(AttributeLock.Type[] in_types) {
      // Pinning keeps the array from moving while native code reads it; the count goes over as a
      // ulong, and an empty array pins to a null pointer with count 0.
      unsafe { fixed(AttributeLock.Type* p_in_types = in_types) { HPS_pinvoke.HPS_IncludeKey_SetFilter_1(cptr, (ulong) in_types.Length, (IntPtr) p_in_types);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } }
      return this;
    }

    public IncludeKey UnsetFilter(AttributeLock.Type in_type) {
      HPS_pinvoke.HPS_IncludeKey_UnsetFilter_0(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public IncludeKey UnsetFilter(AttributeLock.Type[] in_types) {
      unsafe { fixed(AttributeLock.Type* p_in_types = in_types) { HPS_pinvoke.HPS_IncludeKey_UnsetFilter_1(cptr, (ulong) in_types.Length, (IntPtr) p_in_types);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } }
      return this;
    }

    public bool ShowFilter(out AttributeLock.Type[] out_types) {
      bool ret;
      IntPtr p_out_types;
      ret = HPS_pinvoke.HPS_IncludeKey_ShowFilter_0(cptr, out p_out_types);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The native call hands back an array that this wrapper takes ownership of; its contents are
      // copied into out_types, and Dispose frees the native array before returning.
      AttributeLockTypeArray array = new AttributeLockTypeArray(p_out_types, true);
      array.ShowArray(out out_types);
      array.Dispose();
      return ret;
    }

    public bool ShowFilter(AttributeLock.Type in_type) {
      bool ret = HPS_pinvoke.HPS_IncludeKey_ShowFilter_1(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
  }
}
