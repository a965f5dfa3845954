/*
 * Wraps a native legacy shader definition, whose settings are written from a LegacyShaderKit and
 * read back into a new kit. Construction, copying and disposal follow the same owned-handle
 * pattern as the other Definition wrappers. Every native call is followed by a pending-exception
 * check.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class LegacyShaderDefinition : Definition
  {
    internal LegacyShaderDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_LegacyShaderDefinition_delete(cptr);
    }

    ~LegacyShaderDefinition()
    {
      Dispose();
    }

    /// <summary>
    /// Releases this level's handle under the lock, then calls the base class's Dispose.
    /// </summary>
    public override void Dispose()
    { 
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

    public LegacyShaderDefinition() : this(IntPtr.Zero, false)
    {
      IntPtr temp = HPS_pinvoke.HPS_LegacyShaderDefinition_LegacyShaderDefinition_0();
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Builds this definition from a general Definition handle; a null argument leaves a zero,
    /// unowned handle.
    /// </summary>
    public LegacyShaderDefinition(Definition in_that) : this(IntPtr.Zero, false)
    {
      if (in_that == null) return;
      IntPtr temp = HPS_pinvoke.HPS_LegacyShaderDefinition_LegacyShaderDefinition_1(Definition.getCPtr(in_that));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public LegacyShaderDefinition(LegacyShaderDefinition in_that) : this(IntPtr.Zero, false)
    {
      if (in_that == null) return;
      IntPtr temp = HPS_pinvoke.HPS_LegacyShaderDefinition_LegacyShaderDefinition_2(LegacyShaderDefinition.getCPtr(in_that));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public override Type ObjectType()
    {
      Type temp = HPS_pinvoke.HPS_LegacyShaderDefinition_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    /// <summary>
    /// Replaces the definition's settings with those in in_kit through the native call; a null kit
    /// is sent as a zero handle.
    /// </summary>
    public void Set(LegacyShaderKit in_kit)
    {
      HPS_pinvoke.HPS_LegacyShaderDefinition_Set(cptr, LegacyShaderKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void Show(out LegacyShaderKit out_kit)
    {
      // A newly allocated kit is filled by the native side. It is re-wrapped through
      // HPSInternalTypeCast.castObject when Type() and ObjectType() differ.
      out_kit = new LegacyShaderKit();
      HPS_pinvoke.HPS_LegacyShaderDefinition_Show(cptr, LegacyShaderKit.getCPtr(out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      if (out_kit.Type() != out_kit.ObjectType()) out_kit = (LegacyShaderKit)hps.HPSInternalTypeCast.castObject(out_kit);
    }
  }
}
