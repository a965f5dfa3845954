/*
 * Holds a native glyph handle directly instead of deriving from Object, so it carries its own
 * handle field, ownership flag, rebind, getCPtr and Dispose logic. It also nests the enums used
 * across the glyph API: the color source, the numbered built-in shapes and the fill mode of an
 * element. Ownership moves only through explicit calls. rebind deletes an owned handle before
 * adopting a new one, and getCPtr can give ownership away by clearing the flag. The one public
 * constructor copies another glyph.
 */
namespace HPS
{
	using System;

	/// <summary>
	/// Container for glyph definitions.
	/// </summary>
	public class Glyph : IDisposable
	{
		/// <summary>
		/// The native handle. HandleRef keeps this wrapper reachable while a P/Invoke call is using
		/// it, and a zero handle means released or never bound.
		/// </summary>
		protected System.Runtime.InteropServices.HandleRef cptr;
		/// <summary>
		/// True when this wrapper must delete the native glyph. It is cleared just before deletion
		/// and by getCPtr with takeCMemoryOwn.
		/// </summary>
		protected bool cMemOwn;

		internal Glyph( IntPtr cPtr, bool cMemoryOwn )
		{
			cMemOwn = cMemoryOwn;
			cptr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
		}

		/// <summary>
		/// Deletes the currently owned native glyph before storing in_cptr, so rebinding does not
		/// leave the old object behind. An old handle that was not owned is simply replaced.
		/// </summary>
		internal void rebind( IntPtr in_cptr, bool cMemoryOwn )
		{
			if( cptr.Handle != IntPtr.Zero && cMemOwn )
				deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new System.Runtime.InteropServices.HandleRef( this, in_cptr );
		}

		/// <summary>
		/// Returns the handle that callers pass to native functions. With takeCMemoryOwn true, obj
		/// stops owning its native object and will no longer delete it, so the receiver takes over.
		/// A null obj yields a zero handle rather than throwing.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef getCPtr( Glyph obj, bool takeCMemoryOwn = false )
		{
			if( obj != null )
			{
				if( takeCMemoryOwn )
					obj.cMemOwn = false;
				return obj.cptr;
			}
			return new System.Runtime.InteropServices.HandleRef( null, IntPtr.Zero );
		}

		/// <summary>
		/// Virtual so derived wrappers can call their own native delete function.
		/// </summary>
		protected internal virtual void deleteCptr()
		{
			HPS_pinvoke.HPS_Glyph_delete( cptr );
		}

		/// <summary>
		/// The finalizer reuses Dispose, which suppresses further finalization once the handle is
		/// released.
		/// </summary>
		~Glyph()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the native glyph if it is owned by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The same release sequence as the other wrappers, with no base class to forward to.
			lock( this )
			{
				if( cptr.Handle != IntPtr.Zero )
				{
					if( cMemOwn )
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new System.Runtime.InteropServices.HandleRef( null, IntPtr.Zero );
				}
				GC.SuppressFinalize( this );
			}
		}

		/// <summary>
		/// How a glyph gets colored when drawn.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Default indicates that the default color is used when requesting a color from the backend.
		/// </para>
		/// <para>
		/// Explicit causes an HPS::RGBAColor to be used when requesting
		/// a color from the backend.
		/// </para>
		/// <para>
		/// Indexed indicates that a color index between 0 and 255 of the
		/// appropriate color palette translated into an HPS::RGBAColor when requesting a color
		/// from the backend.
		/// </para>
		/// </remarks>
		public enum ColorSource : uint
		{
			/// <summary>
			/// The values are sequential codes, not bits. Compare them with ==,
			/// because Default is 0 and HasFlag(Default) is true for every value.
			/// </summary>
			Default = 0u,
			Explicit = 1u,
			Indexed = 2u
		}

