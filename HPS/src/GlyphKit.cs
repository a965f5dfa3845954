/*
 * Wraps a native glyph kit: the bundle of radius, offset, ordered flag and element list that
 * describes a built-in or custom glyph. A kit starts empty, comes from GetDefault for a numbered
 * built-in shape, or is copied from another kit. Setters change it in place and return this for
 * chaining, and unset methods drop single attributes or everything. Each show method fills an out
 * value and reports whether the attribute was present. Elements cross the native boundary as
 * arrays of handles, converted by GlyphElementArray in both directions, and every native call is
 * followed by a check that rethrows any pending native error.
 */
namespace HPS
{
	using System;

	/// <summary>
	/// Contains parameters that control a glyph, whether built-in or custom.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Glyph kit attributes consist of a radius attribute that describes the size of the shape in pixels,
	/// an XpsPoint offset API that describes an offset in 16th's of a pixel from the center of a marker
	/// or (for custom glyphs) the origin of a coordinate system in which the glyph is defined, and a
	/// container of glyph elements, which are responsible for describing the individual sub-paths
	/// (HPS::XpsPath objects) and their geometric attributes.
	/// </para>
	/// <para>
	/// Just as certain Kit attributes and keys have "default" variants, some glyph kits have default
	/// glyph-specific attributes that can be obtained by using HPS::Glyph::Default enumerations in
	/// conjunction with HPS::GlyphKit::GetDefault(...).
	/// </para>
	/// <para>
	/// Just as consolidation removes unused palette entries, duplicate HPS::XpsPath objects used within
	/// a glyph kit will be removed from the glyph kit and reflected in the neighboring entries in the
	/// glyph element container.
	/// </para>
	/// </remarks>
	public class GlyphKit : Kit
	{
		/// <summary>
		/// Adopts a native pointer as it is, and cMemoryOwn decides whether Dispose deletes it.
		/// GetDefault uses this to wrap the kit that native code returns.
		/// </summary>
		internal GlyphKit( IntPtr cPtr, bool cMemoryOwn ) : base( cPtr, cMemoryOwn )
		{
		}

		protected internal override void deleteCptr()
		{
			// Called by Dispose only while this wrapper owns the native kit.
			HPS_pinvoke.HPS_GlyphKit_delete( cptr );
		}

