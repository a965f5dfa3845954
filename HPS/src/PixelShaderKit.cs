/*
 * Wraps a native pixel shader kit that holds a shader's name, source text, pixel inputs and
 * uniforms. Like the other wrappers, it keeps a native pointer in cptr and ownership in cMemOwn.
 * Setters and Unset methods forward to HPS_pinvoke and return the same instance for chaining, and
 * PixelShaderKey.Set accepts the finished kit. Show methods read values back. Strings arrive as
 * native string handles wrapped in InternalString, and uniforms arrive as a native array wrapped
 * in ShaderUniformArray. Each is copied into managed values and then disposed.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class PixelShaderKit : Kit {
  internal PixelShaderKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }


  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_PixelShaderKit_delete(cptr);
  }

  ~PixelShaderKit() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes the native kit at most once. cMemOwn is cleared before deleteCptr, and the zeroed
    // handle makes a later call skip the delete.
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
  /// Begins as an empty non-owning wrapper, then creates a native kit and becomes its owner through
  /// rebind.
  /// </summary>
  public PixelShaderKit() : this(IntPtr.Zero, false) {
    IntPtr _RVal = HPS_pinvoke.HPS_PixelShaderKit_PixelShaderKit_0();
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public PixelShaderKit(PixelShaderKit in_kit) : this(IntPtr.Zero, false) {
    // A null source gives a wrapper bound to a zero pointer. Otherwise native code builds a new
    // kit from in_kit, and this wrapper owns it.
    if(in_kit == null)
      return;
    IntPtr _RVal = HPS_pinvoke.HPS_PixelShaderKit_PixelShaderKit_1(Object.getCPtr(in_kit, false));
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type _RVal = HPS_pinvoke.HPS_PixelShaderKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public void Set(PixelShaderKit in_kit) {
    HPS_pinvoke.HPS_PixelShaderKit_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out PixelShaderKit out_kit) {
    // A fresh owned kit is filled natively. It is swapped for the object castObject returns when
    // its Type and ObjectType differ.
    out_kit = new PixelShaderKit();
    HPS_pinvoke.HPS_PixelShaderKit_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.PixelShaderKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  /// <summary>
  /// Null or any non-PixelShaderKit object is unequal. Two kits are compared by the native Equals.
  /// </summary>
  public override bool Equals(object obj) {
    if(obj == null)
      return false;
    PixelShaderKit compareTo = obj as PixelShaderKit;
    if(compareTo == null)
      return false;
    return Equals(compareTo);
  }

  public static bool operator ==(PixelShaderKit a, PixelShaderKit b) {
    // Same object or both null counts as equal, and exactly one null counts as unequal. The object
    // casts avoid calling this operator recursively.
    if(ReferenceEquals(a, b))
      return true;
    if(((object)a == null) || ((object)b == null))
      return false;
    return a.Equals(b);
  }

  public static bool operator !=(PixelShaderKit a, PixelShaderKit b) {
    return !(a == b);
  }

  public override int GetHashCode() {
    // Same mixing as the other kits. A hash of 0 becomes 61, then 549, then 519 before a
    // multiply that wraps in the unchecked context.
    int ID=ObjectType().GetHashCode();
    ID = (ID ^ 61) ^ (ID >> 16);
    ID = ID + (ID << 3);
    ID = ID ^ (ID >> 4);
    ID = ID * 0x27d4eb2d;
    ID = ID ^ (ID >> 15);
    return ID;
  }

  public bool Equals(PixelShaderKit in_kit) {
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public HPS.PixelShaderKit SetName(string in_name) {
    // The managed string is marshalled to native code, which stores it in the kit.
    HPS_pinvoke.HPS_PixelShaderKit_SetName(cptr, in_name);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PixelShaderKit SetSource(string in_source) {
    HPS_pinvoke.HPS_PixelShaderKit_SetSource(cptr, in_source);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PixelShaderKit SetInputs(HPS.Shader.PixelInputs in_inputs) {
    HPS_pinvoke.HPS_PixelShaderKit_SetInputs(cptr, in_inputs);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// in_uniforms must be non-null because its Length is read. Each uniform becomes a native
  /// pointer, and the array goes across together with its count.
  /// </summary>
  public HPS.PixelShaderKit SetUniforms(HPS.ShaderUniform[] in_uniforms) {
    IntPtr[] sptr;
        ShaderUniformArray.ToCptrArray(in_uniforms, out sptr);
        HPS_pinvoke.HPS_PixelShaderKit_SetUniforms(cptr, sptr, in_uniforms.Length);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public HPS.PixelShaderKit UnsetName() {
    HPS_pinvoke.HPS_PixelShaderKit_UnsetName(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public HPS.PixelShaderKit UnsetSource() {
    HPS_pinvoke.HPS_PixelShaderKit_UnsetSource(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public HPS.PixelShaderKit UnsetInputs() {
    HPS_pinvoke.HPS_PixelShaderKit_UnsetInputs(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public HPS.PixelShaderKit UnsetUniforms() {
    HPS_pinvoke.HPS_PixelShaderKit_UnsetUniforms(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Clears name, source, inputs and uniforms in one native call.
  /// </summary>
  public HPS.PixelShaderKit UnsetEverything() {
    HPS_pinvoke.HPS_PixelShaderKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public bool ShowName(out string out_name) {
    
    // Native code returns a string handle in sptr0 along with the bool result.
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_ShowName(cptr, out IntPtr sptr0);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // InternalString owns sptr0 (true), so ToString copies the text into a managed string before
    // Dispose releases the native string.
    InternalString out_nameString = new InternalString(sptr0, true);
        out_name = out_nameString.ToString();
        out_nameString.Dispose();
        return _RVal;
  }

  public bool ShowSource(out string out_source) {
    
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_ShowSource(cptr, out IntPtr sptr0);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Same copy-then-release order for the source text. Reversing it would read freed native
    // memory.
    InternalString out_sourceString = new InternalString(sptr0, true);
        out_source = out_sourceString.ToString();
        out_sourceString.Dispose();
        return _RVal;
  }

  public bool ShowInputs(out HPS.Shader.PixelInputs out_inputs) {
    // Native code writes out_inputs directly, and the bool result is passed on unchanged.
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_ShowInputs(cptr, out out_inputs);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public bool ShowUniforms(out HPS.ShaderUniform[] out_uniforms) {
    // This empty array is replaced by ShowArray below.
    out_uniforms = new HPS.ShaderUniform[0];
    
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKit_ShowUniforms(cptr, out IntPtr sptr0);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // ShowArray copies the uniforms into managed objects before Dispose frees the native array
    // held in sptr0. Unlike the texture keys, the uniforms are not passed through castObject.
    ShaderUniformArray out_uniformsArray = new ShaderUniformArray(sptr0, true);
        out_uniformsArray.ShowArray(out out_uniforms);
        out_uniformsArray.Dispose();
        return _RVal;
  }

}

}
