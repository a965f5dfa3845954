/*
 * Wraps one native glyph element: a stroke with a fill mode and an optional color, which GlyphKit
 * exchanges in arrays through SetElements and ShowElements. Setters change the native element in
 * place. ShowFill and ShowColor read values back along with a flag saying whether each was set
 * explicitly. Equality is decided by a native attribute comparison, reached through Equals and the
 * overloaded == and != operators. Handle ownership follows the same create, rebind and Dispose
 * scheme as the other wrappers.
 */
namespace HPS
{
	using System;

	/// <summary>
	/// Represents a single stroke in a multi-element glyph.
	/// </summary>
	public class GlyphElement : Object
	{
		/// <summary>
		/// Adopts a native pointer as it is, and cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		internal GlyphElement( IntPtr cPtr, bool cMemoryOwn ) : base( cPtr, cMemoryOwn )
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_GlyphElement_delete( cptr );
		}

		~GlyphElement()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the native glyph element if it is owned by this object.
		/// </summary>
		public override void Dispose()
		{
			lock( this )
			{
				if( cptr.Handle != IntPtr.Zero )
				{
					// Ownership is cleared before the delete and the handle zeroed after it, so a
					// repeated Dispose does nothing.
					if( cMemOwn )
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new System.Runtime.InteropServices.HandleRef( null, IntPtr.Zero );
				}
				GC.SuppressFinalize( this );
				base.Dispose();
			}
		}

