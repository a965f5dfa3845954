/*
 * Holds the settings for a custom vertex shader, its name, source text, vertex inputs, outputs and
 * uniforms, inside a native kit reached through a handle the wrapper may own. Every member
 * forwards to HPS_pinvoke and throws any pending native exception afterwards, and setters and
 * unsetters return the kit so they chain. Arrays go out as native pointer arrays built by the
 * array helpers. Strings and arrays come back as owned native wrappers that are copied into
 * managed values and then disposed. Kits compare through the native Equals call.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;
public class VertexShaderKit : Kit {
  internal VertexShaderKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_VertexShaderKit_delete(cptr);
  }
  ~VertexShaderKit() {
    Dispose();
  }
  /// <summary>
  /// Ownership is dropped before deleteCptr and the handle zeroed, so the finalizer calling Dispose
  /// again after an explicit Dispose deletes nothing a second time.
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
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Created unbound, then bound to a new native kit it owns.
  /// </summary>
  public VertexShaderKit() : this(IntPtr.Zero, false) {
    IntPtr ptrToSet = HPS_pinvoke.HPS_VertexShaderKit_VertexShaderKit_0();
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public VertexShaderKit(VertexShaderKit in_kit) : this(IntPtr.Zero, false) {
    // With a null source no native copy is made and the kit stays unbound.
    if (in_kit == (VertexShaderKit)null) return;
    IntPtr ptrToSet = HPS_pinvoke.HPS_VertexShaderKit_VertexShaderKit_1(Object.getCPtr(in_kit, false));
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override Type ObjectType() {
    Type returnValue = HPS_pinvoke.HPS_VertexShaderKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public void Set(VertexShaderKit in_kit) {
    HPS_pinvoke.HPS_VertexShaderKit_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public void Show(out VertexShaderKit out_kit) {
    out_kit = new VertexShaderKit();
    HPS_pinvoke.HPS_VertexShaderKit_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // When the native type differs from this wrapper's, out_kit is replaced by the result of
    // HPSInternalTypeCast.castObject.
    if (! (out_kit.Type() == out_kit.ObjectType())) out_kit = (VertexShaderKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Anything that is null or not a VertexShaderKit is unequal; otherwise the native comparison
  /// decides.
  /// </summary>
  public override bool Equals(object obj) {
    if(obj == null) return false;
    VertexShaderKit rhs = obj as VertexShaderKit;
    if ((object)rhs == null)
      return false;
    return Equals(rhs);
  }
  public static bool operator == (VertexShaderKit a, VertexShaderKit b) {
    if ((object)a == (object)b) return true;
    else if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }
  public static bool operator != (VertexShaderKit a, VertexShaderKit b) {
    return !(a == b);
  }
  public override int GetHashCode() {
    // Same mixing as the update kit: the ObjectType() hash goes through xor-shifts and a multiply
    // that wraps on overflow.
    int hash = ObjectType().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash += hash << 3;
    hash ^= hash >> 4;
    hash *= 668265261;
    hash ^= hash >> 15;
    return hash;
  }
  public bool Equals(VertexShaderKit in_kit) {
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Returns this so a shader can be described in one chain, e.g. new
  /// VertexShaderKit().SetName(n).SetSource(s).SetInputs(i).
  /// </summary>
  public VertexShaderKit SetName(string in_name) {
    HPS_pinvoke.HPS_VertexShaderKit_SetName(cptr, in_name);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit SetSource(string in_source) {
    HPS_pinvoke.HPS_VertexShaderKit_SetSource(cptr, in_source);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit SetInputs(Shader.VertexInputs in_inputs) {
    HPS_pinvoke.HPS_VertexShaderKit_SetInputs(cptr, in_inputs);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit SetOutputs(VertexShaderOutput[] in_outputs) {
    // ToCptrArray fills ptrin0 with native pointers for the outputs, and the count passed is
    // in_outputs.Length, so the array must not be null.
    IntPtr[] ptrin0;
    VertexShaderOutputArray.ToCptrArray(in_outputs, out ptrin0);
    HPS_pinvoke.HPS_VertexShaderKit_SetOutputs(cptr, ptrin0, in_outputs.Length);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit SetUniforms(ShaderUniform[] in_uniforms) {
    IntPtr[] ptrin0;
    ShaderUniformArray.ToCptrArray(in_uniforms, out ptrin0);
    // Same conversion as SetOutputs: the uniforms' native pointers plus their count.
    HPS_pinvoke.HPS_VertexShaderKit_SetUniforms(cptr, ptrin0, in_uniforms.Length);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetName() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetName(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetSource() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetSource(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetInputs() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetInputs(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetOutputs() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetOutputs(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetUniforms() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetUniforms(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public VertexShaderKit UnsetEverything() {
    HPS_pinvoke.HPS_VertexShaderKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public bool ShowName(out string out_name) {
    IntPtr ptrout0;
    // The native call hands back a string object through ptrout0, which is wrapped with ownership,
    // copied into a managed string and disposed so the native copy is released.
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_ShowName(cptr, out ptrout0);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    InternalString str0 = new InternalString(ptrout0, true);
    out_name = str0.ToString();
    str0.Dispose();
    return returnValue;
  }
  public bool ShowSource(out string out_source) {
    IntPtr ptrout0;
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_ShowSource(cptr, out ptrout0);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // Same copy-then-dispose path as ShowName, for the shader source text.
    InternalString str0 = new InternalString(ptrout0, true);
    out_source = str0.ToString();
    str0.Dispose();
    return returnValue;
  }
  public bool ShowInputs(out Shader.VertexInputs out_inputs) {
    // Inputs come back directly through the out value, so no native wrapper needs disposing.
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_ShowInputs(cptr, out out_inputs);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowOutputs(out VertexShaderOutput[] out_outputs) {
    // out_outputs starts as an empty array and is then replaced by the managed copy ShowArray
    // makes from the owned native array, which is disposed right after.
    out_outputs = new VertexShaderOutput[0];
    IntPtr ptrout0;
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_ShowOutputs(cptr, out ptrout0);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VertexShaderOutputArray arr0 = new VertexShaderOutputArray(ptrout0, true);
    arr0.ShowArray(out out_outputs);
    arr0.Dispose();
    return returnValue;
  }
  public bool ShowUniforms(out ShaderUniform[] out_uniforms) {
    // Mirrors ShowOutputs for uniforms; the native bool is returned only after the copy is made.
    out_uniforms = new ShaderUniform[0];
    IntPtr ptrout0;
    bool returnValue = HPS_pinvoke.HPS_VertexShaderKit_ShowUniforms(cptr, out ptrout0);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    ShaderUniformArray arr0 = new ShaderUniformArray(ptrout0, true);
    arr0.ShowArray(out out_uniforms);
    arr0.Dispose();
    return returnValue;
  }
}

}
