/*
 * Wraps a native key for infinite-line geometry in a scene. Callers can move whole definitions in
 * and out through an InfiniteLineKit or edit the two points and the Line/Ray type directly. Each
 * member makes one native call and then throws any exception that call left pending. Point setters
 * return this for chaining, and Show methods fill out values and return the native bool.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class InfiniteLineKey : GeometryKey {
    internal InfiniteLineKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override internal void deleteCptr() {
      HPS_pinvoke.HPS_InfiniteLineKey_delete(cptr);
    }

    ~InfiniteLineKey() {
      Dispose();
    }

    /// <summary>
    /// Releases the native key only when owned and clears ownership first, so repeated Dispose or
    /// finalization cannot delete it twice; GeometryKey cleanup runs afterwards.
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

    public InfiniteLineKey() : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineKey_InfiniteLineKey_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Converts a general Key by copying it on the native side; a null argument leaves an empty,
    /// non-owning wrapper.
    /// </summary>
    public InfiniteLineKey(HPS.Key in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineKey_InfiniteLineKey_1(Key.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public InfiniteLineKey(InfiniteLineKey in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineKey_InfiniteLineKey_2(InfiniteLineKey.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public override Type ObjectType() {
      Type ret = HPS_pinvoke.HPS_InfiniteLineKey_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// Consume and Set both hand the kit's native handle to the native key; they differ only in
    /// which native function receives it.
    /// </summary>
    public void Consume(InfiniteLineKit in_kit) {
      HPS_pinvoke.HPS_InfiniteLineKey_Consume(cptr, InfiniteLineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void Set(InfiniteLineKit in_kit) {
      HPS_pinvoke.HPS_InfiniteLineKey_Set(cptr, InfiniteLineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void Show(out InfiniteLineKit out_kit) {
      // A new kit is allocated for the native call to fill; if its ObjectType differs from Type,
      // castObject substitutes the object it returns.
      out_kit = new InfiniteLineKit();
      HPS_pinvoke.HPS_InfiniteLineKey_Show(cptr, InfiniteLineKit.getCPtr(out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (!(out_kit.Type() == out_kit.ObjectType()))
        out_kit = (InfiniteLineKit) hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// The Point is passed by reference to the parameter's copy, so the caller's value is
    /// unchanged; returning this lets SetSecond and SetType follow in one chain.
    /// </summary>
    public InfiniteLineKey SetFirst(Point in_first) {
      HPS_pinvoke.HPS_InfiniteLineKey_SetFirst(cptr, ref in_first);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public InfiniteLineKey SetSecond(Point in_second) {
      HPS_pinvoke.HPS_InfiniteLineKey_SetSecond(cptr, ref in_second);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public InfiniteLineKey SetType(InfiniteLine.Type in_type) {
      HPS_pinvoke.HPS_InfiniteLineKey_SetType(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// out_first is written by the native call; an exception pending from that call is thrown
    /// before the bool result is returned.
    /// </summary>
    public bool ShowFirst(out Point out_first) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineKey_ShowFirst(cptr, out out_first);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public bool ShowSecond(out Point out_second) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineKey_ShowSecond(cptr, out out_second);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public bool ShowType(out InfiniteLine.Type out_type) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineKey_ShowType(cptr, out out_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
  }
}
