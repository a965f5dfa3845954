/*
 * Wraps a license handle in a disposable object. Both the finalizer and Dispose reset the handle
 * to zero under a lock. getCPtr hands the handle to native calls and yields a zero handle for a
 * null wrapper.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>Holds a license object.</summary>
namespace HPS
{
	/***********************************************/
	/** License */
	/***********************************************/
	public class License :  System.IDisposable		
	{
		// Handle to access instance through API.
		private HandleRef cptr;
		protected bool cMemOwn;
		
		// Construction only via API.
		/// <exclude />
		internal License (System.IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr  = new HandleRef (this, cPtr);
		}
		
		/// <exclude />
		internal static HandleRef getCPtr(License obj)
		{
			return (obj == null) ? new HandleRef (null, IntPtr.Zero) : obj.cptr;
		}
		
		// Finalizer to cleanup native objects.
		~License ()
		{
			Dispose ();
		}
		
		// Destroy native objects.
		public virtual void Dispose ()
		{
			// The lock keeps two Dispose calls on the same object, such as an explicit one and the
			// finalizer's, from clearing the handle at once.
			lock(this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				
				// Suppressing finalization here means a wrapper already disposed by hand is not
				// disposed again by the finalizer.
				System.GC.SuppressFinalize (this);
			}
		}
		/// <exclude />

		/// <summary>Creates a license object</summary>
		public License ()
			: this (IntPtr.Zero, true)
		{
		}
	}
}
