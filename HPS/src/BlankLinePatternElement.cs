/*
 * Wraps a native blank line-pattern element, a gap of a given size and units, as a subclass of the
 * general line-pattern element wrapper. It can be built empty, copied from any element or from
 * another blank element, or made from a size and units. Each constructor creates its native
 * object, takes ownership of it with rebind, and then checks for a pending native exception.
 * Dispose frees the object with this type's native delete before calling the base.
 */
using System;
using System.Runtime.InteropServices;

using HPS;
using HPS.hps;


namespace HPS {
/// <summary>
/// This class represents a blank element when set into the
/// <see cref="HPS.LinePattern"/> kit.  It is used to indicate spaces rendered
/// without an associated embedded pattern (blank).
///
/// The line between each pixel equal in length to the element size.
/// A blank <see cref="HPS.LinePatternElement"/> is treated with the same units
/// as the blank line after making the conversion required.
///
/// See also <see cref="HPS.LinePattern"/>.
///
/// Copy Semantics:  Shallow Copy.
///
/// The copy constructor copies the shallow contents when making a copy
/// of a <see cref="HPS.BlankLinePatternElement"/>.
/// </summary>
public class BlankLinePatternElement : LinePatternElement {
  internal BlankLinePatternElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected internal override void deleteCptr() {
    // Supplies this element's native delete for the virtual call made in Dispose.
    HPS_pinvoke.HPS_BlankLinePatternElement_delete(cptr);
  }
  //Destructor only useful if this is not derived
  ~BlankLinePatternElement() {
    Dispose();
  }
  /// <summary>
  /// **Do not explicitly call Finalize, use dispose.**
  /// The BlankLinePatternElement destructor will deallocate the native peer of the object.
  /// This will also call Dispose in this LinePatternElement's superclass.
  ///
  /// See also <see cref="HPS.BlankLinePatternElement.Dispose" />, <see cref="HPS.LinePatternElement.Dispose" >.
  /// </summary>
  public override void Dispose() {
    // Frees this element's native object under the lock and clears the shared handle before
    // base.Dispose runs, so the base finds the handle already zero and not owned.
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
  /// Default constructor.
  /// </summary>
  public BlankLinePatternElement() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_BlankLinePatternElement_BlankLinePatternElement_0();
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// Copy constructor.
  /// </summary>
  /// <param name="in_that">The object from which to copy.</param>
  public BlankLinePatternElement(LinePatternElement in_that) : this(IntPtr.Zero, false) {
    // The cast sends the null test through LinePatternElement's equality, and a null source gives
    // an empty, non-owning element. Any element kind is accepted, and the native copy call
    // performs the conversion.
    if((LinePatternElement)in_that == (LinePatternElement)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_BlankLinePatternElement_BlankLinePatternElement_1(Object.getCPtr(in_that));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// Copy constructor.
  /// </summary>
  /// <param name="in_that">The object from which to copy.</param>
  public BlankLinePatternElement(BlankLinePatternElement in_that) : this(IntPtr.Zero, false) {
    // The source is cast to the base type, so the same equality check is used as in the general
    // copy constructor.
    if((LinePatternElement)in_that == (LinePatternElement)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_BlankLinePatternElement_BlankLinePatternElement_2(Object.getCPtr(in_that));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// Explicit default constructor.
  /// </summary>
  /// <param name="in_size">The length of the blank.</param>
  /// <param name="in_units">The blank space size units. (see <see cref="HPS.LinePattern.SizeUnits"/>)</param>
  public BlankLinePatternElement(float in_size, LinePattern.SizeUnits in_units) : this(IntPtr.Zero, false) {
    // in_size and in_units go to the native constructor unchecked, so any rule about ranges such
    // as zero or negative sizes belongs to the native side.
    IntPtr ret = HPS_pinvoke.HPS_BlankLinePatternElement_BlankLinePatternElement_3(in_size, in_units);
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// The <see cref="HPS.BlankLinePatternElement.ObjectType"/> method returns the type of
  /// the <see cref="HPS.BlankLinePatternElement"/> object.
  /// </summary>
  /// <returns>The <see cref="HPS.BlankLinePatternElement.ObjectType"/>.</returns>
  public override Type ObjectType() {
    // Reports the object type from the native element, checking the pending exception before
    // returning it.
    Type ret = HPS_pinvoke.HPS_BlankLinePatternElement_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }
}
}
