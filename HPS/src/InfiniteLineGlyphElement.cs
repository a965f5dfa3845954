/*
 * Wraps a native glyph element that describes an infinite line or ray through two glyph points.
 * Constructors create or copy the native element and take ownership of it. Each setter or Show
 * method forwards to one native call and then rethrows any exception the native side left pending.
 * Points are passed by reference to the method's own copy, so the caller's values are not altered.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class InfiniteLineGlyphElement : GlyphElement {
    internal InfiniteLineGlyphElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override internal void deleteCptr() {
      HPS_pinvoke.HPS_InfiniteLineGlyphElement_delete(cptr);
    }

    ~InfiniteLineGlyphElement() {
      Dispose();
    }

    /// <summary>
    /// Releases the owned native element once, zeroes the handle, then lets GlyphElement do its own
    /// cleanup.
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
    /// Creates a new native element and takes ownership of it, so Dispose frees it.
    /// </summary>
    public InfiniteLineGlyphElement() : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_InfiniteLineGlyphElement_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Builds a native copy from any glyph element; a null argument skips the native call and
    /// leaves a zero, non-owning handle.
    /// </summary>
    public InfiniteLineGlyphElement(HPS.GlyphElement in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_InfiniteLineGlyphElement_1(GlyphElement.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public InfiniteLineGlyphElement(InfiniteLineGlyphElement in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_InfiniteLineGlyphElement_2(InfiniteLineGlyphElement.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// in_first and in_second are struct copies passed by reference; in_type chooses Line or Ray.
    /// </summary>
    public InfiniteLineGlyphElement(GlyphPoint in_first, GlyphPoint in_second, InfiniteLine.Type in_type) : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_InfiniteLineGlyphElement_3_0(ref in_first, ref in_second, in_type);
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Same as the three-argument form, but the type choice is left to the native side.
    /// </summary>
    public InfiniteLineGlyphElement(GlyphPoint in_first, GlyphPoint in_second) : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_InfiniteLineGlyphElement_3_1(ref in_first, ref in_second);
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public override Type ObjectType() {
      Type ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public void SetFirstPoint(GlyphPoint in_point) {
      HPS_pinvoke.HPS_InfiniteLineGlyphElement_SetFirstPoint(cptr, ref in_point);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void SetSecondPoint(GlyphPoint in_point) {
      HPS_pinvoke.HPS_InfiniteLineGlyphElement_SetSecondPoint(cptr, ref in_point);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Sets both points in one native call rather than through two separate setter calls.
    /// </summary>
    public void SetPoints(GlyphPoint in_first, GlyphPoint in_second) {
      HPS_pinvoke.HPS_InfiniteLineGlyphElement_SetPoints(cptr, ref in_first, ref in_second);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void SetInfiniteType(InfiniteLine.Type in_type) {
      HPS_pinvoke.HPS_InfiniteLineGlyphElement_SetInfiniteType(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// The out point is written by the native call, and the returned bool is whatever that call
    /// reports.
    /// </summary>
    public bool ShowFirstPoint(out GlyphPoint out_point) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_ShowFirstPoint(cptr, out out_point);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    public bool ShowSecondPoint(out GlyphPoint out_point) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_ShowSecondPoint(cptr, out out_point);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// Reads the Line or Ray setting back into out_type; an exception pending from the native side
    /// is thrown before the bool is returned.
    /// </summary>
    public bool ShowInfiniteType(out InfiniteLine.Type out_type) {
      bool ret = HPS_pinvoke.HPS_InfiniteLineGlyphElement_ShowInfiniteType(cptr, out out_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
  }
}
