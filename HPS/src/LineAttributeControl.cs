/*
 * Reads and edits the line pattern and line weight of one segment through a native control handle.
 * A segment-key constructor or a copy constructor obtains the handle and rebinds to it as owner.
 * Each Set or Unset forwards to native code, rethrows any pending native error and returns this
 * for chaining. ShowPattern and ShowWeight return whether a local value exists and pass the values
 * out. ShowPattern also turns a native string into a managed one and frees the native copy.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>Controls the line settings.</summary>
/// <remarks>
/// <para>LineAttributeControl allows a Client developer to control various aspects of a Line object, including pattern and weight.
/// This Control type operates on a segment.</para>
/// </remarks>
namespace HPS
{
	/***********************************************/
	/** LineAttributeControl */
	/***********************************************/
	public class LineAttributeControl : Control
	{
		internal LineAttributeControl (System.IntPtr cPtr, bool cMemoryOwn)
			: base (cPtr, cMemoryOwn)
		{
		}
		
		/// <exclude />
		protected internal override void deleteCptr()
		{
			
			HPS_pinvoke.HPS_LineAttributeControl_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~LineAttributeControl ()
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
					if (cMemOwn)
					{
						cMemOwn = false;
						// deleteCptr is overridden here, so this releases the native object
						// through the control's own delete call.
						deleteCptr();
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				System.GC.SuppressFinalize (this);
				// cptr is already zero, so the base Dispose skips deletion and no native object is
				// deleted twice.
				base.Dispose ();
			}
		}
		/// <exclude />

		/// <summary>Constructs a LineAttributeControl within the given Segment.</summary>
		/// <param name="in_seg">The original Segment.</param>
		public LineAttributeControl (SegmentKey in_seg)
			: this (IntPtr.Zero, false)
		{
			// Both sides are cast to Key so that Key's equality decides the null test. A null key
			// leaves a zero, unowned handle, and every later call passes that zero handle to
			// native code.
			if ((Key)in_seg == (Key)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LineAttributeControl_LineAttributeControl_0 ( Object.getCPtr(in_seg));
			rebind (ptr, true);
			// The handle is owned before this check, so if native code reported an error, the
			// finalizer still releases what was created.
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_that">The object to copy.</param>
		public LineAttributeControl (LineAttributeControl in_that)
			: this (IntPtr.Zero, false)
		{
			if (in_that == null) return;
			// Copies the source control into a new native object that this wrapper owns. A null
			// source returned above and made no native call.
			IntPtr ptr = HPS_pinvoke.HPS_LineAttributeControl_LineAttributeControl_1 ( Object.getCPtr(in_that));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		public override HPS.Type Type ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LineAttributeControl_Type (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		public override HPS.Type ObjectType ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LineAttributeControl_ObjectType (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Sets the line pattern.</summary>
		/// <param name="in_pattern">The name of the line pattern.</param>
		public LineAttributeControl SetPattern (string in_pattern)
		{
			// The pattern name goes to native code as a string; an unknown name is reported only
			// if native code raises a pending error.
			HPS_pinvoke.HPS_LineAttributeControl_SetPattern_0 ( cptr, in_pattern);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the line pattern with options.</summary>
		/// <param name="in_pattern">The name of the line pattern.</param>
		/// <param name="in_options">Altering the pattern with options.</param>
		public LineAttributeControl SetPattern (string in_pattern, HPS.LinePatternOptionsKit in_options)
		{
			// A null in_options reaches native code as a zero handle through getCPtr.
			HPS_pinvoke.HPS_LineAttributeControl_SetPattern_1 ( cptr, in_pattern,  Object.getCPtr(in_options));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the width of a line.</summary>
		/// <param name="in_weight">The weight of the line.</param>
		/// <param name="in_units">The units to use to determine the thickness.</param>
		public LineAttributeControl SetWeight (float in_weight, HPS.Line.SizeUnits in_units)
		{
			// Example: SetWeight(2.0f, Line.SizeUnits.Pixels) passes 2.0 and the unit value 6 to
			// native code.
			HPS_pinvoke.HPS_LineAttributeControl_SetWeight_0 ( cptr, in_weight, in_units);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the width of a line (uses HPS::Line::SizeUnits::ScaleFactor).</summary>
		/// <param name="in_weight">Relative width of the line.</param>
		public LineAttributeControl SetWeight (float in_weight)
		{
			HPS_pinvoke.HPS_LineAttributeControl_SetWeight_1 ( cptr, in_weight);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local Line pattern overriding the default.</summary>
		public LineAttributeControl UnsetPattern ()
		{
			// Only the pattern is cleared; any weight stays set. UnsetEverything clears both.
			HPS_pinvoke.HPS_LineAttributeControl_UnsetPattern ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local Line weight overriding the default.</summary>
		public LineAttributeControl UnsetWeight ()
		{
			HPS_pinvoke.HPS_LineAttributeControl_UnsetWeight ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local LineAttribute options.</summary>
		public LineAttributeControl UnsetEverything ()
		{
			HPS_pinvoke.HPS_LineAttributeControl_UnsetEverything ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Shows whether or not a pattern exists, and if so the line pattern.</summary>
		/// <param name="out_pattern">The current pattern setting.</param>
		/// <param name="out_options">Controls how the HPS::Line pattern behaves when drawing.</param>
		public bool ShowPattern (out string out_pattern, out HPS.LinePatternOptionsKit out_options)
		{
			// A fresh options kit is created first so native code has an object to write into.
			// Whatever the caller's variable held before is replaced.
			out_options = new HPS.LinePatternOptionsKit();
			bool tmpobj;
			IntPtr unmanaged1;
			// The native call returns the pattern as a pointer to a native string, held in
			// unmanaged1.
			tmpobj = HPS_pinvoke.HPS_LineAttributeControl_ShowPattern ( cptr, out unmanaged1,  Object.getCPtr(out_options));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The string wrapper takes ownership with true, so disposing it right after ToString
			// frees the native string. The managed copy in out_pattern stays valid.
			InternalString unmanaged1T = new InternalString (unmanaged1, true);
			out_pattern = unmanaged1T.ToString ();
			unmanaged1T.Dispose ();
			// If the native options object is a more derived type than this wrapper, castObject
			// swaps in a matching wrapper.
			if (out_options.Type() != out_options.ObjectType())
				out_options = (HPS.LinePatternOptionsKit) HPS.hps.HPSInternalTypeCast.castObject(out_options);
			// The bool tells whether a local pattern exists, so check it before relying on
			// out_pattern.
			return tmpobj;
		}
		/// <summary>Shows whether or not a Line weight has been set, and if so the width.</summary>
		/// <param name="out_weight">The weight. If not overridden, returns default.</param>
		/// <param name="out_units">The units of the width value.</param>
		public bool ShowWeight (out float out_weight, out HPS.Line.SizeUnits out_units)
		{
			bool tmpobj;
			// The bool tells whether a local weight is set; out_weight and out_units are whatever
			// native code wrote.
			tmpobj = HPS_pinvoke.HPS_LineAttributeControl_ShowWeight ( cptr, out out_weight, out out_units);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
	}
}
