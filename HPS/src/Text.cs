/*
 * Holds a handle to a native text object and defines the enumerations used for text layout and
 * rendering options. Unlike the subwindow wrappers, it declares its own handle and ownership
 * fields along with the rebind, getCPtr, deleteCptr and Dispose helpers, and implements only
 * IDisposable. The only public constructor copies an existing native text object. Each enumeration
 * is backed by uint with consecutive values from zero. In Alignment, the value is 3 × the column
 * (left 0, center 1, right 2) plus the row (top 0, center 1, bottom 2), so BottomCenter = 3 × 1 +
 * 2 = 5.
 */
using System;

namespace HPS
{
    /// <summary>
    /// Class representing Text.
    /// </summary>
    public class Text : IDisposable
	{
		/// <summary>
		/// The C-Style pointer.
		/// </summary>
		protected global::System.Runtime.InteropServices.HandleRef cptr;
		/// <summary>
		/// The memory owned flag.
		/// </summary>
		protected bool cMemOwn;

		/// <summary>
		/// Ownership is recorded first. The HandleRef names this object as its wrapper, which keeps
		/// the object reachable while the handle is inside a P/Invoke call.
		/// </summary>
		internal Text(global::System.IntPtr cPtr, bool cMemoryOwn) {
			cMemOwn = cMemoryOwn;
			cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Rebinding replaces whatever this wrapper currently holds with in_cptr.
		/// </summary>
		internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn)
		{
			// An owned, nonzero pointer is deleted before being replaced, so rebinding never drops
			// a native object this wrapper was responsible for. Unowned or zero handles are simply
			// overwritten; the copy constructor starts with Zero and false, so nothing is deleted
			// there.
			if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn)
				deleteCptr();
			// The new pointer's ownership replaces the old flag.
			cMemOwn = cMemoryOwn;
			cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
		}

