/*
 * Wraps a native geometry key so managed callers can set and query draw priority, attach and read
 * indexed blobs of user data, find the segments and references that refer to the geometry, and
 * read its bounds. Every method passes the handle held in cptr to an HPS_pinvoke entry point and
 * then checks HPSPendingException, throwing any error the native call left pending before a result
 * is used. Arrays coming back from native code arrive as raw handles. Each is wrapped in an owning
 * array helper, copied into a managed array and disposed at once. Setters return this so calls can
 * be chained.
 */
namespace HPS
{
	using System;

	/// <summary>
	/// Key to a piece of geometry inserted into a segment.
	/// </summary>
	public class GeometryKey : Key
	{
		/// <summary>
		/// Wraps an existing native pointer without creating anything, and cMemoryOwn decides
		/// whether Dispose later deletes it. The public constructors chain here with a zero,
		/// non-owning handle, then rebind to the native object they create.
		/// </summary>
		internal GeometryKey( IntPtr cPtr, bool cMemoryOwn ) : base( cPtr, cMemoryOwn )
		{
		}

		/// <summary>
		/// Called by Dispose only when this wrapper owns the native key, so the key is deleted
		/// through the geometry-specific native function.
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_GeometryKey_delete( cptr );
		}

		/// <summary>
		/// The finalizer runs the same release path as an explicit Dispose. Dispose suppresses
		/// finalization, so a key that was disposed explicitly is not released a second time by the
		/// finalizer.
		/// </summary>
		~GeometryKey()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the native geometry key if it is owned by this object.
		/// </summary>
		public override void Dispose()
		{
			// Locks on the instance so two Dispose calls, for example from user code and from
			// another thread, cannot both reach the delete for the same native key.
			lock( this )
			{
				if( cptr.Handle != IntPtr.Zero )
				{
					if( cMemOwn )
					{
						// Clearing the ownership flag before deleting means a repeated Dispose
						// finds nothing left to delete.
						cMemOwn = false;
						deleteCptr();
					}
					// A zero handle marks the wrapper as released, so later Dispose calls skip the
					// delete branch entirely.
					cptr = new System.Runtime.InteropServices.HandleRef( null, IntPtr.Zero );
				}
				GC.SuppressFinalize( this );
				// Passes the release on to the base class once this level has finished with the
				// handle.
				base.Dispose();
			}
		}

