/*
 * Provides a copyable, disposable handle to a native line object. It also defines the enums that
 * line settings use for coordinate spaces and size units. The internal constructor takes the
 * handle and ownership it is given. The copy constructor asks native code for a copy and rebinds
 * to it as owner. Dispose, the finalizer and rebind delete the native object only while this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>Defines a line.</summary>
namespace HPS
{
	/***********************************************/
	/** Line */
	/***********************************************/
	public class Line :  System.IDisposable
	{
		// Handle to access instance through API.
		protected HandleRef cptr;
		protected bool cMemOwn;
		
		// Construction only via API.
		/// <exclude />
		internal Line (System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr  = new HandleRef (this, cPtr);
		}
		
		/// <exclude />
		internal void rebind (System.IntPtr in_cptr, bool cMemoryOwn)
		{
			// An owned old object is freed before its handle is replaced, so a rebind does not
			// leak it. The constructors call this while the handle is still zero, so nothing is
			// freed then.
			if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr  = new HandleRef (this, in_cptr);
		}
		
		/// <exclude />
		internal static HandleRef getCPtr(Line obj, bool takeCMemoryOwn=false)
		{
			if (obj != null)
			{
				// Passing takeCMemoryOwn hands ownership to the caller, so a later Dispose here
				// only drops the handle.
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			else return new HandleRef (null, IntPtr.Zero);
		}

		/// <exclude />
		protected internal virtual void deleteCptr()
		{
			
			HPS_pinvoke.HPS_Line_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~Line ()
		{
			Dispose ();
		}
		
		// Destroy native objects.
		public virtual void Dispose ()
		{
			lock(this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						// deleteCptr is virtual, so this deletes through the most derived class's
						// native delete call.
						deleteCptr();
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				
				System.GC.SuppressFinalize (this);
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_that">The object to copy.</param>
		public Line (Line in_that)
			: this (IntPtr.Zero, false)
		{
			// A null source leaves a zero, unowned handle and makes no native call.
			if (in_that == null) return;
			IntPtr ptr = HPS_pinvoke.HPS_Line_Line ( Line.getCPtr(in_that));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>Specifies the coordinate spaces used to evaluate HPS::Line positions.</summary>
		/// <remarks>
		/// <para>A coordinate space is used to determine how to interpret positional data before it is rendered.</para>
		/// <para>-Object: points are in object space.</para>
		/// <para>-World: points are in world space.</para>
		/// <para>-NormalizedInnerWindow: points are in normalized inner window coordinates.</para>
		/// <para>-NormalizedInnerPixel: points are in normalized inner pixel coordinates.</para>
		/// </remarks>
		public enum CoordinateSpace:uint
		{
			/// <summary>
			/// These numbers are passed to native code as uint, so they must match the native
			/// numbering.
			/// </summary>
			Object = 0,
			World = 1,
			NormalizedInnerWindow = 2,
			NormalizedInnerPixel = 3
		}

		/// <summary>Specifies the units used to measure sizes.</summary>
		/// <remarks>
		/// <para>The possible values are:
		/// @li ScaleFactor - A relative scale factor.
		/// @li ObjectSpace - Units of the object coordinate system.
		/// @li SubscreenRelative - A size unit that's relative to a subscreen's size.
		/// @li WindowRelative - A size unit that's relative to the window size.
		/// @li WorldSpace - Units of the world coordinate system.
		/// @li Points - 1/72 of an inch.
		/// @li Pixels - Device pixels.</para>
		/// </remarks>
		public enum SizeUnits:uint
		{
			/// <summary>
			/// SetWeight sends one of these to native code as uint and ShowWeight reads one back,
			/// so the numbering must match the native side.
			/// </summary>
			ScaleFactor = 0,
			ObjectSpace = 1,
			SubscreenRelative = 2,
			WindowRelative = 3,
			WorldSpace = 4,
			Points = 5,
			Pixels = 6
		}
	}
}
