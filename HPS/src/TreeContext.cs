/*
 * Wraps a native tree context that can be created with or without a flag, or copied from another,
 * and whose equality is decided by native code. The == and != operators and Equals(object) all
 * funnel into the typed Equals after handling null and reference-equal cases. The native handle is
 * owned from construction until Dispose or the finalizer deletes it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class TreeContext : Object {
  internal TreeContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TreeContext_delete(cptr);
  }

  ~TreeContext() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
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

#region Constructors
/// <summary>
/// Passes in_create straight to a native constructor separate from the parameterless one; the
/// wrapper owns the result.
/// </summary>
public TreeContext (bool in_create) : this(IntPtr.Zero, false) {
  IntPtr ret = HPS_pinvoke.HPS_TreeContext_TreeContext_0_0(in_create);
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
public TreeContext () : this(IntPtr.Zero, false) {
  IntPtr ret = HPS_pinvoke.HPS_TreeContext_TreeContext_0_1();
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// A null source returns early, leaving a context with a zero handle that Dispose skips.
/// </summary>
public TreeContext (TreeContext in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TreeContext_TreeContext_1(HPS.Object.getCPtr(in_that,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
#endregion

/// <internal>Do not use: Internal/Private Use Only</internal>
#pragma warning restore 1591
#pragma warning restore 3021
#pragma warning restore CS3021
  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_TreeContext_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TreeContext.Equals']/*"/>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    TreeContext cast_obj = obj as TreeContext;
    // Comparing through object avoids calling the overloaded == again.
    if ((object)cast_obj == null)
      return false;
    return Equals(cast_obj);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TreeContext.==']/*"/>
  public static bool operator== (TreeContext a, TreeContext b) {
    // Two nulls or the same instance are equal without a native call; a single null is unequal.
    if ((object)a == (object)b)
      return true;
    if ((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TreeContext.!=']/*"/>
  public static bool operator!= (TreeContext a, TreeContext b) {
    return !(a == b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TreeContext.GetHashCode']/*"/>
  public override int GetHashCode() {
    // Hashes the instance ID with the same mixing steps as the other wrappers: for a start value
    // of 1, the first three steps give 60, 540 and 573.
    int hashCode = GetInstanceID().GetHashCode();
    hashCode = hashCode ^ (int)61 ^ (int) (hashCode >> 16);
    hashCode = hashCode + (hashCode << 3);
    hashCode = hashCode ^ (int) (hashCode >> 4);
    hashCode = hashCode * 0x27d4eb2d;
    hashCode = hashCode ^ (int) (hashCode >> 15);
    return hashCode;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TreeContext.Equals']/*"/>
  public bool Equals(TreeContext in_that) {
    // The other context's handle is lent to the native call; ownership stays with its wrapper.
    bool ret = HPS_pinvoke.HPS_TreeContext_Equals(cptr, HPS.Object.getCPtr(in_that,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}

} // namespace HPS
