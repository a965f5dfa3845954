/*
 * Describes one trimming piece held in a native element, as either a line kit or a NURBS curve
 * kit. A piece can be given at construction or through SetCurve. ShowCurve hands back the piece's
 * kind together with fresh line and curve kits that the native call fills. Equality is decided
 * natively, the hash comes from ObjectType(), and the native handle is owned from construction
 * until Dispose or the finalizer deletes it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class TrimElement : HPS.Object {
  internal TrimElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TrimElement_delete(cptr);
  }

  ~TrimElement() {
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
public TrimElement () : this(IntPtr.Zero, false) {
  IntPtr ret = HPS_pinvoke.HPS_TrimElement_TrimElement_0();
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
public TrimElement (TrimElement in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TrimElement_TrimElement_1(HPS.Object.getCPtr(in_that,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// Builds the element from a line kit; the kit is only read through its handle and stays owned by
/// its wrapper. A null line leaves a zero handle.
/// </summary>
public TrimElement (LineKit in_line) : this(IntPtr.Zero, false) {
    if (in_line == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TrimElement_TrimElement_2(HPS.Object.getCPtr(in_line,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// Same as the line constructor, but with a NURBS curve kit and its own native constructor.
/// </summary>
public TrimElement (NURBSCurveKit in_curve) : this(IntPtr.Zero, false) {
    if (in_curve == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TrimElement_TrimElement_3(HPS.Object.getCPtr(in_curve,false));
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
    Type ret = HPS_pinvoke.HPS_TrimElement_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.Set']/*"/>
  public void Set(TrimElement in_that) {
    // The source element is lent to native code without transferring ownership.
    HPS_pinvoke.HPS_TrimElement_Set(cptr, HPS.Object.getCPtr(in_that,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.Equals']/*"/>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    TrimElement cast_obj = obj as TrimElement;
    if ((object)cast_obj == null)
      return false;
    return Equals(cast_obj);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.==']/*"/>
  public static bool operator== (TrimElement a, TrimElement b) {
    // The same reference or two nulls give true; a single null gives false; everything else is
    // compared natively.
    if ((object)a == (object)b)
      return true;
    if ((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.!=']/*"/>
  public static bool operator!= (TrimElement a, TrimElement b) {
    return !(a == b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.GetHashCode']/*"/>
  public override int GetHashCode() {
    // Same mixing as the other wrappers, so a start value of 1 becomes 573 before the multiply by
    // 0x27d4eb2d.
    int hashCode = ObjectType().GetHashCode();
    hashCode = hashCode ^ (int)61 ^ (int) (hashCode >> 16);
    hashCode = hashCode + (hashCode << 3);
    hashCode = hashCode ^ (int) (hashCode >> 4);
    hashCode = hashCode * 0x27d4eb2d;
    hashCode = hashCode ^ (int) (hashCode >> 15);
    return hashCode;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.Equals']/*"/>
  public bool Equals(TrimElement in_that) {
    bool ret = HPS_pinvoke.HPS_TrimElement_Equals(cptr, HPS.Object.getCPtr(in_that,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.SetCurve']/*"/>
  public void SetCurve(LineKit in_line) {
    // The overloads pick the native setter by kit type at compile time, so a LineKit and a
    // NURBSCurveKit reach different native functions.
    HPS_pinvoke.HPS_TrimElement_SetCurve_0(cptr, HPS.Object.getCPtr(in_line,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.SetCurve']/*"/>
  public void SetCurve(NURBSCurveKit in_curve) {
    HPS_pinvoke.HPS_TrimElement_SetCurve_1(cptr, HPS.Object.getCPtr(in_curve,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TrimElement.ShowCurve']/*"/>
  public bool ShowCurve(out Trim.Type out_type, out LineKit out_line, out NURBSCurveKit out_curve) {
    {
      // Both kits are created before the call, whatever kind the element holds, so both out values
      // are allocated wrappers for the native call to fill.
      out_line = new LineKit();
    }
    {
      out_curve = new NURBSCurveKit();
    }
    // out_type is written directly; the two kits are lent by handle, so the native side fills the
    // wrappers' own objects.
    bool ret = HPS_pinvoke.HPS_TrimElement_ShowCurve(cptr, out out_type, HPS.Object.getCPtr(out_line,false), HPS.Object.getCPtr(out_curve,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  // Each kit is checked separately: when its Type and ObjectType disagree, castObject replaces it
  // with a result cast back to the declared kit type.
  if(out_line.Type() != out_line.ObjectType())
    out_line = (HPS.LineKit)HPS.hps.HPSInternalTypeCast.castObject(out_line);
  if(out_curve.Type() != out_curve.ObjectType())
    out_curve = (HPS.NURBSCurveKit)HPS.hps.HPSInternalTypeCast.castObject(out_curve);
    // The bool is the native call's result, returned only if no exception was pending.
    return ret;
  }
}

} // namespace HPS
