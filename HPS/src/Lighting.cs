/*
 * Gives managed code a copyable, disposable handle to a native lighting object and defines the
 * interpolation algorithm choices. The copy constructor starts from a zero, unowned handle, asks
 * native code for a copy, then rebinds to that copy as owner. Dispose and the finalizer share one
 * path, which deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>A class that holds lighting types.</summary>
namespace HPS
{
	/***********************************************/
	/** Lighting */
	/***********************************************/
	public class Lighting :  System.IDisposable
	{
		// Handle to access instance through API.
		protected HandleRef cptr;
		protected bool cMemOwn;
		
		// Construction only via API.
		/// <exclude />
		internal Lighting (System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr  = new HandleRef (this, cPtr);
		}
		
		/// <exclude />
		internal void rebind (System.IntPtr in_cptr, bool cMemoryOwn)
		{
			// An owned old object is freed before the handle is replaced, so rebinding does not
			// leak it; when a constructor calls this, the handle is still zero and nothing is
			// freed.
			if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr  = new HandleRef (this, in_cptr);
		}
		
		/// <exclude />
		internal static HandleRef getCPtr(Lighting obj, bool takeCMemoryOwn=false)
		{
			if (obj != null)
			{
				// With takeCMemoryOwn the caller takes over the native object, so this wrapper's
				// Dispose will then only drop the handle.
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			else return new HandleRef (null, IntPtr.Zero);
		}

		/// <exclude />
		protected internal virtual void deleteCptr()
		{
			
			HPS_pinvoke.HPS_Lighting_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~Lighting ()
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
		public Lighting (Lighting in_that)
			: this (IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr ptr = HPS_pinvoke.HPS_Lighting_Lighting ( Lighting.getCPtr(in_that));
			rebind (ptr, true);
			// The copy is already owned when this throws, so the finalizer still deletes it.
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>The algorithm used to interpolate lighting across geometry.</summary>
		[System.FlagsAttribute]
		public enum InterpolationAlgorithm:uint
		{
			/// <summary>
			/// These values cross to native code as uint, so their numbers must stay in step with
			/// the native side.
			/// </summary>
			Phong = 0,
			Gouraud = 1,
			Flat = 2
		}
	}
}
