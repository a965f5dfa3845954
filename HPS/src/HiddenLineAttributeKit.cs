/*
 * Wraps a native hidden-line settings object behind a handle. Constructors and GetDefault create a
 * native object and bind its handle with ownership. The Set and Unset methods each change one
 * setting and return the same kit so calls chain, and the Show methods copy values back out
 * through out parameters. After every native call the code checks HPS_pinvoke.HPSPendingException
 * and throws any error recorded during that call. Dispose and the finalizer release the native
 * object at most once, and only while this wrapper owns it.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class HiddenLineAttributeKit : Kit {
  /// <summary>
  /// Binds to an existing native object; cMemoryOwn decides whether Dispose deletes it, so pass
  /// true only when this wrapper alone owns that object.
  /// </summary>
  internal HiddenLineAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    // Called only from Dispose after ownership has been cleared, so the native object is deleted
    // at most once.
    HPS_pinvoke.HPS_HiddenLineAttributeKit_delete(cptr);
      }

  ~HiddenLineAttributeKit() {
    // Reached when Dispose was never called explicitly; both paths share the same Dispose logic.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose from another thread or
          // from the finalizer cannot delete the object again.
          cMemOwn = false;
          deleteCptr();
        }
        // The zeroed handle makes later Dispose calls skip this block, and any native call made
        // after disposal receives a null handle.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer is suppressed, which avoids a second pass through
      // this method.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chains to the internal constructor with a zero, unowned handle, then rebinds to a newly
  /// created native kit and takes ownership of it.
  /// </summary>
  public HiddenLineAttributeKit() : this(IntPtr.Zero, false) {
IntPtr ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_HiddenLineAttributeKit_0();
      rebind(ret, true);
    
    // An error raised during the native call is held as pending rather than thrown; this check,
    // repeated after every native call in this type, throws it here.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public HiddenLineAttributeKit(HiddenLineAttributeKit in_kit) : this(IntPtr.Zero, false) {
    // A null source leaves this kit with a zero handle and no native object, rather than throwing.
    if (in_kit == null) return;
// Builds a new native kit from the source's native object; rebind with true makes this wrapper the
// owner of the result.
IntPtr ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_HiddenLineAttributeKit_1(HiddenLineAttributeKit.getCPtr(in_kit, false));
      rebind(ret, true);
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public override Type ObjectType() {
Type ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ObjectType(cptr);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public static HiddenLineAttributeKit GetDefault() {
// The native default is wrapped with ownership, so disposing the returned kit frees it.
HiddenLineAttributeKit ret = new HiddenLineAttributeKit(HPS_pinvoke.HPS_HiddenLineAttributeKit_GetDefault(), true);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public void Set(HiddenLineAttributeKit in_kit) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_Set(cptr, HiddenLineAttributeKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public void Show(out HiddenLineAttributeKit out_kit) {
    // A fresh native kit is created first because the native call below fills an existing object
    // instead of returning a new one.
    out_kit = new HiddenLineAttributeKit();
    
HPS_pinvoke.HPS_HiddenLineAttributeKit_Show(cptr, HiddenLineAttributeKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    
      // When Type() and ObjectType() disagree, the kit is passed through
      // HPSInternalTypeCast.castObject and the result replaces out_kit.
      if (out_kit.Type() != out_kit.ObjectType()) out_kit = (HiddenLineAttributeKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_Empty(cptr);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public override bool Equals(System.Object obj) {
      // A null or non-kit argument compares unequal; other kits go to the typed Equals below,
      // which asks the native side.
      if (obj == null) return false; HiddenLineAttributeKit tmp = obj as HiddenLineAttributeKit; if (tmp == null) return false;      return Equals(tmp);
}

  public static bool operator==(HiddenLineAttributeKit a, HiddenLineAttributeKit b) {
      // The same reference, including both being null, is equal and exactly one null is unequal;
      // otherwise the native comparison decides. The casts to object keep these checks from
      // re-entering this operator.
      if (ReferenceEquals(a, b))         return true;
      if (((object)a == null) || ((object)b == null))         return false;      return a.Equals(b);}


  public static bool operator!=(HiddenLineAttributeKit a, HiddenLineAttributeKit b) {    return !(a == b);  }

  /// <summary>
  /// Mixes the ObjectType() hash with xors, shifts and a multiply so that nearby values spread
  /// across the hash range; the multiply depends on the default unchecked integer overflow.
  /// </summary>
  public override int GetHashCode() { int x = ObjectType().GetHashCode(); x = (x ^ 61) ^ (x >> 16); x = x + (x << 3); x = x ^ (x >> 4); x = x * 0x27d4eb2d; x = x ^ (x >> 15); return x; }

  public bool Equals(HiddenLineAttributeKit in_kit) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_Equals(cptr, HiddenLineAttributeKit.getCPtr(in_kit, false));
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  /// <summary>
  /// Each setter changes one setting on the native kit and returns this, so calls chain, for
  /// example kit.SetColor(c).SetWeight(2f).
  /// </summary>
  public  HiddenLineAttributeKit SetAlgorithm(HiddenLine.Algorithm in_algorithm) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetAlgorithm(cptr, in_algorithm);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetColor(RGBAColor in_color) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetColor(cptr, ref in_color);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// in_zero_to_one is passed through unchanged, and no range check is made on the managed side.
  /// </summary>
  public  HiddenLineAttributeKit SetDimFactor(float in_zero_to_one) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetDimFactor(cptr, in_zero_to_one);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetFaceDisplacement(float in_buckets) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetFaceDisplacement(cptr, in_buckets);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// The managed side does not check the pattern string before passing it on.
  /// </summary>
  public  HiddenLineAttributeKit SetLinePattern(string in_pattern) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetLinePattern(cptr, in_pattern);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// The three SetLineSorting overloads call separate native entry points; the shorter ones leave
  /// the units, and then also the threshold, to the native overload.
  /// </summary>
  public  HiddenLineAttributeKit SetLineSorting(bool in_state, float in_threshold, Line.SizeUnits in_units) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetLineSorting_0(cptr, in_state, in_threshold, in_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetLineSorting(bool in_state, float in_threshold) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetLineSorting_1(cptr, in_state, in_threshold);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetLineSorting(bool in_state) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetLineSorting_2(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetRenderFaces(bool in_state) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetRenderFaces(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetRenderText(bool in_state) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetRenderText(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetSilhouetteCleanup(bool in_state) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetSilhouetteCleanup(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetTransparencyCutoff(float in_zero_to_one) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetTransparencyCutoff(cptr, in_zero_to_one);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetVisibility(bool in_state) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetVisibility(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit SetWeight(float in_weight, Line.SizeUnits in_units) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetWeight_0(cptr, in_weight, in_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// Without in_units, the choice of units is left to the native overload.
  /// </summary>
  public  HiddenLineAttributeKit SetWeight(float in_weight) {
HPS_pinvoke.HPS_HiddenLineAttributeKit_SetWeight_1(cptr, in_weight);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// Each Unset method clears one setting on the native kit and returns this for chaining.
  /// </summary>
  public  HiddenLineAttributeKit UnsetAlgorithm() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetAlgorithm(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetColor() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetColor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetDimFactor() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetDimFactor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetFaceDisplacement() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetFaceDisplacement(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetLinePattern() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetLinePattern(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetLineSorting() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetLineSorting(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetRenderFaces() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetRenderFaces(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetRenderText() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetRenderText(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetSilhouetteCleanup() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetSilhouetteCleanup(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetTransparencyCutoff() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetTransparencyCutoff(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetVisibility() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetVisibility(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  public  HiddenLineAttributeKit UnsetWeight() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetWeight(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// Clears every setting with one native call instead of calling each Unset method in turn.
  /// </summary>
  public  HiddenLineAttributeKit UnsetEverything() {
HPS_pinvoke.HPS_HiddenLineAttributeKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;  }

  /// <summary>
  /// The Show methods fill their out parameters from the native kit and return the native call's
  /// flag; check that flag before using out_algorithm.
  /// </summary>
  public bool ShowAlgorithm(out HiddenLine.Algorithm out_algorithm) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowAlgorithm(cptr, out out_algorithm);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowColor(out RGBAColor out_color) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowColor(cptr, out out_color);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowDimFactor(out float out_zero_to_one) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowDimFactor(cptr, out out_zero_to_one);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowFaceDisplacement(out float out_buckets) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowFaceDisplacement(cptr, out out_buckets);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowLinePattern(out string out_pattern) {
    bool ret;
IntPtr out_pattern_str;
    // The native call returns a pointer to a string buffer rather than a managed string.
    ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowLinePattern(cptr, out out_pattern_str);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

    // InternalString is created with ownership, so its Dispose releases the native buffer once the
    // text has been copied into out_pattern.
    InternalString tmp = new InternalString(out_pattern_str, true);
    out_pattern = tmp.ToString();
    tmp.Dispose();

    

    return ret;
  }

  public bool ShowLineSorting(out bool out_state, out float out_threshold, out Line.SizeUnits out_units) {
// All three out values are filled by a single native call, so they always come from the same
// state.
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowLineSorting(cptr, out out_state, out out_threshold, out out_units);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowRenderFaces(out bool out_state) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowRenderFaces(cptr, out out_state);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowRenderText(out bool out_state) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowRenderText(cptr, out out_state);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowSilhouetteCleanup(out bool out_state) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowSilhouetteCleanup(cptr, out out_state);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowTransparencyCutoff(out float out_zero_to_one) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowTransparencyCutoff(cptr, out out_zero_to_one);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowVisibility(out bool out_state) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowVisibility(cptr, out out_state);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public bool ShowWeight(out float out_weight, out Line.SizeUnits out_units) {
bool ret = HPS_pinvoke.HPS_HiddenLineAttributeKit_ShowWeight(cptr, out out_weight, out out_units);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }
}

}