		/// <summary>
		/// Provides default built-in glyphs in the SDK.
		/// </summary>
		/// <remarks>
		/// <para>
		/// A glyph defines a signed distance field (SDF) function (https://en.wikipedia.org/wiki/Signed_distance_function)
		/// over a 64x64 pixel grid centered at (0,0) that will return the signed, 2-dimensional
		/// distance from any (x,y) point in that grid to the nearest outted of the underlying shape. A shape's outline
		/// can be defined by zero or more HPS::Glyph::Element objects, which together describe a set of XPS::Path
		/// objects that form the shape of the glyph. Individual glyph elements can be filled or unfilled, and shapes
		/// can be filled simply by overlaying two identical elements with opposite fill flags, one on top of the other.
		/// </para>
		/// <para>
		/// With the introduction of textures, glyphs are as familiar as HPS::Image objects in that, like an image, the
		/// backend will store the computed distance field as a 64x64-pixel grayscale image, effectively hiding from the
		/// developer all implementation details of what is essentially a texture. At render time, the shape of the glyph,
		/// instead of being a 64x64 image, will be computed by looking up from this texture a range of color information,
		/// and evaluating a signed distance function that marks the border between interior and exterior of the shape
		/// at the zero-crossover point. The result is a perfectly sharp, anti-aliased and skew-free shape
		/// rendering that will look exactly the same no matter how big or small the glyph is, or where it is placed.
		/// This allows developers to use glyphs wherever they need a very specific and highly configurable 2D shape in
		/// a 3D scene, in particular when an emphasis is put on the ability to see that graphic in any context: since
		/// objects can be drawn "on top" no matter where they are, and glyphs are always drawn towards the camera, when
		/// a user looks into the scene, there is an unambiguous understanding of what they're looking at.
		/// </para>
		/// <para>
		/// Each enumeration in the list below is associated with a specific glyph. Used (directly or indirectly) in
		/// HPS::Marker::SetMarkerSymbol(...), these are the shapes used when showing markers in the render window.
		/// It is also possible to attach glyphs as a line cap style via HPS::LineAttribute::SetCaps(...) and HPS::LineStyle::SetCaps(...),
		/// as a line pattern via HPS::LineAttribute::SetPattern(...) and HPS::LineStyle::SetPattern(...), and
		/// as a face pattern via HPS::FaceAttribute::SetPattern(...) and HPS::FaceStyle::SetPattern(...).
		/// </para>
		/// </remarks>
		public enum Default : uint
		{
			/// <summary>
			/// Consecutive codes 0 to 51, passed unchanged to native calls such as
			/// HPS_GlyphKit_GetDefault. Circle is 0, so a zero-initialized field of this type reads
			/// as Circle.
			/// </summary>
			Circle                    = 0u,
			CircleWithDot             = 1u,
			CircleWithPlus            = 2u,
			CircleWithTimes           = 3u,
			CircleWithCircle          = 4u,
			SolidCircle               = 5u,
			Dot                       = 6u,
			Plus                      = 7u,
			Times                     = 8u,
			Splat                     = 9u,
			Box                       = 10u,
			BoxWithDot                = 11u,
			BoxWithTimes              = 12u,
			SolidBox                  = 13u,
			Diamond                   = 14u,
			DiamondWithDot            = 15u,
			DiamondWithPlus           = 16u,
			SolidDiamond              = 17u,
			TriangleUp                = 18u,
			TriangleUpWithDot         = 19u,
			SolidTriangleUp           = 20u,
			TriangleDown              = 21u,
			TriangleDownWithDot       = 22u,
			SolidTriangleDown         = 23u,
			TriangleRight             = 24u,
			TriangleRightWithDot      = 25u,
			SolidTriangleRight        = 26u,
			TriangleLeft              = 27u,
			TriangleLeftWithDot       = 28u,
			SolidTriangleLeft         = 29u,
			TriangleUpV               = 30u,
			SolidTriangleUpV          = 31u,
			TriangleDownV             = 32u,
			SolidTriangleDownV        = 33u,
			TriangleRightV            = 34u,
			SolidTriangleRightV       = 35u,
			TriangleLeftV             = 36u,
			SolidTriangleLeftV        = 37u,
			LetterY                   = 38u,
			LetterZ                   = 39u,
			CircleLetterY             = 40u,
			CircleLetterZ             = 41u,
			VerticalBar               = 42u,
			HorizontalBar             = 43u,
			SlantLeft                 = 44u,
			SlantRight                = 45u,
			WidePlus                  = 46u,
			SolidWidePlus             = 47u,
			WideTimes                 = 48u,
			SolidWideTimes            = 49u,
			Pound                     = 50u,
			Sphere                    = 51u
		}

		/// <summary>
		/// Indicates whether a glyph is filled or not.
		/// </summary>
		/// <remarks>
		/// <para>
		/// A value of New indicates that a new sub-shape is being defined with this
		/// element. If previous elements in this definition didn't produce a closed shape, the backend
		/// will attempt to close this previous shape before opening the new one.
		/// </para>
		/// <para>
		/// A value of NewLoop indicates that a new sub-shape is being defined with
		/// this glyph element, and that this new sub-shape is an inner loop of the previous sub-shape.
		/// </para>
		/// <para>
		/// A value of Continuous indicates that the XpsPath associated with this
		/// element should be appended to the previous XpsPath to form a larger, potentially composite
		/// shape.
		/// </para>
		/// <para>
		/// A value of None indicates that this did not produce a sub-shape that is supposed
		/// to be filled.
		/// </para>
		/// </remarks>
		public enum Fill : uint
		{
			None       = 0u,
			Continuous = 1u,
			New        = 2u,
			NewLoop    = 3u,
		};

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">The same type as this class.</param>
		/// <usage>
		/// <code>
		/// C++:
		/// HPS::Glyph a;
		/// HPS::Glyph b(a);
		/// C#:
		/// HPS.Glyph a = new HPS.Glyph();
		/// HPS.Glyph b = new HPS.Glyph(a);
		/// </code>
		/// </usage>
		public Glyph( Glyph in_that ) : this( IntPtr.Zero, false )
		{
			// A null source leaves this glyph with a zero, non-owning handle.
			if( in_that == null )
				return;
			// The new native glyph is a copy owned by this wrapper, and in_that keeps ownership of
			// its own.
			IntPtr scope_cptr = HPS_pinvoke.HPS_Glyph_Glyph( getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}
	}
}