		/// <summary>
		/// Returns the handle to use in a native call. With takeCMemoryOwn true, it also gives up
		/// this wrapper's claim on the native object.
		/// </summary>
		internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HPS.Text obj, bool takeCMemoryOwn = false)
		{
			if (obj != null) {
				// Once ownership is cleared, Dispose of this wrapper zeroes its handle but leaves
				// the native object in place.
				if (takeCMemoryOwn) obj.cMemOwn = false;
				// The same HandleRef is returned, so the wrapper stays referenced during the call.
				return obj.cptr;
			} else {
				// A null wrapper becomes a zero handle, so native code receives zero instead of a
				// NullReferenceException being raised here.
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
		}


		/// <summary>
		/// Deletes the underlying C++ pointer.
		/// Note: Should not be called directly, but provided for completeness.
		/// </summary>
		protected internal virtual void deleteCptr()
		{
			// This method is virtual so that a derived wrapper can delete through its own entry
			// point. Dispose calls it only while the handle is nonzero and owned.
			HPS_pinvoke.HPS_Text_delete(cptr);
		}

		~Text() {
			// The finalizer funnels into Dispose. Objects already disposed have had finalization
			// suppressed.
			Dispose();
		}

		/// <summary>
		/// Cleans up the unmanaged memory of the <see cref="HPS.Text"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The lock serializes concurrent Dispose calls, so the ownership test and deletion run
			// once.
			lock(this)
			{
				if (cptr.Handle != global::System.IntPtr.Zero)
				{
					// Ownership is cleared before deleting, so a repeated or re-entrant Dispose
					// cannot delete the same native object twice.
					if (cMemOwn) {
						this.cMemOwn = false;
						deleteCptr();
					}
					// A zero handle marks the wrapper as disposed; later Dispose calls skip this
					// block.
					cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Text derives only from object, so there is no base Dispose to call after
				// suppressing finalization.
				global::System.GC.SuppressFinalize(this);
			}
		}


		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">Reference to existing C++ object to copy from.</param>
		public Text(Text in_that)
			: this(global::System.IntPtr.Zero, false)
        {
            // A null source leaves a wrapper with a zero handle and no ownership, and makes no
            // native call.
            if (in_that == null) return;
            // The native copy is built from the source's handle without taking the source's
            // ownership.
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_Text_Text(HPS.Text.getCPtr(in_that, false));
            // The new pointer is bound with ownership before the pending-exception check. If that
            // check throws, this wrapper already holds the pointer.
            rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
	    }

		#region Nested HPS Enumerations

		/// <summary>
		/// The alignment of text relative to its insertion position.
		/// </summary>
		public enum Alignment : uint
		{
			/// <summary>Text's bounding box's top left corner will be at the insertion point.</summary>
			TopLeft = 0,
			/// <summary>Text's bounding box's center left edge will be at the insertion point.</summary>
			CenterLeft = 1,
			/// <summary>Text's bounding box's bottom left corner will be at the insertion point.</summary>
			BottomLeft = 2,
			/// <summary>Text's bounding box's top center edge will be at the insertion point.</summary>
			TopCenter = 3,
			/// <summary>Text's bounding box will be centered on the insertion point.</summary>
			Center = 4,
			/// <summary>Text's bounding box's bottom center edge will be at the insertion point.</summary>
			BottomCenter = 5,
			/// <summary>Text's bounding box's top right corner will be at the insertion point.</summary>
			TopRight = 6,
			/// <summary>Text's bounding box's center right edge will be at the insertion point.</summary>
			CenterRight = 7,
			/// <summary>Text's bounding box's bottom right corner will be at the insertion point.</summary>
			BottomRight = 8,
		}

		/// <summary>
		/// Indicates what should be drawn when text is too small to be read.
		/// </summary>
		[Flags]
		public enum GreekingMode : uint
		{
			/// <summary>No text or replacement will be drawn.</summary>
			Nothing = 0,
			/// <summary>Draw a meaningless collection of lines the size of the text.</summary>
			Lines = 1,
			/// <summary>Draw a box with no fill and a line border representing the boundary of the insertion path.</summary>
			Box = 2,
		}

		/// <summary>
		/// Values to specify units.
		/// </summary>
		public enum GreekingUnits : uint
		{
			/// <summary>Object space.</summary>
			ObjectSpace = 0,
			/// <summary>Subscreen relative.</summary>
			SubscreenRelative = 1,
			/// <summary>Window relative.</summary>
			WindowRelative = 2,
			/// <summary>World space.</summary>
			WorldSpace = 3,
			/// <summary>Display points.</summary>
			Points = 4,
			/// <summary>Display pixels.</summary>
			Pixels = 5,
		}

		/// <summary>
		/// Direction to justify one or more lines of text.
		/// </summary>
		public enum Justification : uint
		{
			/// <summary>Justify to left.</summary>
			Left = 0,
			/// <summary>Justify to right.</summary>
			Right = 1,
			/// <summary>Justify to center.</summary>
			Center = 2,
		}

		/// <summary>
		/// Values to specify the world-space path to a plane for leader lines.
		/// </summary>
		public enum LeaderLineSpace : uint
		{
			/// <summary>Leader lines will be drawn directly from the point in object space.</summary>
			Object = 0,
			/// <summary>The leader line path stops at the nearest 3D point with which a plane defined by the world space normal vector intersects.</summary>
			World = 1,
		}

		/// <summary>
		/// Values to specify units to be used to specify a text margin size.
		/// </summary>
		public enum MarginUnits : uint
		{
			/// <summary>Object space.</summary>
			ObjectSpace = 0,
			/// <summary>Subscreen relative.</summary>
			SubscreenRelative = 1,
			/// <summary>Window relative.</summary>
			WindowRelative = 2,
			/// <summary>World space.</summary>
			WorldSpace = 3,
			/// <summary>Display points.</summary>
			Points = 4,
			/// <summary>Display pixels.</summary>
			Pixels = 5,
			/// <summary>Percent of font size.</summary>
			Percent = 6,
		}

		/// <summary>
		/// Text preference.
		/// </summary>
		public enum Preference : uint
		{
			/// <summary>Implementation-defined default algorithm for requested font.</summary>
			Default = 0,
			/// <summary>Prefer the use of the Hoops internal vector-based text renderer.</summary>
			Vector = 1,
			/// <summary>Prefer the use of OpenGL raster text.</summary>
			Raster = 2,
			/// <summary>Externally provided text rendering functions.</summary>
			Exterior = 3,
		}

		/// <summary>
		/// Values to specify the rotation mode.
		/// </summary>
		public enum ReferenceFrame : uint
		{
			/// <summary>The text will not rotate with the camera.</summary>
			WorldAligned = 0,
			/// <summary>The text path will rotate with the camera target-to-eye vector direction and all 3 axis will be preserved such that the Z axis will tend to face the camera.</summary>
			PathAligned = 1,
		}

		/// <summary>
		/// How to vertically align a block of text.
		/// </summary>
		public enum RegionAlignment : uint
		{
			/// <summary>Align with the top of the region.</summary>
			Top = 0,
			/// <summary>Align with the center of the region.</summary>
			Center = 1,
			/// <summary>Align with the bottom of the region.</summary>
			Bottom = 2,
		}

		/// <summary>
		/// How to horizontally align lines within a block of text.
		/// </summary>
		public enum RegionFitting : uint
		{
			/// <summary>Align each line's left edge with the left edge of the rectangle.</summary>
			Left = 0,
			/// <summary>Align each line's center with the center of the rectangle.</summary>
			Center = 1,
			/// <summary>Align each line's right edge with the right edge of the rectangle.</summary>
			Right = 2,
			/// <summary>Evenly space without filling the full line.</summary>
			Spacing = 3,
			/// <summary>Evenly space and stretch to fill the full line.</summary>
			Width = 4,
			/// <summary>Justify should be used whenever text has multiple lines.</summary>
			Auto = 5,
		}

		/// <summary>
		/// Which renderer to use when displaying text.
		/// </summary>
		public enum Renderer : uint
		{
			/// <summary>Implementation-defined default renderer for requested font.</summary>
			Default = 0,
			/// <summary>Driver provided rendering functions.</summary>
			Driver = 1,
			/// <summary>True type font shape processing.</summary>
			Truetype = 2,
		}

		/// <summary>
		/// How to rotate objects relative to a path.
		/// </summary>
		[Flags]
		public enum Rotation : uint
		{
			/// <summary>Aligned with world coordinate system.</summary>
			None = 0,
			/// <summary>Rotated by an angle in the Z direction to align with a planar path.</summary>
			Rotate = 1,
			/// <summary>Z direction aligned with path in 3D.</summary>
			FollowPath = 2,
		}

		/// <summary>
		/// Values to specify units in which to express the smallest size that antialiased text may take on before the text is 'greeked'.
		/// </summary>
		public enum SizeToleranceUnits : uint
		{
			/// <summary>Object space.</summary>
			ObjectSpace = 0,
			/// <summary>Subscreen relative.</summary>
			SubscreenRelative = 1,
			/// <summary>Window relative.</summary>
			WindowRelative = 2,
			/// <summary>World space.</summary>
			WorldSpace = 3,
			/// <summary>Display points.</summary>
			Points = 4,
			/// <summary>Display pixels.</summary>
			Pixels = 5,
			/// <summary>Percentage of the point-size.</summary>
			Percent = 6,
		}

		/// <summary>
		/// Significance of a font point-size in world space units.
		/// </summary>
		public enum SizeUnits : uint
		{
			/// <summary>Object space.</summary>
			ObjectSpace = 0,
			/// <summary>Subscreen relative.</summary>
			SubscreenRelative = 1,
			/// <summary>Window relative.</summary>
			WindowRelative = 2,
			/// <summary>World space.</summary>
			WorldSpace = 3,
			/// <summary>Display points.</summary>
			Points = 4,
			/// <summary>Display pixels.</summary>
			Pixels = 5,
		}

		/// <summary>
		/// Values to specify a text's geometry.
		/// </summary>
		public enum Transform : uint
		{
			/// <summary>Text maintains standard transform. Letter glyphs are not correctly transformable. Default.</summary>
			Transformable = 0,
			/// <summary>Text maintains scaling by X-axis only, otherwise inherits standard transform. Letter glyphs are correctly transformable. Use this for dimension text.</summary>
			NonTransformable = 1,
			/// <summary>Text maintains 2D position, otherwise inherits standard transform. Letter glyphs are not correctly transformable. Use this for text that even though could be in 3D, is attached to the screen (e.g. a button label).</summary>
			CharacterPositionOnly = 2,
			/// <summary>Text maintains 2D position transformed to world space. Letter glyphs are not correctly transformable. Use this for text that should remain the same size even though the rest of the model is being modified.</summary>
			CharacterPositionAdjusted = 3,
			/// <summary>Text inherits only position of the transform. Letter glyphs are not correctly transformable. Use this for text that should remain the same size even though the rest of the model is being modified.</summary>
			NonScalingTransformable = 4,
		}

		#endregion
	} // end class Text
} // end namespace
