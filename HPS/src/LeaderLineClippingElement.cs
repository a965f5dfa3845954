/*
 * Wraps a native leader-line clipping element so managed code can create it, copy it, and read or
 * replace the clip shape it holds. That shape can be a polygon, ellipse, elliptical arc, circle or
 * circular arc. Every call forwards the wrapper's handle to an HPS_pinvoke function and then
 * checks HPSPendingException, so a native error becomes a managed throw right after the call that
 * raised it. Setters return the element itself for chaining, and each ShowShape overload hands
 * back a freshly allocated shape that the native side fills. Native memory is freed only by the
 * wrapper that owns it, on Dispose or on finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class LeaderLineClippingElement : ShapeElement
  {
    /// <summary>
    /// Used when the native handle already exists; cMemoryOwn decides whether this wrapper deletes
    /// the native object when it is disposed.
    /// </summary>
    internal LeaderLineClippingElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Reached only while this wrapper owns the handle; it releases the native element through its
    /// type-specific delete entry.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_delete(cptr);
    }

    /// <summary>
    /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed still
    /// frees its native element once it is collected.
    /// </summary>
    ~LeaderLineClippingElement()
    {
      Dispose();
    }

    public override void Dispose()
    { 
      // The lock keeps an explicit Dispose and the finalizer from both reaching deleteCptr.
      // Ownership is cleared before the delete, so a second pass never frees the handle again.
      lock(this) {
        if (cptr.Handle != IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          // Zeroing the handle makes any later Dispose a no-op at this level, even when the
          // wrapper never owned the native object.
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // The base class's Dispose runs last, after this level has released or dropped its handle.
        base.Dispose();
      }
    }

    /// <summary>
    /// Chains to the pointer constructor with a zero, non-owning handle, then swaps in a newly
    /// created native element and takes ownership of it.
    /// </summary>
    public LeaderLineClippingElement() : this(IntPtr.Zero, false)
    {
      IntPtr temp = HPS_pinvoke.HPS_LeaderLineClippingElement_LeaderLineClippingElement_0();
      rebind(temp, true);
      // Native errors are recorded instead of thrown across the boundary; this check raises the
      // recorded error as a managed exception.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public LeaderLineClippingElement(ShapeElement in_that) : this(IntPtr.Zero, false)
    {
      // A null source leaves this wrapper with a zero handle that it does not own, and the native
      // copy is never called.
      if (in_that == null) return;
      // Passes the general ShapeElement handle to the native constructor, which builds the new
      // element from it; this wrapper then owns the result.
      IntPtr temp = HPS_pinvoke.HPS_LeaderLineClippingElement_LeaderLineClippingElement_1(ShapeElement.getCPtr(in_that));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public LeaderLineClippingElement(LeaderLineClippingElement in_that) : this(IntPtr.Zero, false)
    {
      if (in_that == null) return;
      IntPtr temp = HPS_pinvoke.HPS_LeaderLineClippingElement_LeaderLineClippingElement_2(LeaderLineClippingElement.getCPtr(in_that));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the type recorded by the native object, not a value kept on the managed side.
    /// </summary>
    public override Type ObjectType()
    {
      Type temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    /// <summary>
    /// The native call writes out_type directly, and its bool result is returned unchanged.
    /// </summary>
    public bool ShowClipShapeType(out Type out_type)
    {
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowClipShapeType(cptr, out out_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    public bool ShowShape(out PolygonShapeElement out_shape)
    {
      // A new empty polygon wrapper is allocated first so the native call has an owned object to
      // write into.
      out_shape = new PolygonShapeElement();
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowShape_0(cptr, PolygonShapeElement.getCPtr(out_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // When the managed Type() and the native ObjectType() disagree,
      // HPSInternalTypeCast.castObject re-wraps the result to match the native type. The same step
      // follows every ShowShape overload.
      if (out_shape.Type() != out_shape.ObjectType()) out_shape = (PolygonShapeElement)hps.HPSInternalTypeCast.castObject(out_shape);
      return temp;
    }

    public bool ShowShape(out EllipseShapeElement out_shape)
    {
      out_shape = new EllipseShapeElement();
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowShape_1(cptr, EllipseShapeElement.getCPtr(out_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (out_shape.Type() != out_shape.ObjectType()) out_shape = (EllipseShapeElement)hps.HPSInternalTypeCast.castObject(out_shape);
      return temp;
    }

    public bool ShowShape(out EllipticalArcShapeElement out_shape)
    {
      out_shape = new EllipticalArcShapeElement();
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowShape_2(cptr, EllipticalArcShapeElement.getCPtr(out_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (out_shape.Type() != out_shape.ObjectType()) out_shape = (EllipticalArcShapeElement)hps.HPSInternalTypeCast.castObject(out_shape);
      return temp;
    }

    public bool ShowShape(out CircleShapeElement out_shape)
    {
      out_shape = new CircleShapeElement();
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowShape_3(cptr, CircleShapeElement.getCPtr(out_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (out_shape.Type() != out_shape.ObjectType()) out_shape = (CircleShapeElement)hps.HPSInternalTypeCast.castObject(out_shape);
      return temp;
    }

    public bool ShowShape(out CircularArcShapeElement out_shape)
    {
      out_shape = new CircularArcShapeElement();
      bool temp = HPS_pinvoke.HPS_LeaderLineClippingElement_ShowShape_4(cptr, CircularArcShapeElement.getCPtr(out_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (out_shape.Type() != out_shape.ObjectType()) out_shape = (CircularArcShapeElement)hps.HPSInternalTypeCast.castObject(out_shape);
      return temp;
    }

    /// <summary>
    /// Each SetShape overload sends the shape's handle to its own native entry and returns this
    /// element for chaining. getCPtr sends a null shape as a zero handle.
    /// </summary>
    public LeaderLineClippingElement SetShape(PolygonShapeElement in_shape)
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_SetShape_0(cptr, PolygonShapeElement.getCPtr(in_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LeaderLineClippingElement SetShape(EllipseShapeElement in_shape)
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_SetShape_1(cptr, EllipseShapeElement.getCPtr(in_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LeaderLineClippingElement SetShape(EllipticalArcShapeElement in_shape)
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_SetShape_2(cptr, EllipticalArcShapeElement.getCPtr(in_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LeaderLineClippingElement SetShape(CircleShapeElement in_shape)
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_SetShape_3(cptr, CircleShapeElement.getCPtr(in_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LeaderLineClippingElement SetShape(CircularArcShapeElement in_shape)
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_SetShape_4(cptr, CircularArcShapeElement.getCPtr(in_shape));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Clears the clip shape through one native entry whatever kind was set, and returns this
    /// element for chaining.
    /// </summary>
    public LeaderLineClippingElement UnSetShape()
    {
      HPS_pinvoke.HPS_LeaderLineClippingElement_UnSetShape(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
  }
}
