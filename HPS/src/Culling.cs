/*
 * Wraps a native culling object and tracks its handle and ownership directly, without a base
 * class. Also defines the Face enumeration with Off, Back and Front.
 */
using System ;
using System.Runtime.InteropServices ;

namespace HPS
{
	public class Culling : IDisposable
	{
		protected HandleRef cptr;
		protected bool cMemOwn;
		internal Culling(System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// Frees an owned, non-zero native object before taking in_cptr and its ownership flag.
		/// </summary>
		internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
		{
			if(cptr.Handle != IntPtr.Zero && cMemOwn)
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}
		/// <summary>
		/// Returns a zero handle for null. With takeCMemoryOwn, the wrapper gives up freeing its
		/// native object.
		/// </summary>
		internal static HandleRef getCPtr(Culling obj, bool takeCMemoryOwn = false)
		{
			if(obj != null)
			{
				if(takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			return new HandleRef(null, IntPtr.Zero);
		}
		protected internal virtual void deleteCptr()
		{
			HPS_pinvoke.HPS_Culling_delete(cptr);
		}
		~Culling()
		{
			Dispose();
		}
		public virtual void Dispose()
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
		/// A null in_that leaves an empty, unowned wrapper; otherwise the wrapper owns the native
		/// copy.
		/// </summary>
		public Culling(Culling in_that) : this(IntPtr.Zero, false)
		{
			if(in_that == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_Culling_Culling(getCPtr(in_that));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public enum Face : int
		{
			Off = 0,
			Back = 1,
			Front = 2,
		}
	}
}