		~GlyphKit()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the native glyph kit if it is owned by this object.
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
		/// Creates an empty glyph kit.
		/// </summary>
		public GlyphKit() : this( IntPtr.Zero, false )
		{
			// Creates an empty native kit owned by this wrapper.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphKit_GlyphKit_0();
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_kit">The same type as this class.</param>
		/// <usage>
		/// <code>
		/// C++:
		/// HPS::GlyphKit a;
		/// HPS::GlyphKit b(a);
		/// C#:
		/// HPS.GlyphKit a = new HPS.GlyphKit();
		/// HPS.GlyphKit b = new HPS.GlyphKit(a);
		/// </code>
		/// </usage>
		public GlyphKit( HPS.GlyphKit in_kit ) : this( IntPtr.Zero, false )
		{
			// A null kit leaves a zero, non-owning handle instead of throwing.
			if( in_kit == null )
				return;
			// The copy is a separate native kit owned here, and in_kit keeps its own.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphKit_GlyphKit_1( HPS.GlyphKit.getCPtr( in_kit, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the type of this object.
		/// </summary>
		public override Type ObjectType()
		{
			Type scope_return_value = HPS_pinvoke.HPS_GlyphKit_ObjectType( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to query a glyph kit with a standard glyph definition.
		/// </summary>
		/// <param name="in_default_glyph">Standard glyph type.</param>
		public static HPS.GlyphKit GetDefault( HPS.Glyph.Default in_default_glyph )
		{
			// The native function returns a new kit, and the wrapper is built with ownership true,
			// so disposing the returned kit frees it.
			HPS.GlyphKit retValue = new HPS.GlyphKit( HPS_pinvoke.HPS_GlyphKit_GetDefault( in_default_glyph ), true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return retValue;
		}

		/// <summary>
		/// Convenience wrapper to set glyph kit attributes to the values of another glyph kit.
		/// </summary>
		/// <param name="in_kit">Kit from which to update this one.</param>
		public void Set( HPS.GlyphKit in_kit )
		{
			// Copies in_kit's attributes into this kit without taking over in_kit's native object.
			HPS_pinvoke.HPS_GlyphKit_Set( cptr, HPS.GlyphKit.getCPtr( in_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience function to show the contents of the kit.
		/// </summary>
		/// <param name="out_kit">Kit to receive content.</param>
		public void Show( out HPS.GlyphKit out_kit )
		{
			// A fresh kit is filled by native code. If its Type() and ObjectType() differ, the
			// castObject result replaces it.
			out_kit = new HPS.GlyphKit();
			HPS_pinvoke.HPS_GlyphKit_Show( cptr, HPS.GlyphKit.getCPtr( out_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
            
			if( out_kit.Type() != out_kit.ObjectType() )
				out_kit = ( HPS.GlyphKit ) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
		}

		/// <summary>
		/// Convenience function to check if this class is empty.
		/// </summary>
		/// <returns>
		/// false:  if the kit has data.
		/// </returns>
		public override bool Empty()
		{
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_Empty( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to compare this object with another glyph kit for equality.
		/// </summary>
		/// <param name="obj">Glyph kit to compare.</param>
		/// <returns>
		/// true:  if the kits compare ==.
		/// </returns>
		public override bool Equals( object obj )
		{
			// A null or non-GlyphKit argument returns false without a native call. Otherwise the
			// typed overload compares through native code.
			if( (object)obj == null ) return false;
			GlyphKit dobj = obj as GlyphKit;
			if( (object)dobj == null ) return false;
			return Equals( dobj );
		}

		/// <summary>
		/// Operator overload: compares whether two glyph kits are identical in all attributes.
		/// </summary>
		/// <param name="a">First glyph kit.</param>
		/// <param name="b">Second glyph kit.</param>
		/// <returns>
		/// true:  if the kits have identical attributes.
		/// </returns>
		public static bool operator ==( GlyphKit a, GlyphKit b )
		{
			// If both are null, or both are same instance, return true.
			if( System.Object.ReferenceEquals( a, b ) )
				return true;

			// If one is null, but not both, return false.
			if( ( (object)a == null ) || ( (object)b == null ) )
				return false;

			// Return true if this field match:
			return a.Equals( b );  // Could call the C method directly here, as an optimization
		}

		/// <summary>
		/// Operator overload: compares whether two glyph kits are different in one or more attributes.
		/// </summary>
		/// <param name="a">First glyph kit.</param>
		/// <param name="b">Second glyph kit.</param>
		/// <returns>
		/// true:  if the kits are different.
		/// </returns>
		public static bool operator !=( GlyphKit a, GlyphKit b )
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
			// Uses the same mixing steps as GlyphElement.GetHashCode, starting from the hash of
			// ObjectType(). From 0 the first steps give 61, 549 and 519.
			int x = ( int ) ObjectType().GetHashCode();
			x = ( x ^ 61 ) ^ ( x >> 16 );
			x = x + ( x << 3 );
			x = x ^ ( x >> 4 );
			x = x * 668265261;
			x = x ^ ( x >> 15 );

			return x;
		}

		/// <summary>
		/// Convenience function to compare this object with an glyph kit for equality.
		/// </summary>
		/// <param name="in_kit">Glyph kit to compare.</param>
		/// <returns>
		/// true:  if this glyph kit is equivalent to the input.
		/// </returns>
		public bool Equals( HPS.GlyphKit in_kit )
		{
			// Both handles go to native code for an attribute comparison, and in_kit keeps
			// ownership of its native object.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_Equals( cptr, HPS.GlyphKit.getCPtr( in_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to set the size of the shape.
		/// </summary>
		/// <param name="in_radius">Radius of the shape in pixels.</param>
		public GlyphKit SetRadius( sbyte in_radius )
		{
			// sbyte limits the radius to -128 through 127 pixels before it reaches native code.
			HPS_pinvoke.HPS_GlyphKit_SetRadius( cptr, in_radius );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to set the offset of the shape from the center of a marker.
		/// This function takes an GlyphPoint object as the offset.
		/// </summary>
		/// <param name="in_point">Offset for glyph shape in sixteenths of a pixel.</param>
		public GlyphKit SetOffset( GlyphPoint in_point )
		{
			// Offsets are in sixteenths of a pixel, so a GlyphPoint of (16, 8) shifts the shape by
			// 1 pixel along one axis and half a pixel along the other.
			HPS_pinvoke.HPS_GlyphKit_SetOffset( cptr, ref in_point );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to set whether glyph element execution order is important.
		/// </summary>
		/// <param name="in_ordered">Whether glyph element execution order is important.</param>
		/// <remarks>
		/// Setting this attribute to true generally reduces performance and decreases the
		/// opportunity for consolidation of XpsPath objects between neighboring glyph elements.
		/// </remarks>
		public GlyphKit SetOrdered( bool in_ordered )
		{
			// Stored on the native kit, where ShowOrdered reads it back.
			HPS_pinvoke.HPS_GlyphKit_SetOrdered( cptr, in_ordered );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to set an array of glyph elements.
		/// </summary>
		/// <param name="in_def">Array of glyph elements.</param>
		public GlyphKit SetElements( GlyphElement[] in_def )
		{
			// GlyphElementArray.ToCptrArray turns the managed elements into an array of native
			// handles, and in_def.Length is sent as the count. A null in_def ends in an exception
			// before the native call.
			HPS.GlyphElementArray.ToCptrArray( in_def, out IntPtr[] earr );
			HPS_pinvoke.HPS_GlyphKit_SetElements( cptr, earr, in_def.Length );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience function to set a single glyph element.
		/// </summary>
		/// <param name="in_element">The _element.</param>
		public GlyphKit SetElement( HPS.GlyphElement in_element )
		{
			// Passes the element's handle without taking ownership, so the caller still disposes
			// in_element.
			HPS_pinvoke.HPS_GlyphKit_SetElement( cptr, HPS.GlyphElement.getCPtr( in_element, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset the radius attribute.
		/// </summary>
		public GlyphKit UnsetRadius()
		{
			HPS_pinvoke.HPS_GlyphKit_UnsetRadius( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset offset attribute.
		/// </summary>
		public GlyphKit UnsetOffset()
		{
			HPS_pinvoke.HPS_GlyphKit_UnsetOffset( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset glyph element execution order is important.
		/// </summary>
		public GlyphKit UnsetOrdered()
		{
			HPS_pinvoke.HPS_GlyphKit_UnsetOrdered( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset glyph element container.
		/// </summary>
		public GlyphKit UnsetElements()
		{
			HPS_pinvoke.HPS_GlyphKit_UnsetElements( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to reset this class to initialized state.
		/// </summary>
		public GlyphKit UnsetEverything()
		{
			HPS_pinvoke.HPS_GlyphKit_UnsetEverything( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience function to query the radius attribute.
		/// Convenience function to query to the radius attribute of a glyph kit.
		/// </summary>
		/// <param name="out_radius">Radius of the shape in pixels.</param>
		/// <returns>
		/// true:  if the attribute was found.
		/// </returns>
		public bool ShowRadius( out sbyte out_radius )
		{
			// The return value says whether a radius is set. Check it before relying on
			// out_radius.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_ShowRadius( cptr, out out_radius );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to query an offset attribute.
		/// </summary>
		/// <param name="out_point">Offset for glyph shape in sixteenths of a pixel.</param>
		/// <returns>
		/// true:  if the attribute was found.
		/// </returns>
		public bool ShowOffset( out GlyphPoint out_point )
		{
			// The offset is read in the same sixteenth-of-a-pixel units SetOffset takes. Check the
			// result before relying on out_point.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_ShowOffset( cptr, out out_point );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}
	
		/// <summary>
		/// Convenience function to query the ordered attribute of a glyph kit.
		/// </summary>
		/// <param name="out_ordered">Whether glyph element execution order is important.</param>
		/// <returns>
		/// true:  if the attribute was found.
		/// </returns>
		public bool ShowOrdered( out bool out_ordered )
		{
			// The return value says whether the ordered flag is set, separate from the flag's own
			// value in out_ordered.
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_ShowOrdered( cptr, out out_ordered );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to query the glyph elements set on a glyph kit.
		/// </summary>
		/// <param name="out_def">Array of glyph elements.</param>
		/// <returns>
		/// true:  if a GlyphElement container was found.
		/// </returns>
		public bool ShowElements( out GlyphElement[] out_def )
		{
			// Placeholder value that ShowArray below replaces with the copied elements.
			out_def = new GlyphElement[ 0 ];
			bool scope_return_value = HPS_pinvoke.HPS_GlyphKit_ShowElements( cptr, out System.IntPtr scope_out_def );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			// The owning GlyphElementArray copies the native element list into out_def and frees
			// the native array on Dispose.
			GlyphElementArray scope_out_def_array = new HPS.GlyphElementArray( scope_out_def, true );
			scope_out_def_array.ShowArray( out out_def );
			scope_out_def_array.Dispose();

			for( int i = 0; i < out_def.Length; ++i )
			{
				// Each element is passed through castObject and cast back to GlyphElement before
				// it is returned.
				out_def[ i ] = ( GlyphElement ) HPS.hps.HPSInternalTypeCast.castObject( out_def[ i ] );
			}
			return scope_return_value;
		}
	}
}
