/*
 * Wraps a native pixel shader key, using the same cptr and cMemOwn ownership handling as the kit
 * wrappers. Set sends a PixelShaderKit's settings to the key, and Show reads them back into a new
 * kit. Shader textures and samplers cross the boundary as two managed arrays. Going in, each array
 * becomes an array of native pointers plus its length. Coming out, native array handles are
 * wrapped, copied into managed arrays and released, and each element is passed through castObject.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class PixelShaderKey : ShaderKey {
  internal PixelShaderKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }


  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_PixelShaderKey_delete(cptr);
  }

  ~PixelShaderKey() {
    Dispose();
  }

  public override void Dispose() {
    // Same once-only delete as the other wrappers. cMemOwn is cleared under the lock before
    // deleteCptr, and the handle is zeroed afterwards.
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
  /// Creates a native key and takes ownership of it through rebind.
  /// </summary>
  public PixelShaderKey() : this(IntPtr.Zero, false) {
    IntPtr _RVal = HPS_pinvoke.HPS_PixelShaderKey_PixelShaderKey_0();
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Builds from any Key. A null argument leaves the wrapper bound to a zero pointer.
  /// </summary>
  public PixelShaderKey(Key in_that) : this(IntPtr.Zero, false) {
    if(in_that == null)
      return;
    IntPtr _RVal = HPS_pinvoke.HPS_PixelShaderKey_PixelShaderKey_1(Object.getCPtr(in_that, false));
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public PixelShaderKey(PixelShaderKey in_that) : this(IntPtr.Zero, false) {
    if(in_that == null)
      return;
    IntPtr _RVal = HPS_pinvoke.HPS_PixelShaderKey_PixelShaderKey_2(Object.getCPtr(in_that, false));
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type _RVal = HPS_pinvoke.HPS_PixelShaderKey_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public void Set(PixelShaderKit in_kit) {
    HPS_pinvoke.HPS_PixelShaderKey_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out PixelShaderKit out_kit) {
    // A fresh kit receives the key's settings. If its Type differs from ObjectType, it is replaced
    // by what castObject returns.
    out_kit = new PixelShaderKit();
    HPS_pinvoke.HPS_PixelShaderKey_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.PixelShaderKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Both arrays must be non-null because their Length is read. Each count is passed to native code
  /// next to its own pointer array.
  /// </summary>
  public HPS.PixelShaderKey SetShaderTextures(HPS.ShaderTextureKey[] in_shader_texture, HPS.ShaderSamplerKey[] in_shader_sampler) {
    IntPtr[] sptr0;
        ShaderTextureKeyArray.ToCptrArray(in_shader_texture, out sptr0);
        IntPtr[] sptr1;
        ShaderSamplerKeyArray.ToCptrArray(in_shader_sampler, out sptr1);
        HPS_pinvoke.HPS_PixelShaderKey_SetShaderTextures(cptr, sptr0, in_shader_texture.Length, sptr1, in_shader_sampler.Length);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public HPS.PixelShaderKey UnsetShaderTextures() {
    HPS_pinvoke.HPS_PixelShaderKey_UnsetShaderTextures(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public bool ShowShaderTextures(out HPS.ShaderTextureKey[] out_shader_texture, out HPS.ShaderSamplerKey[] out_shader_sampler) {
    // These empty arrays are overwritten by ShowArray further down.
    out_shader_texture = new HPS.ShaderTextureKey[0];
    out_shader_sampler = new HPS.ShaderSamplerKey[0];
    
    bool _RVal = HPS_pinvoke.HPS_PixelShaderKey_ShowShaderTextures(cptr, out IntPtr sptr0, out IntPtr sptr1);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // The array wrapper owns sptr0, so ShowArray copies the elements out before Dispose frees the
    // native array. Each key is then replaced by the object castObject returns.
    ShaderTextureKeyArray out_shader_textureArray = new ShaderTextureKeyArray(sptr0, true);
        out_shader_textureArray.ShowArray(out out_shader_texture);
        out_shader_textureArray.Dispose();
        for(int j = 0; j < out_shader_texture.Length; ++j)
          out_shader_texture[j] = (HPS.ShaderTextureKey)hps.HPSInternalTypeCast.castObject(out_shader_texture[j]);
        // Same sequence for the samplers, using the separate handle sptr1.
        ShaderSamplerKeyArray out_shader_samplerArray = new ShaderSamplerKeyArray(sptr1, true);
        out_shader_samplerArray.ShowArray(out out_shader_sampler);
        out_shader_samplerArray.Dispose();
        for(int j = 0; j < out_shader_sampler.Length; ++j)
          out_shader_sampler[j] = (HPS.ShaderSamplerKey)hps.HPSInternalTypeCast.castObject(out_shader_sampler[j]);
        return _RVal;
  }

}

}
