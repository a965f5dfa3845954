/*
 * Holds legacy shader settings in native memory: source text, multitexture state, parameterization
 * source and a transform matrix. Each can be set, cleared or read back on its own. Setters and
 * unsetters return the kit for chaining, and each Show call gives back a bool from the native side
 * plus an out value. Kits can be filled by hand, returned by LegacyShader.File.Import, or passed
 * to a LegacyShaderDefinition's Set and Show. Every native call is followed by a pending-exception
 * check that raises native errors in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class LegacyShaderKit : Kit
  {
    /// <summary>
    /// Wraps an existing pointer; File.Import uses this with ownership set, so the kit frees the
    /// imported data.
    /// </summary>
    internal LegacyShaderKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_delete(cptr);
    }

    ~LegacyShaderKit()
    {
      Dispose();
    }

    /// <summary>
    /// Releases this level's handle under the lock, dropping ownership before the delete, then
    /// calls the base class's Dispose.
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

    /// <summary>
    /// Creates a native kit, then takes ownership of it through rebind.
    /// </summary>
    public LegacyShaderKit() : this(IntPtr.Zero, false)
    {
      IntPtr temp = HPS_pinvoke.HPS_LegacyShaderKit_LegacyShaderKit_0();
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public LegacyShaderKit(LegacyShaderKit in_kit) : this(IntPtr.Zero, false)
    {
      if (in_kit == null) return;
      IntPtr temp = HPS_pinvoke.HPS_LegacyShaderKit_LegacyShaderKit_1(LegacyShaderKit.getCPtr(in_kit));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public override Type ObjectType()
    {
      Type temp = HPS_pinvoke.HPS_LegacyShaderKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    /// <summary>
    /// Copies in_kit's settings into this kit through the native side; a null kit is sent as a zero
    /// handle.
    /// </summary>
    public void Set(LegacyShaderKit in_kit)
    {
      HPS_pinvoke.HPS_LegacyShaderKit_Set(cptr, LegacyShaderKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void Show(out LegacyShaderKit out_kit)
    {
      out_kit = new LegacyShaderKit();
      HPS_pinvoke.HPS_LegacyShaderKit_Show(cptr, LegacyShaderKit.getCPtr(out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Re-wraps through HPSInternalTypeCast.castObject when the managed Type() and the native
      // ObjectType() differ.
      if (out_kit.Type() != out_kit.ObjectType()) out_kit = (LegacyShaderKit)hps.HPSInternalTypeCast.castObject(out_kit);
    }

    public override bool Empty()
    {
      bool temp = HPS_pinvoke.HPS_LegacyShaderKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      LegacyShaderKit cast_obj = obj as LegacyShaderKit;
      if (cast_obj == null)
        return false;
      return Equals(cast_obj);
    }

    /// <summary>
    /// The same reference or both null is equal, and exactly one null is not; otherwise the native
    /// Equals decides. The object casts stop the null tests from recursing into this operator.
    /// </summary>
    public static bool operator==(LegacyShaderKit a, LegacyShaderKit b)
    {
      if (ReferenceEquals(a, b))
        return true;
      if (((object)a == null) || ((object)b == null))
        return false;
      return a.Equals(b);
    }

    public static bool operator!=(LegacyShaderKit a, LegacyShaderKit b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Mixes the hash of ObjectType() with shifts, xors and a multiply. unchecked lets the
    /// arithmetic wrap instead of throwing.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = ObjectType().GetHashCode();
        hash = hash ^ 61 ^ (hash >> 16);
        hash += hash << 3;
        hash ^= hash >> 4;
        hash *= 0x27d4eb2d;
        hash ^= hash >> 15;
        return hash;
      }
    }

    public bool Equals(LegacyShaderKit in_kit)
    {
      bool temp = HPS_pinvoke.HPS_LegacyShaderKit_Equals(cptr, LegacyShaderKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    /// <summary>
    /// Passes the text straight to the native side; a null string is marshalled as a null pointer.
    /// </summary>
    public LegacyShaderKit SetSource(string in_source)
    {
      HPS_pinvoke.HPS_LegacyShaderKit_SetSource(cptr, in_source);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit SetMultitexture(bool in_state)
    {
      HPS_pinvoke.HPS_LegacyShaderKit_SetMultitexture(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit SetParameterizationSource(LegacyShader.Parameterization in_source)
    {
      HPS_pinvoke.HPS_LegacyShaderKit_SetParameterizationSource(cptr, in_source);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit SetTransformMatrix(MatrixKit in_transform)
    {
      HPS_pinvoke.HPS_LegacyShaderKit_SetTransformMatrix(cptr, MatrixKit.getCPtr(in_transform));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit UnsetSource()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_UnsetSource(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit UnsetMultitexture()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_UnsetMultitexture(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit UnsetParameterizationSource()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_UnsetParameterizationSource(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public LegacyShaderKit UnsetTransformMatrix()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_UnsetTransformMatrix(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Resets the kit with one native call instead of one Unset per setting.
    /// </summary>
    public LegacyShaderKit UnsetEverything()
    {
      HPS_pinvoke.HPS_LegacyShaderKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The native side returns the source as a pointer to a native string. It is wrapped in an
    /// owning InternalString, copied into a managed string, then disposed at once so the native
    /// buffer does not outlive the call.
    /// </summary>
    public bool ShowSource(out string out_source)
    {
      bool temp;
      IntPtr otemp;
      temp = HPS_pinvoke.HPS_LegacyShaderKit_ShowSource(cptr, out otemp);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      InternalString oout_source = new InternalString(otemp, true);
      out_source = oout_source.ToString();
      oout_source.Dispose();
      return temp;
    }

    public bool ShowMultitexture(out bool out_state)
    {
      bool temp = HPS_pinvoke.HPS_LegacyShaderKit_ShowMultitexture(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    public bool ShowParameterizationSource(out LegacyShader.Parameterization out_source)
    {
      bool temp = HPS_pinvoke.HPS_LegacyShaderKit_ShowParameterizationSource(cptr, out out_source);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }

    public bool ShowTransformMatrix(out MatrixKit out_transform)
    {
      // A fresh MatrixKit receives the stored transform; unlike Show, no re-cast step follows.
      out_transform = new MatrixKit();
      bool temp = HPS_pinvoke.HPS_LegacyShaderKit_ShowTransformMatrix(cptr, MatrixKit.getCPtr(out_transform));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return temp;
    }
  }
}
