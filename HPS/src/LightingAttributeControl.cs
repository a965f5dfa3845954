/*
 * Reads and edits the lighting interpolation setting of one segment through a native control
 * handle. A segment-key constructor or a copy constructor obtains the handle and rebinds to it as
 * owner. Each setter forwards to native code, rethrows any pending native error and returns this,
 * so calls can chain. The Show method reports through its return value whether a local value is
 * set. Disposal frees this level's handle first and then hands on to the base class.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>Controls the %HPS lighting settings.</summary>
/// <remarks>
/// <para>A specific Control type which controls lighting settings within the specified Segment.</para>
/// </remarks>
namespace HPS
{
	/***********************************************/
	/** LightingAttributeControl */
	/***********************************************/
	public class LightingAttributeControl : Control
	{
		internal LightingAttributeControl (System.IntPtr cPtr, bool cMemoryOwn)
			: base (cPtr, cMemoryOwn)
		{
		}
		
		/// <exclude />
		protected internal override void deleteCptr()
		{
			
			HPS_pinvoke.HPS_LightingAttributeControl_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~LightingAttributeControl ()
		{
			Dispose ();
		}
		
		// Destroy native objects.
		public override void Dispose ()
		{
			lock(this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					// Only an owning wrapper deletes; a wrapper that gave ownership away through
					// getCPtr just drops its handle.
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				System.GC.SuppressFinalize (this);
				// By now cptr is zero, so the base Dispose finds no handle and cannot delete the
				// same native object a second time.
				base.Dispose ();
			}
		}
		/// <exclude />

		/// <summary>Constructs a LightingAttributeControl within the given Segment.</summary>
		/// <param name="in_seg">The original Segment.</param>
		public LightingAttributeControl (SegmentKey in_seg)
			: this (IntPtr.Zero, false)
		{
			// Both sides are cast to Key so that Key's equality decides the null test. A null key
			// leaves the handle zero and unowned, so later calls pass a zero handle to native
			// code.
			if ((Key)in_seg == (Key)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LightingAttributeControl_LightingAttributeControl_0 ( Object.getCPtr(in_seg));
			rebind (ptr, true);
			// Native errors surface only through this pending flag, so every native call is
			// followed by this check. The handle is already owned at this point, so a throw still
			// lets the finalizer release it.
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_that">The object to copy.</param>
		public LightingAttributeControl (LightingAttributeControl in_that)
			: this (IntPtr.Zero, false)
		{
			if (in_that == null) return;
			// Copies the source's native control into a new native object that this wrapper owns.
			// A null source returned above with a zero handle.
			IntPtr ptr = HPS_pinvoke.HPS_LightingAttributeControl_LightingAttributeControl_1 ( Object.getCPtr(in_that));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		public override HPS.Type Type ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LightingAttributeControl_Type (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		public override HPS.Type ObjectType ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LightingAttributeControl_ObjectType (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Sets the lighting interpolation algorithm for the Segment.</summary>
		/// <param name="in_interpolation">The new InterpolationAlgorithm.</param>
		public LightingAttributeControl SetInterpolationAlgorithm (HPS.Lighting.InterpolationAlgorithm in_interpolation)
		{
			HPS_pinvoke.HPS_LightingAttributeControl_SetInterpolationAlgorithm ( cptr, in_interpolation);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// Returning this lets calls chain, for example
			// control.UnsetEverything().SetInterpolationAlgorithm(Lighting.InterpolationAlgorithm.Flat).
			return this;
		}
		/// <summary>Unsets any local lighting interpolation algorithm overriding the default.</summary>
		public LightingAttributeControl UnsetInterpolationAlgorithm ()
		{
			HPS_pinvoke.HPS_LightingAttributeControl_UnsetInterpolationAlgorithm ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local LightingAttributeControl options.</summary>
		public LightingAttributeControl UnsetEverything ()
		{
			// Clears every local lighting setting on the segment, not just the interpolation
			// algorithm.
			HPS_pinvoke.HPS_LightingAttributeControl_UnsetEverything ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Shows whether a lighting interpolation algorithm is set, and if so which one.</summary>
		/// <param name="out_interpolation">The current InterpolationAlgorithm value.</param>
		public bool ShowInterpolationAlgorithm (out HPS.Lighting.InterpolationAlgorithm out_interpolation)
		{
			bool tmpobj;
			// The bool tells whether the segment holds a local algorithm. out_interpolation
			// carries whatever the native call wrote, so check the bool before relying on it.
			tmpobj = HPS_pinvoke.HPS_LightingAttributeControl_ShowInterpolationAlgorithm ( cptr, out out_interpolation);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
	}
}
