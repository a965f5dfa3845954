/*
 * Wraps a native options object through a handle and an ownership flag. The public copy
 * constructor starts with a zero handle, asks the engine for a copy and rebinds to it as owner.
 * Dispose and the finalizer then delete the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

	public partial class SegmentOptimizationOptions : IDisposable
	{
		/// <summary>
		/// Zero after Dispose, or when the copy constructor was given null.
		/// </summary>
		protected HandleRef cptr;
		protected bool cMemOwn;
		internal SegmentOptimizationOptions(IntPtr cPtr, bool cMemoryOwn)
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
		/// With takeCMemoryOwn set, the caller takes over deletion and this wrapper stops freeing
		/// the object.
		/// </summary>
		internal static HandleRef getCPtr(SegmentOptimizationOptions obj, bool takeCMemoryOwn = false)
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
		public enum UserData : uint
		{
			None = 0,
			Discard = 1,
			Preserve = 2,
			Merge = 3,
			Localize = 4,
		}
		protected internal virtual void deleteCptr()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptions_delete(cptr);
		}
		~SegmentOptimizationOptions()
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
		public SegmentOptimizationOptions(SegmentOptimizationOptions in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null)
				return;
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptions_SegmentOptimizationOptions(getCPtr(in_that));
			// Rebinding before the exception check means the new copy is owned and freed even if
			// the constructor throws.
			rebind(ret_val, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
	}
}
