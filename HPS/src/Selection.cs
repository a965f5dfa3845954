/*
 * Holds a handle to a native selection object and deletes that object only when this wrapper owns
 * it. Deletion happens through Dispose or the finalizer. The nested enums give the level, sorting,
 * granularity and algorithm values as unsigned integers.
 */
namespace HPS
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class Selection : IDisposable {
    protected HandleRef cptr;
    protected bool cMemOwn;

    internal Selection(IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// If this wrapper owned a native object, that object is deleted first. Only then is the new
    /// pointer adopted with its own ownership flag.
    /// </summary>
    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
      if(this.cptr.Handle != IntPtr.Zero && this.cMemOwn) this.deleteCptr();
      this.cMemOwn = cMemoryOwn;
      this.cptr = new HandleRef(this, in_cptr);
    }

    /// <summary>
    /// When takeCMemoryOwn is true, the wrapper gives up ownership, so its later Dispose leaves the
    /// native object alone. A null wrapper yields a zero handle.
    /// </summary>
    internal static HandleRef getCPtr(Selection obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        if(takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      }
      return new HandleRef(null, IntPtr.Zero);
    }
    protected internal virtual void deleteCptr() {
        HPS_pinvoke.HPS_Selection_delete(this.cptr);
    }
    ~Selection() {
      this.Dispose();
    }

    /// <summary>
    /// cMemOwn is cleared before deleteCptr and the handle is then zeroed, so a second call deletes
    /// nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (this.cptr.Handle != IntPtr.Zero) {
          if (this.cMemOwn) {
            this.cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    public enum Level : uint {
      Segment = 0,
      Entity = 1,
      Subentity = 2,
    }
    [Flags]
    public enum Sorting : uint {
      Off = 0,
      Proximity = 1,
      ZSorting = 2,
      Default = 3,
    }
    public enum Granularity : uint {
      General = 0,
      Detailed = 1,
    }
    public enum Algorithm : uint {
      Visual = 0,
      Analytic = 1,
      Bounding = 2,
    }
    /// <summary>
    /// A null argument leaves a wrapper with a zero handle. The native copy becomes owned before
    /// the pending-exception check, so the finalizer still frees it after a throw.
    /// </summary>
    public Selection(Selection in_that) : this(IntPtr.Zero, false) {
      if ((object)in_that == null) return;
      IntPtr __ptr = HPS_pinvoke.HPS_Selection_Selection(Selection.getCPtr(in_that));
      this.rebind(__ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
  }
}
