/*
 * Wraps a native highlight-state object that holds four flags for one drawn item, and defines an
 * exception that carries an IOResult. Every member forwards to a native call through the handle in
 * cptr, then checks the pending-error flag and throws whatever error the native side left there.
 * An instance frees its native object on Dispose only when cMemOwn is true, and only once.
 * Equality is decided by the native side, while hashing uses ObjectType().
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
public class HighlightState : Object
{
  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose or the
  /// finalizer will free it.
  /// </summary>
  internal HighlightState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}


  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_HighlightState_delete(cptr);
  }

  ~HighlightState() {
    Dispose();
  }

  /// <summary>
  /// Clearing cMemOwn before deleting and zeroing the handle afterwards make a second call, such as
  /// the finalizer after an explicit Dispose, do nothing.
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
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts as an empty, unowned wrapper so rebind has nothing to free, then takes ownership of the
  /// new native state.
  /// </summary>
  public HighlightState() : this(IntPtr.Zero, false) {

    IntPtr ret = HPS_pinvoke.HPS_HighlightState_HighlightState_0();
    rebind(ret, true);
    // The native layer reports errors through a pending flag, not a return value, so each call is
    // followed by this check to raise the error as a managed exception.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// A null source returns early, leaving a wrapper with a zero handle that owns nothing.
  /// </summary>
  public HighlightState(HighlightState in_that) : this(IntPtr.Zero, false) {
    if(in_that == null) return;
    IntPtr ret = HPS_pinvoke.HPS_HighlightState_HighlightState_1(getCPtr(in_that));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override HPS.Type ObjectType() {
    HPS.Type ret = HPS_pinvoke.HPS_HighlightState_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public void Assign(HighlightState in_that) {
    HPS_pinvoke.HPS_HighlightState_Assign(cptr, getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Null and objects of any other type compare unequal; otherwise the typed overload asks the
  /// native side.
  /// </summary>
  public override bool Equals(System.Object obj) {
    if(obj == null) return false;

    HighlightState typedObj = obj as HighlightState;
    if(typedObj == null) return false;
    else return Equals(typedObj);
  }
  /// <summary>
  /// The reference checks come first, so two nulls are equal, one null is not, and Equals is never
  /// called on null.
  /// </summary>
  public static bool operator==(HighlightState a, HighlightState b)
  {
    if (object.ReferenceEquals(a, b))
      return true;
    if (((object)a == null) || ((object)b == null))
        return false;
    return a.Equals(b);
  }
  public static bool operator!=(HighlightState a, HighlightState b)
  {
    return !(a==b);
  }
  /// <summary>
  /// Mixes the ObjectType() hash with shifts, XORs and a multiply: an input of 16 becomes 45, then
  /// 405, then 396 before the multiply, which wraps on overflow in the default unchecked context.
  /// </summary>
  public override int GetHashCode() {
    int hash = ObjectType().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash += hash << 3;
    hash ^= hash >> 4;
    hash *= 668265261;
    hash ^= hash >> 15;
    return hash;
  }
  public bool Equals(HighlightState in_that)
  {
    bool ret = HPS_pinvoke.HPS_HighlightState_Equals(cptr, getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Writes all four flags in one native call; each getter below reads one flag back.
  /// </summary>
  public void Set(bool in_directly_highlighted, bool in_subentity_highlighted, bool in_inherits_highlight, bool in_on_highlight_path) {
    HPS_pinvoke.HPS_HighlightState_Set(cptr, in_directly_highlighted, in_subentity_highlighted, in_inherits_highlight, in_on_highlight_path);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public bool GetDirectlyHighlighted() {
    bool ret = HPS_pinvoke.HPS_HighlightState_GetDirectlyHighlighted(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public bool GetSubentityHighlighted() {
    bool ret = HPS_pinvoke.HPS_HighlightState_GetSubentityHighlighted(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public bool GetInheritsHighlight() {
    bool ret = HPS_pinvoke.HPS_HighlightState_GetInheritsHighlight(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public bool GetOnHighlightPath() {
    bool ret = HPS_pinvoke.HPS_HighlightState_GetOnHighlightPath(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}

//-------------------------------------------------
[System.Serializable()]
public class IOException : Exception
{
  /// <summary>
  /// Set by the two message constructors; the parameterless constructor leaves it at its default
  /// value.
  /// </summary>
  public IOResult result;

  public IOException() : base() {}
  public IOException(string message, IOResult in_result) : base(message) {
    result = in_result;
  }
  public IOException(string message, IOResult in_result, System.Exception inner) : base(message, inner) {
    result = in_result;
  }
  protected IOException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
}
}
