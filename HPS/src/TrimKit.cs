/*
 * Wraps a native trim description, a shape made of trim elements plus a trim operation, behind a
 * handle that the wrapper frees only while it owns it. Every public method forwards to a matching
 * native call and then rethrows any error the native side left pending, so a failure surfaces at
 * the call that caused it. Setters and unsetters return the same kit, so calls chain. The Show
 * methods copy native state back into new managed wrappers and recast them to their most derived
 * type.
 */
namespace HPS {

using System;

public class TrimKit : Kit {
  internal TrimKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TrimKit_delete(cptr);
  }

  ~TrimKit() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a second Dispose skips the delete;
  /// this covers the finalizer or another thread waiting on the lock. The handle is then zeroed and
  /// finalization suppressed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from a zero, unowned handle via the internal constructor, then creates the native kit
  /// and rebinds to it as owner.
  /// </summary>
  public TrimKit() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_TrimKit_TrimKit_0();
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public TrimKit(HPS.TrimKit in_kit) : this(global::System.IntPtr.Zero, false) {
    // A null source leaves this wrapper holding a zero handle instead of throwing.
    if (in_kit == (HPS.TrimKit)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_TrimKit_TrimKit_1(Object.getCPtr(in_kit, false));
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override HPS.Type ObjectType() {
      HPS.Type ret_val = HPS_pinvoke.HPS_TrimKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }

  public
  void Set(HPS.TrimKit in_kit) {
      HPS_pinvoke.HPS_TrimKit_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public
  void Show(out HPS.TrimKit out_kit) {
      // A fresh kit is allocated first because the native call writes into an existing object.
      out_kit = new HPS.TrimKit();
      HPS_pinvoke.HPS_TrimKit_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // When the stored type differs from the wrapper's object type, the result is rewrapped as
      // the matching derived class.
      if (out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.TrimKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);}

  public override bool Empty() {
      bool ret_val = HPS_pinvoke.HPS_TrimKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }


  public override bool Equals(object obj) {
    if (obj == null) return false;
    HPS.TrimKit kobj = obj as HPS.TrimKit;
    // Comparing as object checks the reference directly instead of going through the overloaded
    // operator.
    if ((object)kobj == null) return false;
    return Equals(kobj);
  }
  public static bool operator== (TrimKit a, TrimKit b)
  {
    // The same reference, including both null, is equal, and exactly one null is unequal;
    // otherwise the native comparison in Equals decides.
    if ((object)a == (object)b) return true;
    if ((object)a == null || (object)b == null) return false;
    if (!a.Equals(b)) return false;
    return true;
  }
  public static bool operator!= (TrimKit a, TrimKit b)
  {
    return !(a == b);
  }
  public override int GetHashCode() {
    // The hash comes from ObjectType(), not the kit's contents, and is scrambled by shift, xor
    // and multiply steps. Right shifts on int carry the sign bit, and the multiply wraps in the
    // default unchecked context. For key 0: 0^61^0 gives 61, 61+488 gives 549, 549^34 gives 519,
    // and 519 is then multiplied by the constant and mixed once more.
    int key = ObjectType().GetHashCode();
    key = key ^ 61 ^ (key >> 16);
    key = key + (key << 3);
    key = key ^ (key >> 4);
    key = key * 0x27d4eb2d;
    key = key ^ (key >> 15);
    return key;}

  public bool Equals(HPS.TrimKit in_kit) {
      bool ret_val = HPS_pinvoke.HPS_TrimKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }



  public
  HPS.TrimKit SetShape(HPS.TrimElement[] in_shape) {
     // Converts the managed elements into an array of native pointers; the count passed beside it
     // is the managed array length.
     global::System.IntPtr[] in_shape_cptr;
     HPS.TrimElementArray.ToCptrArray(in_shape, out in_shape_cptr);
     HPS_pinvoke.HPS_TrimKit_SetShape_0(cptr, in_shape_cptr, in_shape.Length);
     if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
     return this;
  }

  public
  HPS.TrimKit SetShape(HPS.TrimElement in_shape) {
      HPS_pinvoke.HPS_TrimKit_SetShape_1(cptr, Object.getCPtr(in_shape, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.TrimKit SetOperation(HPS.Trim.Operation in_operation) {
      HPS_pinvoke.HPS_TrimKit_SetOperation(cptr, in_operation);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.TrimKit UnsetShape() {
      HPS_pinvoke.HPS_TrimKit_UnsetShape(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.TrimKit UnsetOperation() {
      HPS_pinvoke.HPS_TrimKit_UnsetOperation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.TrimKit UnsetEverything() {
      HPS_pinvoke.HPS_TrimKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  bool ShowShape(out HPS.TrimElement[] out_shape) {
    out_shape = new HPS.TrimElement[0];
    bool ret_val;
    global::System.IntPtr out_shape_cptr;
    ret_val = HPS_pinvoke.HPS_TrimKit_ShowShape(cptr, out out_shape_cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

    // The returned native array is wrapped as owner, so the Dispose below frees it after ShowArray
    // has copied the elements into out_shape.
    HPS.TrimElementArray out_shape_cptr_rets = new HPS.TrimElementArray(out_shape_cptr, true);
    out_shape_cptr_rets.ShowArray(out out_shape);
    out_shape_cptr_rets.Dispose();
       // Each element is recast to its most derived managed wrapper type before it is returned.
       for(int ni=0;ni<out_shape.Length;ni++) out_shape[ni] = (HPS.TrimElement)HPS.hps.HPSInternalTypeCast.castObject(out_shape[ni]);
    return ret_val;
  }

  public
  bool ShowOperation(out HPS.Trim.Operation out_operation) {
      // The bool comes straight from the native call, which also writes the operation through the
      // out parameter.
      bool ret_val = HPS_pinvoke.HPS_TrimKit_ShowOperation(cptr, out out_operation);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }
}

}
