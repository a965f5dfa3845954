/*
 * Wraps a native selectability object with the same handle and ownership rules as the options
 * wrapper. Dispose deletes the native object only when owned, then zeroes the handle so later
 * calls do nothing. The copy constructor asks the engine for a copy and owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

	public class Selectability : IDisposable
	{
		protected HandleRef cptr;
		protected bool cMemOwn;
		internal Selectability(IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}
		internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
		{
			if (cptr.Handle != IntPtr.Zero && cMemOwn)
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}
		/// <summary>
		/// With takeCMemoryOwn set, deletion passes to the caller; a null object yields a zero
		/// handle.
		/// </summary>
		internal static HandleRef getCPtr(Selectability obj, bool takeCMemoryOwn = false)
		{
			if (obj != null)
			{
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			else
				return new HandleRef(null, IntPtr.Zero);
		}
		/// <summary>
		/// Off is zero, so HasFlag(Off) is true for every value.
		/// </summary>
		[Flags]
		public enum Value : uint
		{
			Off = 0,
			On = 1,
			ForcedOn = 2,
		}
		protected internal virtual void deleteCptr()
		{
			HPS_pinvoke.HPS_Selectability_delete(cptr);
		}
		~Selectability()
		{
			Dispose();
		}
		public virtual void Dispose()
		{
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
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
		/// A null source leaves a zero handle. Otherwise rebind takes ownership of the copy before
		/// any pending native exception is thrown.
		/// </summary>
		public Selectability(Selectability in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null)
				return;
			var ret_val =HPS_pinvoke.HPS_Selectability_Selectability(getCPtr(in_that));
			rebind(ret_val, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
	}
}