		/// <summary>
		/// Creates an uninitialized geometry key.
		/// </summary>
		public GeometryKey() : this( IntPtr.Zero, false )
		{
			// Creates a fresh native key, and rebind adopts it with ownership so this wrapper
			// deletes it on Dispose. The error check comes after rebind, so the handle is already
			// stored when a pending error is thrown.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GeometryKey_GeometryKey_0();
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Creates a geometry key from a generic key.
		/// </summary>
		/// <param name="in_that">The key to convert.</param>
		public GeometryKey( Key in_that ) : this( IntPtr.Zero, false )
		{
			// A null key returns early and leaves this wrapper with a zero, non-owning handle
			// instead of throwing.
			if( in_that == null )
				return;
			// getCPtr is called with false, so in_that keeps its own native key and still deletes
			// it itself. The key created here belongs to this wrapper.
			IntPtr scope_cptr = HPS_pinvoke.HPS_GeometryKey_GeometryKey_1( HPS.Object.getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">The same type as this class.</param>
		public GeometryKey( GeometryKey in_that ) : this( IntPtr.Zero, false )
		{
			// Null leaves the copy with a zero, non-owning handle, the same as the Key overload.
			if( ( Key ) in_that == null )
				return;
			IntPtr scope_cptr = HPS_pinvoke.HPS_GeometryKey_GeometryKey_2( HPS.Object.getCPtr( in_that, false ) );
			rebind( scope_cptr, true );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the type of this object.
		/// </summary>
		public override Type ObjectType()
		{
			// The type is read from the native object behind cptr rather than fixed by this class.
			Type scope_return_value = HPS_pinvoke.HPS_GeometryKey_ObjectType( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to show the segments which contain this geometry.
		/// </summary>
		/// <param name="out_segments">Segments containing this geometry.</param>
		/// <returns>
		/// The number of referring segments.
		/// </returns>
		/// <seealso cref="Segment"/>
		public ulong ShowReferrers( out SegmentKey[] out_segments )
		{
			// Placeholder value that ShowArray below replaces with the copied result.
			out_segments = new SegmentKey[ 0 ];
			// Native code returns the referrer count and hands back, through the out parameter, a
			// handle to a native array of segment keys.
			ulong scope_return_value = HPS_pinvoke.HPS_GeometryKey_ShowReferrers_0( cptr, out IntPtr scope_out_segments );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();

			// Wrapping with ownership true makes the helper responsible for the native array.
			// Disposing it right after ShowArray frees that array once its entries have been
			// copied into out_segments.
			SegmentKeyArray scope_out_segments_array = new SegmentKeyArray( scope_out_segments, true );
			scope_out_segments_array.ShowArray( out out_segments );
			scope_out_segments_array.Dispose();

			for( int i = 0; i < out_segments.Length; ++i )
			{
				// Each entry goes through HPSInternalTypeCast.castObject and is cast back to
				// SegmentKey. A non-null result of any other type would throw InvalidCastException
				// here.
				out_segments[ i ] = ( SegmentKey ) HPS.hps.HPSInternalTypeCast.castObject( out_segments[ i ] );
			}
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to show the references which refer to this geometry.
		/// </summary>
		/// <param name="out_references">References to this geometry.</param>
		/// <returns>
		/// The number of referring references.
		/// </returns>
		/// <seealso cref="Reference"/>
		public ulong ShowReferrers( out ReferenceKey[] out_references )
		{
			out_references = new ReferenceKey[ 0 ];
			// Same path as the segment overload. ReferenceKeyArray owns the native array and frees
			// it after the copy.
			ulong scope_return_value = HPS_pinvoke.HPS_GeometryKey_ShowReferrers_1( cptr, out IntPtr scope_out_references );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();

			ReferenceKeyArray scope_out_references_array = new ReferenceKeyArray( scope_out_references, true );
			scope_out_references_array.ShowArray( out out_references );
			scope_out_references_array.Dispose();

			for( int i = 0; i < out_references.Length; ++i )
			{
				// Each reference entry is passed through castObject and cast back to ReferenceKey,
				// as in the segment overload.
				out_references[ i ] = ( ReferenceKey ) HPS.hps.HPSInternalTypeCast.castObject( out_references[ i ] );
			}
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to set the draw priority of the geometry associated with the <see cref="GeometryKey"/>.
		/// The draw priority determines the order in which given geometry is rendered. Geometry with a higher draw priority will be drawn over geometry with a lower draw priority.
		/// </summary>
		/// <remarks>
		/// Calling SetPriority will override the geometry's current draw priority.  UnsetPriority will restore the geometry's current draw priority. <para/>
		/// This attribute's presence determines whether a node is considered blank or opaque.  If the node has an explicit draw priority, it is not blank. Therefore, if a sub-segment has a  lower draw priority than a few other sub-segments, it will still be considered opaque if its priority has been set explicitly.  See the section on Draw Priority.
		/// </remarks>
		/// <param name="in_priority">The draw priority to be set.</param>
		/// <seealso cref="UnsetPriority"/>
		/// <seealso cref="ShowPriority"/>
		public GeometryKey SetPriority( int in_priority )
		{
			// Native code stores the priority on the geometry. Because higher values draw over
			// lower ones, setting 5 on one item and 2 on another puts the first on top.
			HPS_pinvoke.HPS_GeometryKey_SetPriority( cptr, in_priority );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset the draw priority of the geometry associated with the <see cref="GeometryKey"/>.
		/// </summary>
		/// <seealso cref="SetPriority"/>
		/// <seealso cref="ShowPriority"/>
		public GeometryKey UnsetPriority()
		{
			HPS_pinvoke.HPS_GeometryKey_UnsetPriority( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to show the draw priority of the geometry associated with the <see cref="GeometryKey"/>.
		/// </summary>
		/// <seealso cref="SetPriority"/>
		/// <seealso cref="UnsetPriority"/>
		public bool ShowPriority( out int out_priority )
		{
			// The native result tells whether a priority is present. Check it before relying on
			// out_priority.
			bool scope_return_value = HPS_pinvoke.HPS_GeometryKey_ShowPriority( cptr, out out_priority );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience wrapper to associate bytes of arbitrary data with this geometry.
		/// </summary>
		/// <param name="in_index">Index of the user data association.</param>
		/// <param name="in_bytes">Bytes to be associated.</param>
		/// <param name="in_data">Arbitrary data to be associated.</param>
		public GeometryKey SetUserData( System.IntPtr in_index, ulong in_bytes, byte[] in_data )  // Array must be converted from byte[] to C void* for API call
		{
			// The unsafe block is required for the fixed statement, which pins in_data so the
			// garbage collector cannot move it while native code reads through the raw pointer.
			unsafe
			{
				// The pointer is valid only inside this block, and a null or empty in_data yields
				// a null pointer. in_bytes is passed exactly as given, not taken from
				// in_data.Length, so the caller keeps it within the array.
				fixed( byte* eptr = in_data )
				{
					HPS_pinvoke.HPS_GeometryKey_SetUserData_0( cptr, in_index, in_bytes, ( IntPtr ) eptr );
				}
			}
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to associate bytes of arbitrary data with this geometry.
		/// </summary>
		/// <param name="in_index">Index of the user data association.</param>
		/// <param name="in_data">Arbitrary data to be associated.</param>
		public GeometryKey SetUserData( System.IntPtr in_index, byte[] in_data )  // Array must be converted from byte[] to C void* for API call
		{
			unsafe
			{
				fixed( byte* eptr = in_data )
				{
					// Here the byte count comes from in_data.Length, so a 16-byte array sends 16.
					// A null in_data throws NullReferenceException when Length is read, before the
					// native call runs.
					HPS_pinvoke.HPS_GeometryKey_SetUserData_1( cptr, in_index, ( IntPtr ) eptr, in_data.Length );
				}
			}
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience function to associate multiple user data segments with this geometry.
		/// </summary>
		/// <param name="in_indices">Array of user data association indices.</param>
		/// <param name="in_data">Array of arbitrary data to be associated.</param>
		/// <remarks>Both arrays should have the same length.</remarks>
		/// <seealso cref="SetUserData"/>
		public GeometryKey SetUserData( System.IntPtr[] in_indices, byte[][] in_data )
		{
			// The jagged array is converted into a native array-of-arrays helper before the
			// indices are pinned. Its handle is passed as the data argument.
			var fpArray = new ByteArrayArray( in_data );
			unsafe
			{
				fixed( IntPtr* iptr = in_indices )
				{
					// Only the count of in_indices is sent, and entry i of in_indices is paired
					// with in_data[i].
					HPS_pinvoke.HPS_GeometryKey_SetUserData_2( cptr, ( IntPtr ) iptr, in_indices.Length, fpArray.getCPtr() );
				}
			}
			// Frees the helper's native copy of the data once the native call is done.
			fpArray.Dispose();
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset user data association.
		/// </summary>
		/// <param name="in_index">Index of the user data association to unset.</param>
		public GeometryKey UnsetUserData( System.IntPtr in_index )
		{
			HPS_pinvoke.HPS_GeometryKey_UnsetUserData_0( cptr, in_index );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset multiple user data segments.
		/// </summary>
		/// <param name="in_indices">Array of user data association indices to be unset.</param>
		public GeometryKey UnsetUserData( System.IntPtr[] in_indices )
		{
			unsafe
			{
				fixed( IntPtr* iptr = in_indices )
				{
					// The argument order here is count then pointer, the reverse of
					// HPS_GeometryKey_SetUserData_2, and the count is widened to ulong. An empty
					// array pins to a null pointer with a count of 0.
					HPS_pinvoke.HPS_GeometryKey_UnsetUserData_1( cptr, ( ulong ) in_indices.Length, ( IntPtr ) iptr );
				}
			}
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to unset all of the user data segments.
		/// </summary>
		public GeometryKey UnsetAllUserData()
		{
			HPS_pinvoke.HPS_GeometryKey_UnsetAllUserData( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Convenience wrapper to show number of user data segments associated with this geometry.
		/// </summary>
		/// <returns>Number of user data segments associated with this geometry.</returns>
		public ulong ShowUserDataCount()
		{
			ulong ret = HPS_pinvoke.HPS_GeometryKey_ShowUserDataCount( cptr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Convenience function to show all of the user data indices associated with this geometry.
		/// </summary>
		/// <param name="out_indices">Which show with a array of user data indices.</param>
		/// <returns>
		/// true: On success, returns <see langword="true"/>, otherwise returns <see langword="false"/>
		/// </returns>
		public bool ShowUserDataIndices( out System.IntPtr[] out_indices )
		{
			// Native code returns a handle to an index array. The owning IntPtrArray copies it
			// into out_indices and frees it on Dispose.
			bool scope_return_value = HPS_pinvoke.HPS_GeometryKey_ShowUserDataIndices( cptr, out System.IntPtr scope_out_indices );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();
			var scope_out_indices_array = new IntPtrArray( scope_out_indices, true );
			scope_out_indices_array.ShowArray( out out_indices );
			scope_out_indices_array.Dispose();
			return scope_return_value;
		}

		/// <summary>
		/// Convenience function to show the data associated with the given user data index.
		/// </summary>
		/// <param name="in_index">Index of the user data association.</param>
		/// <param name="out_data">Array data to be received.</param>
		/// <returns>
		/// true: On success, returns <see langword="true"/>, otherwise returns <see langword="false"/>
		/// </returns>
		public bool ShowUserData( IntPtr in_index, out byte[] out_data )
		{
			HPS.ByteArray out_arrPtr;
			// out_arr is a handle to a native byte array. ByteArray below takes ownership of it,
			// copies it into out_data and frees the native copy on Dispose.
			bool retValue = HPS_pinvoke.HPS_GeometryKey_ShowUserData_0( cptr, in_index, out System.IntPtr out_arr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();

			out_arrPtr = new HPS.ByteArray( out_arr, true );
			out_arrPtr.ShowArray( out out_data );
			out_arrPtr.Dispose();

			return retValue;

		}

		/// <summary>
		/// Convenience function to show the all out user data associated with this geometry.
		/// </summary>
		/// <param name="out_indices">Array of user data association indices.</param>
		/// <param name="out_data">Data associated with user data indices.</param>
		/// <returns>
		/// true:  Returns true on success, false otherwise.
		/// </returns>
		/// <remarks>Both arrays have the same length.</remarks>
		public bool ShowUserData( out System.IntPtr[] out_indices, out byte[][] out_data )
		{
			bool retValue = HPS_pinvoke.HPS_GeometryKey_ShowUserData_1( cptr, out System.IntPtr indictesPtr, out System.IntPtr dataPtr );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();

			// Indices and data come back as two separate native arrays, each copied and freed by
			// its own owning helper. out_indices[i] is the index of out_data[i].
			HPS.IntPtrArray indices_array = new HPS.IntPtrArray( indictesPtr, true );
			indices_array.ShowArray( out out_indices );
			indices_array.Dispose();

			HPS.ByteArrayArray data_array = new HPS.ByteArrayArray( dataPtr, true );
			data_array.ShowArray( out out_data );
			data_array.Dispose();

			return retValue;
		}

		/// <summary>
		/// Convenience function to show the bounding associated with a given geometry.
		/// </summary>
		/// <param name="out_kit">The out_kit.</param>
		/// <returns>
		/// true:  Returns true on success, false otherwise
		/// </returns>
		public bool ShowBounding( out BoundingKit out_kit )
		{
			// A new kit is created for native code to fill through its handle. getCPtr with false
			// leaves ownership with out_kit.
			out_kit = new HPS.BoundingKit();
			bool retValue = HPS_pinvoke.HPS_GeometryKey_ShowBounding( cptr, HPS.BoundingKit.getCPtr( out_kit, false ) );
			if( HPS_pinvoke.HPSPendingException.Pending )
				throw HPS_pinvoke.HPSPendingException.Get();

			// When the kit's Type() and ObjectType() disagree, the castObject result replaces it,
			// cast back to BoundingKit. Otherwise the freshly filled kit is returned as it is.
			if( out_kit.Type() != out_kit.ObjectType() )
				out_kit = ( HPS.BoundingKit ) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
			return retValue;
		}

	}
}
