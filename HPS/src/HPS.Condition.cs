/*
 * Wraps a native condition object through a handle plus an ownership flag, and lists the Intrinsic
 * kinds of built-in condition. rebind and getCPtr decide who deletes the native object: a wrapper
 * deletes it only while it owns it, and handing the handle over with takeCMemoryOwn passes that
 * duty to the receiver. Dispose, also run by the finalizer, releases an owned object once and
 * leaves a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class Condition : IDisposable
  {
    /// <summary>
    /// Zero once disposed, or when the wrapper was never bound.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// True only while this wrapper is responsible for deleting the native condition.
    /// </summary>
    protected bool cMemOwn;

    internal Condition(IntPtr cPtr, bool cMemoryOwn)
    {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }

    internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
    {
      // An owned previous object is deleted before the new pointer is adopted, so rebinding does
      // not leave it undeleted.
      if(cptr.Handle != IntPtr.Zero && cMemOwn)
        deleteCptr();

      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }

    internal static HandleRef getCPtr(Condition obj, bool takeCMemoryOwn = false)
    {
      if(obj != null)
      {
        // Clears ownership so that this wrapper's Dispose no longer deletes an object the receiver
        // now owns.
        if(takeCMemoryOwn)
          obj.cMemOwn = false;
        return obj.cptr;
      }
      else
        return new HandleRef(null, IntPtr.Zero);
    }

    virtual protected internal void deleteCptr()
    {
        HPS_pinvoke.HPS_Condition_delete(cptr);
    }

    ~Condition()
    {
        Dispose();
    }

    virtual public void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != IntPtr.Zero)
        {
          if(cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Copy Constructor
    /// Copies another Condition
    /// </summary>
    /// <param name="in_that">Condition to copy</param>
    public Condition(Condition in_that) : this(IntPtr.Zero, false)
    {
      // A null source leaves an unbound, non-owning condition instead of throwing.
      if(in_that == null)
        return;

      IntPtr ret = HPS_pinvoke.HPS_Condition_Condition(getCPtr(in_that, false));
      rebind(ret, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    public enum Intrinsic : uint
    {
      /// <summary>
      /// The extent of the attached shell.
      /// </summary>
      Extent = 0u,
      /// <summary>
      /// The current draw pass.
      /// </summary>
      DrawPass = 1u,
      /// <summary>
      /// The width of the viewport in pixels without considering the border.
      /// </summary>
      InnerPixelWidth = 2u,
      /// <summary>
      /// The height of the viewport in pixels without considering the border.
      /// </summary>
      InnerPixelHeight = 3u,
      /// <summary>
      /// Whether there are selections or not.
      /// </summary>
      Selection = 4u,
      /// <summary>
      /// Whether the quick moves stick probe is currently moving or not.
      /// </summary>
      QuickMovesProbe = 5u,
    }
  }
}
