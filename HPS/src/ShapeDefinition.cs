/*
 * Wraps a native shape definition, derived from Definition, whose settings move in and out through
 * a ShapeKit. Set writes a kit into the definition. Show creates a new ShapeKit, lets the native
 * side fill it, and swaps in a more specific wrapper when the native type differs. Construction,
 * ownership and disposal follow the same rebind and at-most-once deletion pattern as the other
 * wrappers.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

using HPS.hps;


/// <summary>
/// The segment containing the point's shape definition.
///
/// Only one shape can be specified.
/// </summary>
public class ShapeDefinition : Definition
{
  internal ShapeDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  protected internal override void
  deleteCptr() {
    // Called from Dispose only while this wrapper owns the native definition.
    HPS_pinvoke.HPS_ShapeDefinition_delete(cptr);
  }


  ~ ShapeDefinition() {
    Dispose();
  }


  public override void
  Dispose() {
    lock (this) {
      if (cptr.Handle != IntPtr.Zero) {
        // Ownership is cleared first and the handle zeroed after, so a second Dispose or the
        // finalizer deletes nothing; the Definition cleanup runs afterwards.
        if (cMemOwn) {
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
  /// Constructs an empty ShapeDefinition.
  /// </summary>
  public ShapeDefinition() : this(IntPtr.Zero, false) {
    IntPtr __ret = HPS_pinvoke.HPS_ShapeDefinition_ShapeDefinition_0();
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShapeDefinition given another generic Definition.
  /// If the underlying class of the assigning Definition cannot assign to a ShapeDefinition instance, the constructed instance will be empty.
  /// </summary>
  /// <param name="in_that">
  /// Definition to assign the new instance from.
  /// </param>
  public ShapeDefinition(Definition in_that) : this(IntPtr.Zero, false) {
    // A null source leaves a zero handle; any other Definition is handed to the native
    // constructor, which decides whether its class matches.
    if (in_that == null) {
      return;
    }
    IntPtr __ret = HPS_pinvoke.HPS_ShapeDefinition_ShapeDefinition_1(Object.getCPtr(in_that));
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShapeDefinition given another ShapeDefinition.
  /// </summary>
  /// <param name="in_that">
  /// ShapeDefinition to assign the new ShapeDefinition values from.
  /// </param>
  public ShapeDefinition(ShapeDefinition in_that) : this(IntPtr.Zero, false) {
    // The null test is made on the Definition type, and a null source leaves a zero handle.
    if ((Definition)in_that == null) {
      return;
    }
    IntPtr __ret = HPS_pinvoke.HPS_ShapeDefinition_ShapeDefinition_2(Object.getCPtr(in_that));
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <inheritdoc />
  public override Type
  ObjectType() {
    Type __ret = HPS_pinvoke.HPS_ShapeDefinition_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Assigns the contents of an incoming ShapeKit.
  /// </summary>
  /// <param name="in_kit">Incoming ShapeKit.</param>
  public void
  Set(ShapeKit in_kit) {
    // Writes the kit's settings into the native definition; this wrapper's ownership is unchanged.
    HPS_pinvoke.HPS_ShapeDefinition_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Returns the contents of this ShapeKit.
  /// </summary>
  /// <param name="out_kit">Outgoing ShapeKit.</param>
  public void
  Show(out ShapeKit out_kit) {
    // A new owned ShapeKit is created as the target that the native call fills.
    out_kit = new ShapeKit();
    HPS_pinvoke.HPS_ShapeDefinition_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    // If the native type differs from Type(), castObject replaces out_kit with a matching wrapper.
    if (out_kit.Type() != out_kit.ObjectType()) {
      out_kit = (ShapeKit)HPSInternalTypeCast.castObject(out_kit);
    }
  }
}
}
