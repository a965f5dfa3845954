/*
 * Base wrapper that owns or borrows a native grid object through a HandleRef and frees it on
 * Dispose only when it owns it. It also defines Grid.Type, the Quadrilateral or Radial choice read
 * and written by grid keys and kits.
 */
using System;
using HPS;

namespace HPS {
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using HPS;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE1006:NamingStyle", Justification = "hps_pinvoke uses _ to deliminate namespaces etc since it has no actual namespace support.")]

public class Grid : global::System.IDisposable {
  /// <exclude />
  protected global::System.Runtime.InteropServices.HandleRef cptr;
  /// <exclude />
  protected bool cMemOwn;

  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the garbage collector keeps the object alive
  /// for the length of any P/Invoke call that uses cptr.
  /// </summary>
  internal Grid(global::System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
/// <exclude />
  internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
    // An owned native object that is already bound is deleted before the new pointer replaces it,
    // so rebinding does not leak the old one.
    if( cptr.Handle != global::System.IntPtr.Zero && cMemOwn )
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }
/// <exclude />
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Grid obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      // With takeCMemoryOwn true, the caller takes over the native object: this wrapper stops
      // owning it and will not delete it on Dispose. A null obj yields a zero handle instead.
      if( takeCMemoryOwn )
        obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }
/// <exclude />
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive", Justification = "Needed to avoid premature deletion of cs wrapper when underlying cpp memory has a live reference.")]
  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Grid_delete(cptr);
  }

  /// <exclude />
  ~Grid() {
    Dispose();
  }
  /// <exclude />
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
// Ownership is cleared before the delete, so a second Dispose, such as from the finalizer, cannot
// free the object again.
if(cMemOwn) {
  cMemOwn = false;
  deleteCptr();
}
// Zeroed for borrowed handles too, so no later call reuses a pointer this wrapper no longer
// vouches for.
cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);

      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <exclude />
  public Grid(Grid in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == null)
      return;
    // Copy constructor: a new native grid is made from in_that, and this wrapper owns it. A null
    // in_that leaves a zero handle.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_Grid_Grid(getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Describes the representational style of the grid.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1712:DoNotPrefixEnumValuesWithTypeName", Justification = "Type constants intentionally copy the class name.")]
public enum Type : uint
{
/// <summary>
/// If the identified grid Type is in effect, a row/column grid lattice will be used for
/// representation.
/// </summary>
  Quadrilateral = 0,
/// <summary>
/// If the identified grid Type is in effect, a radial mesh will be used for
/// representation.
/// </summary>
  Radial = 1,
}

}
}
