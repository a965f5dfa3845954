/*
 * Defines the enumeration of coordinate spaces and a disposable wrapper around a native coordinate
 * object, which tracks its own handle and ownership flag without a base class.
 */
using System ;
using System.Runtime.InteropServices ;

namespace HPS
{
	public class Coordinate : IDisposable
	{
		protected HandleRef cptr;
		protected bool cMemOwn;
		internal Coordinate(System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// Frees the current native object only when it is owned and non-zero, then adopts in_cptr.
		/// Constructors call this while the handle is still zero, so nothing is freed then.
		/// </summary>
		internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
		{
			if(cptr.Handle != IntPtr.Zero && cMemOwn)
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}
		/// <summary>
		/// A null obj yields a zero handle. With takeCMemoryOwn, obj's ownership is cleared, so its
		/// own Dispose will no longer free the native object.
		/// </summary>
		internal static HandleRef getCPtr(Coordinate obj, bool takeCMemoryOwn = false)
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
			HPS_pinvoke.HPS_Coordinate_delete(cptr);
		}
		~Coordinate()
		{
			Dispose();
		}
		/// <summary>
		/// Locks, frees only an owned native object, zeroes the handle and suppresses finalization,
		/// so later calls change nothing.
		/// </summary>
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
		public Coordinate(Coordinate in_that) : this(IntPtr.Zero, false)
		{
			if(in_that == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_Coordinate_Coordinate(getCPtr(in_that));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public enum Space : uint
		{
			Object = 0,
			World = 1,
			Camera = 2,
			Window = 3,
			Pixel = 4,
			InnerWindow = 5,
			InnerPixel = 6,
			NormalizedInnerWindow = 7,
			NormalizedInnerPixel = 8,
			NormalizedWindow = 9,
			NormalizedPixel = 10,
		}
	}
}
