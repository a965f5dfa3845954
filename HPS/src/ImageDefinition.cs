/*
 * Wraps a native image definition behind a handle, and every native call is followed by a check
 * that rethrows any pending native exception as a managed one. Set pushes an ImageKit's settings
 * into the definition, and Show copies them back out into a newly made kit.
 */
namespace HPS {


using System;
using System.Runtime.InteropServices;

public class ImageDefinition : Definition {
  /// <summary>
  /// Binds an existing native pointer without creating one; cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  internal ImageDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_ImageDefinition_delete(cptr);
  }
  ~ImageDefinition() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Dispose can run more than once. The handle is zeroed after the first run, so the finalizer
      // and an explicit call do not both delete. Ownership is cleared before deleting.
      if(cptr.Handle != IntPtr.Zero) {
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
  /// The public constructors start from a zero handle and then rebind to the new native object as
  /// its owner.
  /// </summary>
  public ImageDefinition() : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImageDefinition_ImageDefinition_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImageDefinition(Definition in_that) : this(IntPtr.Zero, false) {
    // A null source returns early and leaves this wrapper unbound with a zero handle, instead of
    // throwing.
    if (in_that == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImageDefinition_ImageDefinition_1(Definition.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImageDefinition(ImageDefinition in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImageDefinition_ImageDefinition_2(HPS.ImageDefinition.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_ImageDefinition_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public void Set(ImageKit in_kit) {
    HPS_pinvoke.HPS_ImageDefinition_Set(cptr, ImageKit.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Show(out ImageKit out_kit) {
    out_kit = new ImageKit();
    HPS_pinvoke.HPS_ImageDefinition_Show(cptr, ImageKit.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // If Type() and ObjectType() disagree, the kit is passed through
    // hps.HPSInternalTypeCast.castObject and cast back to ImageKit.
    if ( !(out_kit.Type() == out_kit.ObjectType())) out_kit = (ImageKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }
}
}
