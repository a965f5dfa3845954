/*
 * Wraps a native vertex-shader-output record (a name, a type string and an interpolation flag) so
 * managed code can read and write its fields through P/Invoke. Each instance holds a handle and a
 * flag saying whether it owns the native object. The public constructors start from a zero,
 * non-owning handle, then rebind to a newly created native object that they own. Dispose, or the
 * finalizer, deletes that object only when it is owned, then zeroes the handle. Native errors are
 * left pending and rethrown after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
  {
  public class VertexShaderOutput : System.IDisposable {
    /// <summary>
    /// Handle to the native object; it becomes zero after Dispose.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// When true, Dispose deletes the native object; getCPtr with takeCMemoryOwn clears it to hand
    /// ownership to the native side.
    /// </summary>
    protected bool cMemOwn;

    public string name {
      get {
        IntPtr a;
        HPS_pinvoke.HPS_VertexShaderOutput_name_get(cptr, out a);
        InternalString b = new InternalString(a, true);
        // The text is copied into a managed string before the InternalString is disposed, so the
        // returned value stays valid afterwards.
        string c = b.ToString();
        b.Dispose();
        // The pending-exception check comes after Dispose, so the temporary is released even when
        // the getter throws.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return c;
      } 
      set {
        HPS_pinvoke.HPS_VertexShaderOutput_name_set(cptr, value);
      } 
    }

    public string type {
      get {
        IntPtr a;
        HPS_pinvoke.HPS_VertexShaderOutput_type_get(cptr, out a);
        InternalString b = new InternalString(a, true);
        string c = b.ToString();
        b.Dispose();
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return c;
      } 
      set {
        HPS_pinvoke.HPS_VertexShaderOutput_type_set(cptr, value);
      } 
    }

    public bool interpolation {
      get {
        return HPS_pinvoke.HPS_VertexShaderOutput_interpolation_get(cptr);
      } 
      set {
        HPS_pinvoke.HPS_VertexShaderOutput_interpolation_set(cptr, value);
      } 
    }

    internal VertexShaderOutput(IntPtr cPtr, bool cMemoryOwn)
     {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }

    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
      // An owned object is deleted before the handle is replaced, so rebinding doesn't leak it;
      // the constructors call this while the handle is still zero, so nothing is deleted then.
      if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }

    internal static HandleRef getCPtr(VertexShaderOutput obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        // The caller takes ownership, so Dispose on this wrapper will no longer delete the object.
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      }
      else return new HandleRef(null, IntPtr.Zero);
    }

    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_VertexShaderOutput_delete(cptr);
    }

    ~VertexShaderOutput() {
      Dispose();
    }

    public virtual void Dispose() {
      // cMemOwn is cleared before deleting, so a second Dispose, or the finalizer after one,
      // deletes nothing.
      lock(this) {
        if (cptr.Handle != IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Chaining gives a zero, non-owning handle first; rebind then attaches the new native object
    /// as owned.
    /// </summary>
    public VertexShaderOutput() : this(IntPtr.Zero, false) {
      IntPtr cPtr = HPS_pinvoke.HPS_VertexShaderOutput_VertexShaderOutput_0();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public VertexShaderOutput(string in_name, string in_type, bool in_interpolation) : this(IntPtr.Zero, false) {
      IntPtr cPtr = HPS_pinvoke.HPS_VertexShaderOutput_VertexShaderOutput_1_0(in_name, in_type, in_interpolation);
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public VertexShaderOutput(string in_name, string in_type) : this(IntPtr.Zero, false) {
      IntPtr cPtr = HPS_pinvoke.HPS_VertexShaderOutput_VertexShaderOutput_1_1(in_name, in_type);
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public VertexShaderOutput(VertexShaderOutput in_that) : this(IntPtr.Zero, false) {
      // A null source leaves this wrapper with a zero handle and creates no native object.
      if (in_that == null) return;
      // Passing false leaves in_that owning its own object; the copy made natively is owned by
      // this wrapper.
      IntPtr cPtr = HPS_pinvoke.HPS_VertexShaderOutput_VertexShaderOutput_2(HPS.VertexShaderOutput.getCPtr(in_that, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      VertexShaderOutput other = obj as VertexShaderOutput;
      if ((object)other == null) return false;
      return Equals(other);
    }

    public static bool operator ==(VertexShaderOutput a, VertexShaderOutput b) {
      // Two nulls, or the same instance, compare equal without a native call.
      if ((object)a == (object)b) return true;
      if ((object)a == null || (object)b == null) return false;
      return a.Equals(b);
    }
    public static bool operator !=(VertexShaderOutput a, VertexShaderOutput b) {
      return !(a == b);
    }

    public override int GetHashCode() {
      return 0;
    }

    public bool Equals(VertexShaderOutput in_that) {
      // The native side decides equality; a null in_that is passed as a zero handle.
      bool cPtr = HPS_pinvoke.HPS_VertexShaderOutput_Equals(cptr, HPS.VertexShaderOutput.getCPtr(in_that, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return cPtr;
    }
  }
}
