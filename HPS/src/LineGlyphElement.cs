/*
 * Builds and reads a line glyph element from an array of glyph points, backed by a native object.
 * The constructors create an empty element, copy one from any glyph element or from a line glyph
 * element, or build one from points; each then rebinds to the new native object as owner.
 * SetPoints and the point constructor pin the managed array and pass its count and address.
 * ShowPoints wraps a native point array, turns it into a managed array and then frees the native
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>Represents a line glyph in memory.</summary>
namespace HPS
{
	/***********************************************/
	/** LineGlyphElement */
	/***********************************************/
	public class LineGlyphElement : GlyphElement
	{
		internal LineGlyphElement (System.IntPtr cPtr, bool cMemoryOwn)
			: base (cPtr, cMemoryOwn)
		{
		}
		
		/// <exclude />
		protected internal override void deleteCptr()
		{
			
			HPS_pinvoke.HPS_LineGlyphElement_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~LineGlyphElement ()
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
						deleteCptr();
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				System.GC.SuppressFinalize (this);
				// cptr is zero by now, so base.Dispose does not delete the native element again.
				base.Dispose ();
			}
		}
		/// <exclude />

		/// <summary>Constructs an empty LineGlyphElement object.</summary>
		public LineGlyphElement ()
			: this (IntPtr.Zero, false)
		{
			IntPtr ptr = HPS_pinvoke.HPS_LineGlyphElement_LineGlyphElement_0 ();
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor from abstract class.</summary>
		/// <param name="in_that">The object to copy.</param>
		public LineGlyphElement (GlyphElement in_that)
			: this (IntPtr.Zero, false)
		{
			// Accepts any glyph element and has native code build a line element from it. A null
			// source leaves a zero, unowned handle.
			if (in_that == (GlyphElement)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LineGlyphElement_LineGlyphElement_1 ( GlyphElement.getCPtr(in_that));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_that">The object to copy.</param>
		public LineGlyphElement (LineGlyphElement in_that)
			: this (IntPtr.Zero, false)
		{
			// The casts to GlyphElement make the null test use GlyphElement's == operator rather
			// than this class's.
			if ((GlyphElement)in_that == (GlyphElement)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LineGlyphElement_LineGlyphElement_2 ( LineGlyphElement.getCPtr(in_that));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <summary>Constructs a LineGlyphElement object with the given points.</summary>
		/// <param name="in_points">An array of points to define the line glyph.</param>
		public unsafe LineGlyphElement (HPS.GlyphPoint[] in_points)
			: this (IntPtr.Zero, false)
		{
			// fixed pins the array so the garbage collector cannot move it during the native call,
			// and the pin ends with this block. For an empty array the pointer is null, so 0 and
			// IntPtr.Zero are passed. For a null array, in_points.Length throws
			// NullReferenceException and the handle stays zero.
			fixed (HPS.GlyphPoint* unmanagedPtr0 = in_points){
				IntPtr ptr;
				// The count goes across as UInt64, so three points pass 3 together with the
				// address of the first point.
				ptr = HPS_pinvoke.HPS_LineGlyphElement_LineGlyphElement_3 ( (UInt64)in_points.Length, (IntPtr) unmanagedPtr0);
				rebind (ptr, true);
				if (HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}

		public override HPS.Type ObjectType ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LineGlyphElement_ObjectType (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Sets the points that define the LineGlyphElement.</summary>
		/// <param name="in_points">An array of points to define a continuous line.</param>
		public unsafe void SetPoints (HPS.GlyphPoint[] in_points)
		{
			// The array is pinned only for this call. A null array throws NullReferenceException
			// on Length, and an empty array passes 0 with a null pointer.
			fixed (HPS.GlyphPoint* unmanagedPtr0 = in_points) {
				HPS_pinvoke.HPS_LineGlyphElement_SetPoints ( cptr, (UInt64)in_points.Length, (IntPtr) unmanagedPtr0);
				if (HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}

		/// <summary>Returns as out parameters the points that make up this LineGlyphElement.</summary>
		/// <param name="out_points">The points as set on this LineGlyphElement.</param>
		public bool ShowPoints (out HPS.GlyphPoint[] out_points)
		{
			bool tmpobj;
			IntPtr unmanaged0;
			tmpobj = HPS_pinvoke.HPS_LineGlyphElement_ShowPoints ( cptr, out unmanaged0);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The native array is wrapped with ownership so that Dispose below releases it.
			HPS.GlyphPointArray unmanaged0T =new HPS.GlyphPointArray (unmanaged0, true);
			unmanaged0T.ShowArray (out out_points);
			// Dispose follows ShowArray so the native array is still alive while out_points is
			// built.
			unmanaged0T.Dispose ();
			return tmpobj;
		}
	}
}