		/// <summary>
		/// Creates an empty glyph element.
		/// </summary>
		public GlyphElement() : this( IntPtr.Zero, false )
		{
			// Creates an empty native element owned by this wrapper, and rebind stores it before
			// the error check runs.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphElement_GlyphElement_0();
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">The same type as this class.</param>
		/// <usage>
		/// <code>
		/// C++:
		/// HPS::GlyphElement a;
		/// HPS::GlyphElement b(a);
		/// C#:
		/// HPS.GlyphElement a = new HPS.GlyphElement();
		/// HPS.GlyphElement b = new HPS.GlyphElement(a);
		/// </code>
		/// </usage>
		public GlyphElement( GlyphElement in_that ) : this( IntPtr.Zero, false )
		{
			// A null source leaves a zero, non-owning handle instead of throwing.
			if( in_that == null )
				return;
			// The copy is a new native element owned here, and in_that keeps its own.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphElement_GlyphElement_1( GlyphElement.getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the type of this object.
		/// </summary>
		public override Type ObjectType()
		{
			Type scope_return_value = HPS_pinvoke.HPS_GlyphElement_ObjectType( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to set attributes of the glyph element.
		/// </summary>
		/// <param name="in_that">Glyph element from which to copy attributes.</param>
		public void Set( GlyphElement in_that )
		{
			// Copies in_that's attributes onto this native element in place. in_that keeps its
			// native object.
			HPS_pinvoke.HPS_GlyphElement_Set( cptr, HPS.GlyphElement.getCPtr( in_that, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience function to compare this glyph element with another for equality.
		/// </summary>
		/// <param name="obj">Glyph element to compare.</param>
		/// <returns>
		/// true:  if the elements compare HPS::GlyphElement ==, otherwise false.
		/// </returns>
		public override bool Equals( object obj )
		{
			// A null or non-GlyphElement argument returns false without a native call. Otherwise
			// the typed overload does the comparison.
			if( (object)obj == null ) return false;
			GlyphElement dobj = obj as GlyphElement;
			if( (object)dobj == null ) return false;
			return Equals( dobj );
		}

		/// <summary>
		/// Operator overload: compares whether two glyph elements are identical in all attributes.
		/// </summary>
		/// <param name="a">First glyph element.</param>
		/// <param name="b">Second glyph element.</param>
		/// <returns>
		/// true:  if the elements have identical attributes.
		/// </returns>
		public static bool operator ==( GlyphElement a, GlyphElement b )
		{
			// If both are null, or both are same instance, return true.
			if( System.Object.ReferenceEquals( a, b ) )
				return true;

			// If one is null, but not both, return false.
			if( ( (object)a == null ) || ( (object)b == null ) )
				return false;

			// Return true if the fields match:
			return a.Equals( b );  // Could call the C method directly here, as an optimization
		}

		/// <summary>
		/// Operator overload: compares whether two glyph elements are different in one or more attributes.
		/// </summary>
		/// <param name="a">First glyph element.</param>
		/// <param name="b">Second glyph element.</param>
		/// <returns>
		/// true:  if the elements are different.
		/// </returns>
		public static bool operator !=( GlyphElement a, GlyphElement b )
		{
			// Defined through == so the two operators cannot disagree, including for null
			// operands.
			return !( a == b );
		}

		/// <summary>
		/// Used by the container class to hash this object.
		/// </summary>
		/// <returns>
		/// The hash code.
		/// </returns>
		public override int GetHashCode()
		{
			// Starts from the explicit fill and color source attributes and mixes the bits with
			// xor-shifts and a multiply. Starting from 0, the first steps give 61, then 61 + 488 =
			// 549, then 549 ^ 34 = 519. The multiply can overflow, and it wraps unless overflow
			// checking is enabled for the project.
			HPS.Glyph.Fill fill;
			HPS.Glyph.ColorSource source;
			byte index;
			RGBAColor color;
			bool has_fill = ShowFill( out fill );
			bool has_color = ShowColor( out source, out index, out color );
			int x = ( has_fill ? fill.GetHashCode() : 0 ) ^ ( has_color ? ( source.GetHashCode() << 8 ) : 0 );
			x = ( x ^ 61 ) ^ ( x >> 16 );
			x = x + ( x << 3 );
			x = x ^ ( x >> 4 );
			x = x * 668265261;
			x = x ^ ( x >> 15 );

			return x;
		}

		/// <summary>
		/// Convenience function to compare this object with an glyph element for equality.
		/// </summary>
		/// <param name="in_that">Glyph element to compare.</param>
		/// <returns>
		/// true:  if this glyph element is equivalent to the input.
		/// </returns>
		public bool Equals( HPS.GlyphElement in_that )
		{
			// Both handles go to native code, which compares the attributes, and in_that is not
			// taken over.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphElement_Equals( cptr, HPS.GlyphElement.getCPtr( in_that, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to set the fill attribute associated directly with the glyph element.
		/// </summary>
		/// <param name="in_fill">Fill style to set on this glyph element.</param>
		public void SetFill( HPS.Glyph.Fill in_fill )
		{
			// Stores the fill mode on the native element, which ShowFill then reports as
			// explicitly set.
			HPS_pinvoke.HPS_GlyphElement_SetFill( cptr, in_fill );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience wrapper to set the color associated directly with the glyph element.
		/// </summary>
		/// <param name="in_index">Index value.</param>
		/// <usage>
		/// <code>
		/// C++:
		/// glyph_element.SetIndexedColor(0);
		/// C#:
		/// glyph_element.SetIndexedColor(0);
		/// </code>
		/// </usage>
		public void SetIndexedColor( byte in_index )
		{
			// The byte type limits the index to 0 through 255, the palette range described for
			// Indexed color.
			HPS_pinvoke.HPS_GlyphElement_SetIndexedColor( cptr, in_index );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience wrapper to set the normal color associated directly with the glyph element.
		/// </summary>
		/// <usage>
		/// <code>
		/// C++:
		/// glyph_element.SetNormalColor();
		/// C#:
		/// glyph_element.SetNormalColor();
		/// </code>
		/// </usage>
		public void SetNormalColor()
		{
			HPS_pinvoke.HPS_GlyphElement_SetNormalColor( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience wrapper to set the color associated directly with the glyph element.
		/// </summary>
		/// <param name="in_color">Color to set for this glyph element.</param>
		/// <usage>
		/// <code>
		/// C++:
		/// glyph_element.SetExplicitColor(HPS::RGBAColor(1, 0, 0));
		/// C#:
		/// glyph_element.SetExplicitColor(new HPS.RGBAColor(1, 0, 0));
		/// </code>
		/// </usage>
		public void SetExplicitColor( RGBAColor in_color )
		{
			HPS_pinvoke.HPS_GlyphElement_SetExplicitColor( cptr, ref in_color );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience function to query the fill attribute associated with the glyph element.
		/// </summary>
		/// <param name="out_fill">The Fill to which the function should refer.</param>
		/// <returns>
		/// true:  to indicate that an explicit fill attribute setting is present on this glyph element
		/// </returns>
		public bool ShowFill( out HPS.Glyph.Fill out_fill )
		{
			bool scope_return_value = HPS_pinvoke.HPS_GlyphElement_ShowFill( cptr, out out_fill );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to query the color attribute associated with the glyph element.
		/// </summary>
		/// <param name="out_source">The Source of the color from this method indicates whether a source was explicitly set for the glyph element</param>
		/// <param name="out_index">value associated directly with this glyph element. This value will be set to 0 if the source return value is not Indexed</param>
		/// <param name="out_color">RGBA color that may be associated directly with this glyph element.</param>
		/// <returns>
		/// true:  to indicate that an explicit color source is present on this glyph element
		/// </returns>
		/// <usage>
		/// <code>
		/// C++:
		/// 	Glyph::ColorSource out_source;
		/// 	Byte color_index;
		/// 	RGBAColor out_color;
		/// 	bool code = test_element.ShowColor(out_source, color_index, out_color);
		/// 
		/// C#:
		/// 	HPS.Glyph.ColorSource out_source;
		/// 	Byte color_index;
		/// 	HPS.RGBAColor out_color;
		/// 	bool code = test_element.ShowColor(out out_source, out color_index, out out_color);
		/// </code>
		/// </usage>
		public bool ShowColor( out HPS.Glyph.ColorSource out_source, out byte out_index, out RGBAColor out_color )
		{
			// All three outputs are filled by the native call. Check out_source before relying on
			// out_index or out_color.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphElement_ShowColor( cptr, out out_source, out out_index, out out_color );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}
	}
}
