/*
 * Wraps a native glyph definition, which holds a glyph's content. Set fills it from a GlyphKit,
 * and Show copies it back into a new GlyphKit. It follows the same ownership scheme as the other
 * wrappers: constructors adopt the native object they create, Dispose deletes it only when owned,
 * and each native call is followed by a check that rethrows any pending native error.
 */
namespace HPS
{
	using System;

	/// <summary>
	/// Multi-element glyph definition.
	/// </summary>
	public class GlyphDefinition : Definition
	{
		/// <summary>
		/// Adopts a native pointer as it is, and cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		internal GlyphDefinition( IntPtr cPtr, bool cMemoryOwn ) : base( cPtr, cMemoryOwn )
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_GlyphDefinition_delete( cptr );
		}

		~GlyphDefinition()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the native glyph definition if it is owned by this object.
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
		/// Creates an uninitialized glyph definition.
		/// </summary>
		public GlyphDefinition() : this( IntPtr.Zero, false )
		{
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphDefinition_GlyphDefinition_0();
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Creates a glyph definition from a generic definition.
		/// </summary>
		/// <param name="in_that">The definition to convert.</param>
		public GlyphDefinition( Definition in_that ) : this( IntPtr.Zero, false )
		{
			// A null definition leaves a zero, non-owning handle.
			if( in_that == null )
				return;
			// The source definition keeps its own native object, and the one created here is owned
			// by this wrapper.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphDefinition_GlyphDefinition_1( HPS.Object.getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">The same type as this class.</param>
		public GlyphDefinition( GlyphDefinition in_that ) : this( IntPtr.Zero, false )
		{
			if( ( Definition ) in_that == null )
				return;
			IntPtr scope_cptr = HPS_pinvoke.HPS_GlyphDefinition_GlyphDefinition_2( HPS.Object.getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the type of this object.
		/// </summary>
		public override Type ObjectType()
		{
			Type scope_return_value = HPS_pinvoke.HPS_GlyphDefinition_ObjectType( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to set glyph definition kit to be stored by the definition.
		/// </summary>
		/// <param name="in_kit">Kit from which to update definition.</param>
		public void Set( GlyphKit in_kit )
		{
			// The kit is passed without taking its ownership, so in_kit stays usable and is still
			// disposed by its holder.
			HPS_pinvoke.HPS_GlyphDefinition_Set( cptr, HPS.GlyphKit.getCPtr( in_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Convenience function to show the glyph kit stored by this definition.
		/// </summary>
		/// <param name="out_kit">Kit to update with definition content.</param>
		public void Show( out GlyphKit out_kit )
		{
			// A fresh kit receives the content. When its Type() and ObjectType() differ, it is
			// swapped for the castObject result.
			out_kit = new HPS.GlyphKit();
			HPS_pinvoke.HPS_GlyphDefinition_Show( cptr, HPS.GlyphKit.getCPtr( out_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
            
			if( out_kit.Type() != out_kit.ObjectType() )
				out_kit = ( HPS.GlyphKit ) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
		}
	}
}
