/*
 * Wraps a native grid mesh behind one handle, cptr, and forwards every operation to a matching
 * HPS_pinvoke entry point, so all mesh data lives on the native side and this class holds only the
 * handle and an ownership flag. Every call follows the same path: pin any managed input arrays
 * with fixed, pass their addresses and a count to native code, then check HPSPendingException and
 * rethrow any error the native call recorded. Setters and unsetters return this so calls can be
 * chained. Show methods receive native array pointers, read each into a managed out array through
 * a typed wrapper, and dispose that wrapper. Constructors start from a zero handle and bind the
 * real one with rebind, and Dispose or the finalizer releases the native mesh only when this
 * instance owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

	/// <summary>
	/// A key referencing a Mesh.
	/// The Mesh is defined by a number of `Points` in two orthogonal dimensions, known as `rows` and `columns`.
	/// Colors, normals, parameters and visibilities can be set on its vertices, faces and edges.
	/// </summary>
	public class MeshKey : GeometryKey
	{
		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will later call
		/// deleteCptr on it. The public constructors chain here with IntPtr.Zero and false, so the
		/// object starts empty and unowned until rebind supplies the real handle.
		/// </summary>
		internal MeshKey (IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Releases the native mesh through its own delete entry point. Dispose calls it only while
		/// the handle is non-zero and cMemOwn is true, and it clears cMemOwn first, so a repeated
		/// Dispose does not reach this call again.
		/// </summary>
		protected override internal void deleteCptr ()
		{
			HPS_pinvoke.HPS_MeshKey_delete (cptr);
		}

		/// <summary>
		/// Default destructor
		/// </summary>
		~MeshKey () {
			// The finalizer goes through the same Dispose as explicit disposal, so an owned key
			// that was never disposed still has its native mesh deleted when it is finalized. The
			// SuppressFinalize inside Dispose stops an explicitly disposed key from being
			// finalized again.
			Dispose ();
		}

		/// <summary>
		/// Deletes the underlying network of objects to reclaim memory
		/// </summary>
		public override void Dispose ()
		{
			// Locking on the instance serializes concurrent Dispose calls, so two callers cannot
			// both pass the handle and ownership checks and both issue the native delete.
			lock (this) {
				// A zero handle means the key was never bound, for example when a copy constructor
				// got null, or it was already disposed. In that case only the suppression and
				// base.Dispose below run.
				if (cptr.Handle != IntPtr.Zero) {
					if (cMemOwn) {
						// Ownership is dropped before the native delete, so the delete is not
						// issued a second time even if Dispose is entered again while it runs.
						cMemOwn = false;
						deleteCptr ();
					}
					// Resetting to a zero handle makes any later Dispose skip this block entirely.
					// A key that does not own its pointer also has the handle cleared here,
					// without any native delete.
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				// Finalization is suppressed whether or not anything was freed, and base.Dispose
				// runs last, after this class has already cleared its handle.
				GC.SuppressFinalize (this);
				base.Dispose ();
			}
		}

		/// <summary>
		/// Creates a new native mesh. The chained constructor leaves the object unbound, and rebind
		/// then installs the returned pointer with true in the same position the internal
		/// constructor uses for cMemoryOwn, so a later Dispose will delete it.
		/// </summary>
		public MeshKey ()
			: this (IntPtr.Zero, false)
		{ 
			IntPtr ptr = HPS_pinvoke.HPS_MeshKey_MeshKey_0 ();
			rebind (ptr, true); 
			// The pending-exception check comes after rebind, so if the native constructor
			// reported an error, the key already holds whatever pointer was returned before the
			// exception reaches the caller.
			if (HPS_pinvoke.HPSPendingException.Pending)  
				throw HPS_pinvoke.HPSPendingException.Get (); 
		}

		/// <summary>
		/// Builds a mesh key from a general Key, whose pointer is handed to native code through
		/// Object.getCPtr. A null argument returns early, leaving this key with a zero handle and
		/// no ownership, so it acts as an unbound key and its Dispose issues no native delete.
		/// </summary>
		public MeshKey ( Key in_that )
			: this (IntPtr.Zero, false)
		{ 
			if ( in_that == (Key)null ) 
				return; 
			IntPtr ptr = HPS_pinvoke.HPS_MeshKey_MeshKey_1 ( Object.getCPtr( in_that, false ) );
			rebind (ptr, true); 
			if (HPS_pinvoke.HPSPendingException.Pending)  
				throw HPS_pinvoke.HPSPendingException.Get(); 
		}

		public MeshKey ( MeshKey in_that )
			: this (IntPtr.Zero, false)
		{ 
			// Both sides are cast to Key, so this null test uses the same Key-to-Key comparison as
			// the Key overload and not one tied to MeshKey. The early return again leaves an
			// unbound, unowned key.
			if ( (Key)in_that == (Key)null ) 
				return; 
			// This overload calls its own native copy entry, separate from the Key version, and
			// takes ownership of the returned pointer the same way through rebind.
			IntPtr ptr = HPS_pinvoke.HPS_MeshKey_MeshKey_2 ( Object.getCPtr( in_that, false ) );
			rebind (ptr, true); 
			if (HPS_pinvoke.HPSPendingException.Pending)  
				throw HPS_pinvoke.HPSPendingException.Get(); 
		}

		/// <summary>
		/// Provides the most derived type of which the Key is an instance
		/// <returns>
		/// Type - the most derived type
		/// </returns>
		/// </summary>
		public override Type ObjectType()
		{
			// The native object reports its most derived type, and that value is returned only
			// after the error check. The Show methods below make the analogous Type versus
			// ObjectType comparison on kits to decide whether to cast.
			Type temp = HPS_pinvoke.HPS_MeshKey_ObjectType (cptr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return temp;
		}


		/// <summary>
		/// Sets the Mesh definition's information from a MeshKit object.
		/// <para>
		/// <list type="bullet">
		/// <item><description>If the MeshKit is non-empty, `MeshKey` will consume the contents of the kit,
		/// leaving the kit empty.</description></item>
		/// <item><description>If the MeshKit is empty, `MeshKey` will return to an unset state.</description></item>
		/// </list>
		/// </para>
		/// </summary>
		public void Consume( MeshKit  in_kit )
		{
			// Consume hands the kit's native pointer to a different entry from Set. Per the
			// summary, the kit ends up empty, and an empty kit returns the mesh to an unset state.
			// The managed MeshKit object itself is not replaced or disposed here.
			HPS_pinvoke.HPS_MeshKey_Consume (cptr, Object.getCPtr (in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
		}


		/// <summary>
		/// Sets the Mesh definition's information from a MeshKit object.
		/// `MeshKey` will copy the relevant contents of the supplied kit, keeping the kit unchanged.
		/// </summary>
		public  void Set( MeshKit  in_kit )
		{
			// Set uses the copying native entry, so the same kit can be applied to several keys in
			// turn without being rebuilt.
			HPS_pinvoke.HPS_MeshKey_Set (cptr, Object.getCPtr (in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
		}


		/// <summary>
		/// Retrieves the Mesh definition's information in a MeshKit object.
		/// </summary>
		public  void Show( out MeshKit  out_kit )
		{
			// A fresh kit is created for native code to fill, so nothing the caller held in the
			// out variable before is touched. The out parameter has to be assigned before the call
			// in any case.
			out_kit = new MeshKit ();
			HPS_pinvoke.HPS_MeshKey_Show (cptr, Object.getCPtr (out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();

			// If the filled kit's most derived type differs from its declared type, the kit is
			// replaced by the object castObject returns. When the two match, the fresh kit is
			// returned as is. The error check above runs first, so a native error throws before
			// this test.
			if ( out_kit.Type() != out_kit.ObjectType() )
				out_kit = (MeshKit)(object) HPS.hps.HPSInternalTypeCast.castObject(out_kit) ;
		}


		/// <summary>
		/// Shows the number of Points stored in the Key's Points array.
		/// <returns>
		/// ulong - the number of stored Points
		/// </returns>
		/// </summary>
		public  ulong GetPointCount()
		{
			// Returns the native count as a ulong, like every count and index in this class, so
			// meshes past the int range need no conversion here.
			ulong temp = HPS_pinvoke.HPS_MeshKey_GetPointCount (cptr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return temp;
		}


		/// <summary>
		/// Uses all the supplied information to set the array of Mesh's Points.
		/// All of the parameters can be accessed via the directly corresponding Show function
		/// <see cref="MeshKey.ShowPoints(out ulong, out ulong, out Point[])" />
		/// </summary>
		public  MeshKey SetPoints( ulong in_rows, ulong in_columns, Point [] in_points )
		{
			// Pinning keeps the Point array from moving while native code reads it. An empty array
			// pins to a null pointer and sends a count of zero. A null array throws
			// NullReferenceException when its Length is read for the call, before native code
			// runs.
			unsafe { fixed ( Point* val_in_points = in_points ) {
			// The point count comes from the array length, while in_rows and in_columns are sent
			// separately. The wrapper does not check that the length equals rows times columns, so
			// a 3 by 4 grid with 12 points and one with 10 points both reach the native call
			// unchanged.
			HPS_pinvoke.HPS_MeshKey_SetPoints (cptr,in_rows,in_columns,(ulong)in_points.Length,(IntPtr)val_in_points);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			// Returning this lets setters be chained, for example SetPoints followed by
			// SetVertexRGBColorsByRange on the same key.
			return this;
		}
		




		/// <summary>
		/// Shows the array of Points that were added via SetPoints.
		/// <para>
		/// This simple form takes only one output parameter, the array of points.
		/// </para>
		/// </summary>
		public  bool ShowPoints( out Point [] out_points )
		{
			// Native code returns its point array through an out IntPtr, and its boolean result is
			// returned unchanged once the error check passes.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowPoints_0 ( cptr, out IntPtr out_points_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			// The native array is wrapped, with true as the wrapper's second argument, read into
			// the managed out array by ShowArray, and disposed at once, so no array wrapper
			// outlives this method. Every Show method below repeats this wrap, read and dispose
			// order for each result.
			PointArray out_points_PointArray = new PointArray (out_points_IntPtr, true);
			out_points_PointArray.ShowArray( out out_points ) ;
			out_points_PointArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the Mesh's array of Points and its Rows and Columns contributions.
		/// <para>
		/// This function takes three output parameters (out_rows and out_columns in addition
		/// to out_points).
		/// </para>
		/// </summary>
		public  bool ShowPoints( out ulong out_rows, out ulong out_columns, out Point [] out_points )
		{
			// The native call writes rows and columns straight into the caller's out variables,
			// while the points still go through the wrapper step below.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowPoints_1 ( cptr, out out_rows, out out_columns, out IntPtr out_points_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			PointArray out_points_PointArray = new PointArray (out_points_IntPtr, true);
			out_points_PointArray.ShowArray( out out_points ) ;
			out_points_PointArray.Dispose();
			return temp;
		}


		/// <summary>
		/// Retrieves a subset range of points from the Mesh primitive.
		/// </summary>
		public  bool ShowPointsByRange( ulong in_start_index, ulong in_count, out Point [] out_points )
		{
			// in_start_index and in_count select a contiguous run of points and are passed exactly
			// as given; this method does no bounds check of its own.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowPointsByRange ( cptr, in_start_index, in_count, out IntPtr out_points_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			PointArray out_points_PointArray = new PointArray (out_points_IntPtr, true);
			out_points_PointArray.ShowArray( out out_points ) ;
			out_points_PointArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Retrieves a subset of points from the Mesh primitive via a list of point indices.
		/// </summary>
		public  bool ShowPointsByList( ulong [] in_indices, out Point [] out_points )
		{
			bool temp;
			IntPtr out_points_IntPtr;
			// Only the index array is pinned, and only for the native call itself. The result
			// pointer is declared outside the fixed block so it can be wrapped after the array is
			// unpinned.
			unsafe{ fixed ( ulong* val_in_indices = in_indices ) {
			temp  = HPS_pinvoke.HPS_MeshKey_ShowPointsByList (cptr,(ulong)in_indices.Length,(IntPtr)val_in_indices,out out_points_IntPtr);

			}
			}
			// The error check runs after the fixed block. If native code reported an error, the
			// exception is thrown before any result pointer is wrapped, and out_points is never
			// assigned.
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			PointArray out_points_PointArray = new PointArray (out_points_IntPtr, true);
			out_points_PointArray.ShowArray( out out_points ) ;
			out_points_PointArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the Mesh's Rows.
		/// </summary>
		public  bool ShowRows( out ulong out_rows )
		{
			// ShowRows and ShowColumns each return one dimension through a direct out value with
			// no array wrapper; the three-output ShowPoints overload gets both along with the
			// points in a single native call.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowRows (cptr, out out_rows) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return temp;
		}


		/// <summary>
		/// Shows the Mesh's Columns.
		/// </summary>
		public  bool ShowColumns( out ulong out_columns )
		{
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowColumns (cptr, out out_columns) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return temp;
		}


		/// <summary>
		/// Sets the Mesh's Material Mapping
		/// </summary>
		/// <seealso cref="MaterialMappingKit"/>
		public  MeshKey SetMaterialMapping ( MaterialMappingKit in_kit )
		{
			// The mapping kit goes to native code only as a pointer, and UnsetMaterialMapping
			// below removes what this sets.
			HPS_pinvoke.HPS_MeshKey_SetMaterialMapping (cptr,Object.getCPtr (in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		




		/// <summary>
		/// Unsets the Mesh's Material Mapping
		/// </summary>
		public  MeshKey UnsetMaterialMapping ()
		{
			HPS_pinvoke.HPS_MeshKey_UnsetMaterialMapping (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Shows the Mesh's Material Mapping
		/// </summary>
		/// <seealso cref="MaterialMappingKit"/>
		public  bool ShowMaterialMapping ( out MaterialMappingKit out_kit )
		{
			// As in Show, a fresh MaterialMappingKit is created for native code to fill, then
			// swapped for the castObject result only if its runtime type differs from the declared
			// one. Unlike Show, the native boolean is returned here.
			out_kit = new MaterialMappingKit ();
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowMaterialMapping (cptr, Object.getCPtr (out_kit, false)) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			if ( out_kit.Type() != out_kit.ObjectType() )
				out_kit = (MaterialMappingKit)(object) HPS.hps.HPSInternalTypeCast.castObject(out_kit) ;
			return temp;
		}




		/// <summary>
		/// Sets the visibilities of edges in a Mesh.
		/// </summary>
		public  MeshKey SetEdgeVisibilitiesByList ( ulong[] in_vertices1, ulong[] in_vertices2, bool [] in_visibilities )
		{
			// Three arrays are pinned in nested fixed blocks so all of them stay in place for the
			// single native call. They are unpinned when the blocks end, including when the
			// pending exception is thrown inside them.
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			fixed ( bool* val_in_visibilities = in_visibilities ) {
			// Only in_vertices1.Length is sent as the count, and in_vertices2 and in_visibilities
			// go as bare pointers. Entry i of each array together describes one edge, from
			// in_vertices1[i] to in_vertices2[i], and its visibility, so the other two arrays must
			// hold at least that many entries.
			HPS_pinvoke.HPS_MeshKey_SetEdgeVisibilitiesByList_0 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,(IntPtr)val_in_visibilities);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets the visibilities of edges in a Mesh.
		/// </summary>
		public  MeshKey SetEdgeVisibilitiesByList ( ulong[] in_vertices1, ulong[] in_vertices2, bool  in_visibility )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// This overload sends one bool by value in place of an array and applies it to every
			// listed pair. The count is still taken from in_vertices1 alone.
			HPS_pinvoke.HPS_MeshKey_SetEdgeVisibilitiesByList_1 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,in_visibility);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets index colors on the Mesh edges defined by pairs of vertices.
		/// <para>
		/// The color is applied to the grid unit segments connecting a pair of points.
		/// </para>
		/// </summary>
		public  MeshKey SetEdgeIndexColorsByList ( ulong[] in_vertices1, ulong[] in_vertices2, float [] in_indices )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			fixed ( float* val_in_indices = in_indices ) {
			// The float color indices travel as a third pinned pointer, one per vertex pair, and
			// the count again comes only from in_vertices1. For example, three pairs need three
			// indices.
			HPS_pinvoke.HPS_MeshKey_SetEdgeIndexColorsByList_0 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,(IntPtr)val_in_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets a constant index color on the Mesh edges defined by pairs of vertices.
		/// <para>
		/// The color is applied to the grid unit segments connecting a pair of points.
		/// </para>
		/// </summary>
		public  MeshKey SetEdgeIndexColorsByList ( ulong[] in_vertices1, ulong[] in_vertices2, float  in_index )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// A single float index is passed by value for all listed edges, so only the two vertex
			// arrays need pinning.
			HPS_pinvoke.HPS_MeshKey_SetEdgeIndexColorsByList_1 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets RGB colors (no alpha) on the Mesh edges defined by pairs of vertices.
		/// <para>
		/// The color is applied to the grid unit segments connecting a pair of points.
		/// </para>
		/// </summary>
		public  MeshKey SetEdgeRGBColorsByList ( ulong[] in_vertices1, ulong[] in_vertices2, RGBColor [] in_rgb_colors )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// One RGBColor per pair is read through the third pointer, with the i-th color going
			// to the segment between in_vertices1[i] and in_vertices2[i].
			HPS_pinvoke.HPS_MeshKey_SetEdgeRGBColorsByList_0 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,(IntPtr)val_in_rgb_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets a constant RGB color (no alpha) on the Mesh edges defined by pairs of vertices.
		/// <para>
		/// The color is applied to the grid unit segments connecting a pair of points.
		/// </para>
		/// </summary>
		public  MeshKey SetEdgeRGBColorsByList ( ulong[] in_vertices1, ulong[] in_vertices2, RGBColor  in_rgb_color )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// The constant color is passed by ref, so native code receives the address of this
			// method's own parameter, and the caller's variable is not involved.
			HPS_pinvoke.HPS_MeshKey_SetEdgeRGBColorsByList_1 (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2,ref in_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}
		




		/// <summary>
		/// Shows all the colors associated with a Mesh's edges, together with
		/// the vertex pairs that define those edges.
		/// </summary>
		public  bool ShowEdgeColors( out ulong[] out_vertices1, out ulong[] out_vertices2, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out float [] out_indices )
		{
			// Five native arrays come back from one call: the two vertex lists that define the
			// edges, the material types, the RGB colors and the float indices.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowEdgeColors ( cptr, out IntPtr out_vertices1_IntPtr, out IntPtr out_vertices2_IntPtr, out IntPtr out_types_IntPtr, out IntPtr out_rgb_colors_IntPtr, out IntPtr out_indices_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			// The vertex lists are read through SizeTArray into ulong arrays. Each wrapper is
			// disposed right after its read and before the next one is created, so at most one
			// result wrapper is alive at a time.
			SizeTArray out_vertices1_SizeTArray = new SizeTArray (out_vertices1_IntPtr, true);
			out_vertices1_SizeTArray.ShowArray( out out_vertices1 ) ;
			out_vertices1_SizeTArray.Dispose();
			SizeTArray out_vertices2_SizeTArray = new SizeTArray (out_vertices2_IntPtr, true);
			out_vertices2_SizeTArray.ShowArray( out out_vertices2 ) ;
			out_vertices2_SizeTArray.Dispose();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the properties of the grid unit segments in specific locations.
		/// </summary>
		public  bool ShowEdgeColorsByList( ulong[] in_vertices1, ulong[] in_vertices2, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out float [] out_indices )
		{
			bool temp;
			IntPtr out_types_IntPtr;
			IntPtr out_rgb_colors_IntPtr;
			IntPtr out_indices_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// Unlike the edge setters, which send one ulong count taken from in_vertices1, this
			// native entry receives each pointer followed by its own length as an int.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowEdgeColorsByList (cptr,(IntPtr)val_in_vertices1,in_vertices1.Length,(IntPtr)val_in_vertices2,in_vertices2.Length,out out_types_IntPtr,out out_rgb_colors_IntPtr,out out_indices_IntPtr);
			}
			}
			}
			// The check follows the fixed block, so an error is thrown with no result array
			// wrapped and none of the three out arrays assigned.
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}


		/// <summary>
		/// Unsets any colors set on all the grid unit edges of a Mesh.
		/// </summary>
		public  MeshKey UnsetEdgeColors()
		{
			// Clears edge colors across the whole mesh. UnsetEdgeColorsByList below clears only
			// listed pairs, and UnsetEdgeEverything clears all edge settings, not just colors.
			HPS_pinvoke.HPS_MeshKey_UnsetEdgeColors (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any colors set on the specified Mesh edges.
		/// </summary>
		public  MeshKey UnsetEdgeColorsByList ( ulong[] in_vertices1, ulong[] in_vertices2 )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// The pairs are sent with a count taken from in_vertices1 only, as in the setters, so
			// in_vertices2 must be at least as long.
			HPS_pinvoke.HPS_MeshKey_UnsetEdgeColorsByList (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Unsets any visibilities set on all the grid unit edges of a Mesh.
		/// </summary>
		public  MeshKey UnsetEdgeVisibilities()
		{
			// Clears edge visibilities for every edge, leaving edge colors in place.
			HPS_pinvoke.HPS_MeshKey_UnsetEdgeVisibilities (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}


		/// <summary>
		/// Unsets all spec information related to Mesh grid unit edges
		/// </summary>
		public  MeshKey UnsetEdgeEverything()
		{
			// Removes every kind of edge setting in one native call, so there is no need to call
			// the separate color and visibility unsetters.
			HPS_pinvoke.HPS_MeshKey_UnsetEdgeEverything (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any visibilities set on the edges of a Mesh.
		/// </summary>
		public  MeshKey UnsetEdgeVisibilitiesByList ( ulong[] in_vertices1, ulong[] in_vertices2 )
		{
			unsafe { fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// Same pair layout as UnsetEdgeColorsByList, but only visibilities on the listed edges
			// are cleared.
			HPS_pinvoke.HPS_MeshKey_UnsetEdgeVisibilitiesByList (cptr,(ulong)in_vertices1.Length,(IntPtr)val_in_vertices1,(IntPtr)val_in_vertices2);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Shows visibilities of the specified Mesh edges.
		/// </summary>
		public  bool ShowEdgeVisibilitiesByList( ulong[] in_vertices1, ulong[] in_vertices2, out bool [] out_validities, out bool [] out_visibilities )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_visibilities_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices1 = in_vertices1 ) {
			fixed ( ulong* val_in_vertices2 = in_vertices2 ) {
			// Like ShowEdgeColorsByList, this entry gets both vertex pointers, each followed by
			// its own int length, and returns two bool arrays.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowEdgeVisibilitiesByList (cptr,(IntPtr)val_in_vertices1,in_vertices1.Length,(IntPtr)val_in_vertices2,in_vertices2.Length,out out_validities_IntPtr,out out_visibilities_IntPtr);
			}
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			// out_validities is read first and out_visibilities second, each from its own pointer
			// through BoolArray and disposed before the next is made.
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to a specified Mesh vertex range, the i-th color being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByRange( ulong  in_start, RGBColor [] in_rgb_colors, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// The number of vertices colored is the color array's length, counted from in_start.
			// For example, in_start 10 with 4 colors addresses vertices 10 to 13, with color i
			// going to vertex 10 + i. in_apply_to is passed on to select the Mesh.Component.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByRange_0_0 (cptr,in_start,(ulong)in_rgb_colors.Length,(IntPtr)val_in_rgb_colors,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to a specified Mesh vertex range, the i-th color being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByRange( ulong  in_start, RGBColor [] in_rgb_colors )
		{
			unsafe { fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// This overload calls a separate native entry with no Mesh.Component argument, so
			// which component is affected is decided there and not in this method.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByRange_0_1 (cptr,in_start,(ulong)in_rgb_colors.Length,(IntPtr)val_in_rgb_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets a constant RGB color (no alpha) to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByRange( ulong  in_start, ulong  in_count, RGBColor  in_rgb_color, Mesh.Component  in_apply_to )
		{
			// Here the count is explicit and one color covers the whole range, passed by ref. For
			// example, start 0 and count 6 give vertices 0 to 5 the same color on the chosen
			// component.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByRange_1_0 (cptr,in_start,in_count,ref in_rgb_color,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets a constant RGB color (no alpha) to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByRange( ulong  in_start, ulong  in_count, RGBColor  in_rgb_color )
		{
			// Constant-color range form without a component; nothing is pinned because no arrays
			// are involved.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByRange_1_1 (cptr,in_start,in_count,ref in_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByList( ulong[] in_vertices, RGBColor [] in_rgb_colors, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// Vertex indices and colors are parallel arrays, with color i going to vertex
			// in_vertices[i]. Only in_vertices.Length is sent, so the color array must hold at
			// least as many entries.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByList_0_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_rgb_colors,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByList( ulong[] in_vertices, RGBColor [] in_rgb_colors )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// Same parallel layout as the overload above, through the native entry that takes no
			// Mesh.Component.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByList_0_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_rgb_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGB color (no alpha) to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByList( ulong[] in_vertices, RGBColor  in_rgb_color, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One color passed by ref is applied to every listed vertex on the given component, so
			// only the index array is pinned.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByList_1_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,ref in_rgb_color,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGB color (no alpha) to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBColorsByList( ulong[] in_vertices, RGBColor  in_rgb_color )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// Constant color for listed vertices through the entry with no component argument.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBColorsByList_1_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,ref in_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets RGBA colors to a specified Mesh vertex range, the i-th color being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByRange( ulong  in_start, RGBAColor [] in_rgba_colors, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( RGBAColor* val_in_rgba_colors = in_rgba_colors ) {
			// Same range rule as the RGB version, but each entry is an RGBAColor, so alpha reaches
			// native code too. in_start 0 with 5 colors covers vertices 0 to 4.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByRange_0_0 (cptr,in_start,(ulong)in_rgba_colors.Length,(IntPtr)val_in_rgba_colors,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets RGBA colors to a specified Mesh vertex range, the i-th color being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByRange( ulong  in_start, RGBAColor [] in_rgba_colors )
		{
			unsafe { fixed ( RGBAColor* val_in_rgba_colors = in_rgba_colors ) {
			// RGBA range overload without a component, using its own native entry.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByRange_0_1 (cptr,in_start,(ulong)in_rgba_colors.Length,(IntPtr)val_in_rgba_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}
		




		/// <summary>
		/// Sets a constant RGBA color to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByRange( ulong  in_start, ulong  in_count, RGBAColor  in_rgba_color, Mesh.Component  in_apply_to )
		{
			// A single RGBA color passed by ref fills in_count vertices from in_start on the given
			// component.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByRange_1_0 (cptr,in_start,in_count,ref in_rgba_color,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets a constant RGBA color to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByRange( ulong  in_start, ulong  in_count, RGBAColor  in_rgba_color )
		{
			// Constant RGBA range through the entry with no component argument.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByRange_1_1 (cptr,in_start,in_count,ref in_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets RGBA colors to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByList( ulong[] in_vertices, RGBAColor [] in_rgba_colors, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( RGBAColor* val_in_rgba_colors = in_rgba_colors ) {
			// Parallel vertex and RGBA arrays, with the count taken from the vertex array only.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByList_0_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_rgba_colors,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets RGBA colors to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByList( ulong[] in_vertices, RGBAColor [] in_rgba_colors )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( RGBAColor* val_in_rgba_colors = in_rgba_colors ) {
			// Parallel RGBA list form without a component.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByList_0_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_rgba_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGBA color to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByList( ulong[] in_vertices, RGBAColor  in_rgba_color, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One RGBA color for all listed vertices on the given component, passed by ref.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByList_1_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,ref in_rgba_color,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGBA color to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexRGBAColorsByList( ulong[] in_vertices, RGBAColor  in_rgba_color )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One RGBA color for all listed vertices, through the entry with no component
			// argument.
			HPS_pinvoke.HPS_MeshKey_SetVertexRGBAColorsByList_1_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,ref in_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets index colors to a specified Mesh vertex range, the i-th color index being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByRange( ulong  in_start, float [] in_indices, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( float* val_in_indices = in_indices ) {
			// Float color indices are sent in place of colors, and the range length is again the
			// array length. For example, in_start 5 with 3 indices touches vertices 5, 6 and 7.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByRange_0_0 (cptr,in_start,(ulong)in_indices.Length,(IntPtr)val_in_indices,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets index colors to a specified Mesh vertex range, the i-th color index being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByRange( ulong  in_start, float [] in_indices )
		{
			unsafe { fixed ( float* val_in_indices = in_indices ) {
			// Index-color range without a component, using a separate native entry.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByRange_0_1 (cptr,in_start,(ulong)in_indices.Length,(IntPtr)val_in_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant index color to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByRange( ulong  in_start, ulong  in_count, float  in_index, Mesh.Component  in_apply_to )
		{
			// A single float index is passed by value for in_count vertices from in_start, so
			// nothing needs pinning.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByRange_1_0 (cptr,in_start,in_count,in_index,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets a constant index color to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByRange( ulong  in_start, ulong  in_count, float  in_index )
		{
			// Constant-index range through the entry with no component argument.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByRange_1_1 (cptr,in_start,in_count,in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets index colors to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByList( ulong[] in_vertices, float [] in_indices, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( float* val_in_indices = in_indices ) {
			// in_vertices[i] receives in_indices[i], and the count is taken from in_vertices
			// alone.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByList_0_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_indices,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets index colors to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByList( ulong[] in_vertices, float [] in_indices )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( float* val_in_indices = in_indices ) {
			// Parallel index-list form without a component.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByList_0_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant index color to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByList( ulong[] in_vertices, float  in_index, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One float index for all listed vertices on the given component.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByList_1_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,in_index,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant index color to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexIndexColorsByList( ulong[] in_vertices, float  in_index )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One float index for all listed vertices, with no component argument.
			HPS_pinvoke.HPS_MeshKey_SetVertexIndexColorsByList_1_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets normal vectors to a specified Mesh vertex range, the i-th normal being applied to the i-th vertex of the range.
		/// </summary>
		public  MeshKey SetVertexNormalsByRange( ulong  in_start, Vector [] in_normals )
		{
			unsafe { fixed ( Vector* val_in_normals = in_normals ) {
			// Normal i goes to vertex in_start + i, and the count is the normal array's length.
			// Normals have no Mesh.Component argument, unlike the color setters.
			HPS_pinvoke.HPS_MeshKey_SetVertexNormalsByRange_0 (cptr,in_start,(ulong)in_normals.Length,(IntPtr)val_in_normals);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a single normal vector to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexNormalsByRange( ulong  in_start, ulong  in_count, Vector  in_normal )
		{
			// A single normal passed by ref is applied to in_count vertices starting at in_start.
			HPS_pinvoke.HPS_MeshKey_SetVertexNormalsByRange_1 (cptr,in_start,in_count,ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets normal vectors to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexNormalsByList( ulong[] in_vertices, Vector [] in_normals )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( Vector* val_in_normals = in_normals ) {
			// Parallel vertex and normal arrays, with normal i going to vertex in_vertices[i] and
			// the count taken from the vertex array.
			HPS_pinvoke.HPS_MeshKey_SetVertexNormalsByList_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_normals);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a single normal vector to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexNormalsByList( ulong[] in_vertices, Vector  in_normal )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One normal, passed by ref, is set on every listed vertex.
			HPS_pinvoke.HPS_MeshKey_SetVertexNormalsByList_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets additional floating point parameters of the given width to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexParametersByRange( ulong  in_start, float [] in_params, ulong  in_param_width )
		{
			unsafe { fixed ( float* val_in_params = in_params ) {
			// The count sent is the total number of floats, not a number of vertices, and this
			// method does not divide it by in_param_width. With width 2 and 6 floats, the native
			// call simply receives 6 and 2 as they are.
			HPS_pinvoke.HPS_MeshKey_SetVertexParametersByRange_0 (cptr,in_start,(ulong)in_params.Length,(IntPtr)val_in_params,in_param_width);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets additional floating point parameters to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexParametersByRange( ulong  in_start, float [] in_params )
		{
			unsafe { fixed ( float* val_in_params = in_params ) {
			// Without a width argument, this overload uses a separate native entry that takes only
			// the start, the float count and the pointer.
			HPS_pinvoke.HPS_MeshKey_SetVertexParametersByRange_1 (cptr,in_start,(ulong)in_params.Length,(IntPtr)val_in_params);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets additional floating point parameters to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexParametersByList( ulong[] in_vertices, float [] in_params, ulong  in_param_width )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( float* val_in_params = in_params ) {
			// Both lengths are sent, the vertex count first and the float count second, followed
			// by the width. This method checks none of them against each other.
			HPS_pinvoke.HPS_MeshKey_SetVertexParametersByList_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(ulong)in_params.Length,(IntPtr)val_in_params,in_param_width);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets additional floating point parameters to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexParametersByList( ulong[] in_vertices, float [] in_params )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( float* val_in_params = in_params ) {
			// Same two lengths as above, through the native entry that takes no width.
			HPS_pinvoke.HPS_MeshKey_SetVertexParametersByList_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(ulong)in_params.Length,(IntPtr)val_in_params);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets visibilities to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexVisibilitiesByRange( ulong  in_start, bool [] in_visibilities )
		{
			unsafe { fixed ( bool* val_in_visibilities = in_visibilities ) {
			// Visibility i goes to vertex in_start + i, with the count taken from the bool array's
			// length.
			HPS_pinvoke.HPS_MeshKey_SetVertexVisibilitiesByRange_0 (cptr,in_start,(ulong)in_visibilities.Length,(IntPtr)val_in_visibilities);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a visibility to a specified Mesh vertex range.
		/// </summary>
		public  MeshKey SetVertexVisibilitiesByRange( ulong  in_start, ulong  in_count, bool  in_visibility )
		{
			// One bool passed by value is applied to in_count vertices from in_start.
			HPS_pinvoke.HPS_MeshKey_SetVertexVisibilitiesByRange_1 (cptr,in_start,in_count,in_visibility);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets visibilities to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexVisibilitiesByList( ulong[] in_vertices, bool [] in_visibilities )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			fixed ( bool* val_in_visibilities = in_visibilities ) {
			// Parallel vertex and bool arrays, with the count taken from in_vertices only.
			HPS_pinvoke.HPS_MeshKey_SetVertexVisibilitiesByList_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,(IntPtr)val_in_visibilities);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets visibilities to specified Mesh vertices.
		/// </summary>
		public  MeshKey SetVertexVisibilitiesByList( ulong[] in_vertices, bool  in_visibility )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// One visibility for every listed vertex, so only the index array is pinned.
			HPS_pinvoke.HPS_MeshKey_SetVertexVisibilitiesByList_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,in_visibility);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}


		/// <summary>
		/// Unsets any colors set on all the Mesh grid unit vertices.
		/// </summary>
		public  MeshKey UnsetVertexColors()
		{
			// Clears vertex colors for the whole mesh through the entry with no component
			// argument. The next overload restricts the clear to one Mesh.Component.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColors_0 (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any colors set on all the Mesh grid unit vertices.
		/// </summary>
		public  MeshKey UnsetVertexColors ( Mesh.Component  in_apply_to )
		{
			// Clears vertex colors mesh-wide for the given Mesh.Component only.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColors_1 (cptr,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any colors set on the specified Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexColorsByList( ulong[] in_vertices )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// Clears colors on the listed vertices, sending a ulong count before the pointer.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColorsByList_0 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Unsets any colors set on the specified Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexColorsByList ( ulong[] in_vertices, Mesh.Component  in_apply_to )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// Clears colors on the listed vertices for the given component only.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColorsByList_1 (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Unsets any colors set on the specified Mesh vertex range.
		/// </summary>
		public  MeshKey UnsetVertexColorsByRange( ulong  in_start, ulong  in_count )
		{
			// Clears colors on in_count vertices from in_start; the count is explicit because no
			// array is passed.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColorsByRange_0 (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any colors set on the specified Mesh vertex range.
		/// </summary>
		public  MeshKey UnsetVertexColorsByRange( ulong  in_start, ulong  in_count, Mesh.Component  in_apply_to )
		{
			// Range clear limited to one component.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexColorsByRange_1 (cptr,in_start,in_count,in_apply_to);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}


		/// <summary>
		/// Unsets normal vectors on all the Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexNormals()
		{
			// Removes every vertex normal set on the mesh; face normals have their own unsetters
			// below.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexNormals (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets normal vectors on the specified Mesh vertex range.
		/// </summary>
		public  MeshKey UnsetVertexNormalsByRange( ulong  in_start, ulong  in_count )
		{
			// Clears normals on the vertices from in_start up to, but not including, in_start +
			// in_count.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexNormalsByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets normal vectors on the specified Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexNormalsByList( ulong[] in_vertices )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// This native entry takes the pointer first and the length second as an int, the
			// reverse order and a different type from UnsetVertexColorsByList.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexNormalsByList (cptr,(IntPtr)val_in_vertices,in_vertices.Length);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}
		


		/// <summary>
		/// Unsets any floating point parameters set on all the Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexParameters()
		{
			// Removes every vertex parameter, whatever width it was set with.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexParameters (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any floating point parameters on the specified Mesh vertex range.
		/// </summary>
		public  MeshKey UnsetVertexParametersByRange( ulong  in_start, ulong  in_count )
		{
			// Clears parameters on a vertex range; unlike the setters, no width is needed.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexParametersByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets any floating point parameters set on the specified Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexParametersByList( ulong[] in_vertices )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// Like UnsetVertexNormalsByList, this sends the pointer first and an int length
			// second.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexParametersByList (cptr,(IntPtr)val_in_vertices,in_vertices.Length);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}



		/// <summary>
		/// Unsets visibilities on all the Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexVisibilities()
		{
			// Clears all vertex visibilities for the mesh.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexVisibilities (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets visibilities on the specified Mesh vertex range.
		/// </summary>
		public  MeshKey UnsetVertexVisibilitiesByRange( ulong  in_start, ulong  in_count )
		{
			// Clears visibilities on in_count vertices starting at in_start.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexVisibilitiesByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets visibilities on the specified Mesh vertices.
		/// </summary>
		public  MeshKey UnsetVertexVisibilitiesByList( ulong[] in_vertices )
		{
			unsafe { fixed ( ulong* val_in_vertices = in_vertices ) {
			// Sends a ulong count before the pointer, the same order as the vertex color
			// unsetters.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexVisibilitiesByList (cptr,(ulong)in_vertices.Length,(IntPtr)val_in_vertices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}


		/// <summary>
		/// Unsets all Mesh spec information related to the grid unit vertices.
		/// </summary>
		public  MeshKey UnsetVertexEverything()
		{
			// Removes all vertex settings at once: colors, normals, parameters and visibilities.
			HPS_pinvoke.HPS_MeshKey_UnsetVertexEverything (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}


		/// <summary>
		/// Unsets all Mesh spec information.
		/// </summary>
		public  MeshKey UnsetEverything()
		{
			// Clears every mesh setting covered by the vertex, face and edge unsetters in one
			// native call.
			HPS_pinvoke.HPS_MeshKey_UnsetEverything (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Shows all the colors associated with a Mesh's vertices for the given component.
		/// </summary>
		public  bool ShowVertexColors( Mesh.Component  in_apply_to, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out RGBAColor [] out_rgba_colors, out float [] out_indices )
		{
			// Four arrays come back for the chosen component: material types, RGB colors, RGBA
			// colors and float indices. Each is read through its own wrapper.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexColors ( cptr, in_apply_to, out IntPtr out_types_IntPtr, out IntPtr out_rgb_colors_IntPtr, out IntPtr out_rgba_colors_IntPtr, out IntPtr out_indices_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			// The types array is read and disposed first, then RGB, RGBA and indices, in that
			// fixed order.
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			RGBAColorArray out_rgba_colors_RGBAColorArray = new RGBAColorArray (out_rgba_colors_IntPtr, true);
			out_rgba_colors_RGBAColorArray.ShowArray( out out_rgba_colors ) ;
			out_rgba_colors_RGBAColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the colors defined by a range of Mesh vertices for the given component.
		/// </summary>
		public  bool ShowVertexColorsByRange( ulong  in_start, ulong  in_count, Mesh.Component  in_apply_to, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out RGBAColor [] out_rgba_colors, out float [] out_indices )
		{
			// in_start and in_count pick the range and in_apply_to the component, with the same
			// four results as ShowVertexColors.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexColorsByRange ( cptr, in_start, in_count, in_apply_to, out IntPtr out_types_IntPtr, out IntPtr out_rgb_colors_IntPtr, out IntPtr out_rgba_colors_IntPtr, out IntPtr out_indices_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			RGBAColorArray out_rgba_colors_RGBAColorArray = new RGBAColorArray (out_rgba_colors_IntPtr, true);
			out_rgba_colors_RGBAColorArray.ShowArray( out out_rgba_colors ) ;
			out_rgba_colors_RGBAColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the properties of the grid unit vertices at specific locations.
		/// </summary>
		public  bool ShowVertexColorsByList( ulong[] in_vertices, Mesh.Component  in_apply_to, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out RGBAColor [] out_rgba_colors, out float [] out_indices )
		{
			bool temp;
			IntPtr out_types_IntPtr;
			IntPtr out_rgb_colors_IntPtr;
			IntPtr out_rgba_colors_IntPtr;
			IntPtr out_indices_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices = in_vertices ) {
			// The vertex list is pinned and sent as a pointer with an int length, followed by the
			// component.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexColorsByList (cptr,(IntPtr)val_in_vertices,in_vertices.Length,in_apply_to,out out_types_IntPtr,out out_rgb_colors_IntPtr,out out_rgba_colors_IntPtr,out out_indices_IntPtr);
			}
			}
			// An error is thrown here before any of the four result pointers is wrapped, so none
			// of the out arrays is assigned.
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			RGBAColorArray out_rgba_colors_RGBAColorArray = new RGBAColorArray (out_rgba_colors_IntPtr, true);
			out_rgba_colors_RGBAColorArray.ShowArray( out out_rgba_colors ) ;
			out_rgba_colors_RGBAColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the normals associated with a Mesh's vertices (which appear
		/// in order).
		/// </summary>
		public  bool ShowVertexNormals( out bool [] out_validities, out Vector [] out_normals )
		{
			// Returns two arrays, out_validities and out_normals, each read through its own
			// wrapper after the error check.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexNormals ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the normals associated with a Mesh vertex range.
		/// </summary>
		public  bool ShowVertexNormalsByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out Vector [] out_normals )
		{
			// Range form of ShowVertexNormals with the same two outputs.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexNormalsByRange ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows normal vectors on specified Mesh vertices.
		/// </summary>
		public  bool ShowVertexNormalsByList( ulong[] in_vertices, out bool [] out_validities, out Vector [] out_normals )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_normals_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices = in_vertices ) {
			// Sends the vertex list as a pointer with an int length; the results come back in the
			// order of the list.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexNormalsByList (cptr,(IntPtr)val_in_vertices,in_vertices.Length,out out_validities_IntPtr,out out_normals_IntPtr);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the net vertex normals of the Mesh, in the order of its vertices.
		/// The method returns an indication of whether normals could be computed for all
		/// vertices (true) or not (false).
		/// </summary>
		public  bool ShowNetVertexNormals( out Vector [] out_normals, Drawing.Handedness  in_polygon_handedness )
		{
			// Per the summary, the boolean says whether normals could be computed for every
			// vertex. in_polygon_handedness is passed through to the native computation.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowNetVertexNormals_0 ( cptr, out IntPtr out_normals_IntPtr, in_polygon_handedness) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the net vertex normals of the Mesh, in the order of its vertices.
		/// The method returns an indication of whether normals could be computed for all
		/// vertices (true) or not (false).
		/// </summary>
		public  bool ShowNetVertexNormals( out Vector [] out_normals )
		{
			// This overload calls a separate native entry with no handedness argument; any default
			// handedness is chosen there.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowNetVertexNormals_1 ( cptr, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the net vertex normals of a Mesh vertex range.
		/// </summary>
		public  bool ShowNetVertexNormalsByRange( ulong  in_start, ulong  in_count, out Vector [] out_normals, Drawing.Handedness  in_polygon_handedness )
		{
			// Same net-normal query, limited to in_count vertices from in_start, with handedness
			// supplied.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowNetVertexNormalsByRange_0 ( cptr, in_start, in_count, out IntPtr out_normals_IntPtr, in_polygon_handedness) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows the net vertex normals of a Mesh vertex range.
		/// </summary>
		public  bool ShowNetVertexNormalsByRange( ulong  in_start, ulong  in_count, out Vector [] out_normals )
		{
			// Range form through the native entry with no handedness argument.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowNetVertexNormalsByRange_1 ( cptr, in_start, in_count, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the additional floating point parameters associated with a Mesh's vertices (which appear
		/// in order).
		/// </summary>
		public  bool ShowVertexParameters( out bool [] out_validities, out float [] out_params )
		{
			// Returns the validity flags and the flattened float parameters but not the width, so
			// callers who need to split params by vertex should use the next overload.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParameters_0 ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_params_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the additional floating point parameters associated with a Mesh's vertices (which appear
		/// in order), together with the parameter width.
		/// </summary>
		public  bool ShowVertexParameters( out bool [] out_validities, out float [] out_params, out ulong out_param_width )
		{
			// The width is written directly into out_param_width by the native call, while the two
			// arrays go through wrappers.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParameters_1 ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_params_IntPtr, out out_param_width) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the additional floating point parameters defined by a range of Mesh vertices.
		/// </summary>
		public  bool ShowVertexParametersByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out float [] out_params )
		{
			// Range form of ShowVertexParameters without the width output.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParametersByRange_0 ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_params_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the additional floating point parameters defined by a range of Mesh vertices,
		/// together with the parameter width.
		/// </summary>
		public  bool ShowVertexParametersByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out float [] out_params, out ulong out_param_width )
		{
			// Range form that also returns the width directly.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParametersByRange_1 ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_params_IntPtr, out out_param_width) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows additional floating point parameters set on specified Mesh vertices.
		/// <para>
		/// This function will query all the `in_vertices` and return the results in a
		/// parallel array `out_params`, where the `i`-th entry corresponds to the
		/// information for the `i`-th provided vertex.
		/// </para>
		/// </summary>
		public  bool ShowVertexParametersByList( ulong[] in_vertices, out bool [] out_validities, out float [] out_params )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_params_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices = in_vertices ) {
			// The vertex list is pinned only for the native call, and results come back as
			// parallel arrays per the summary.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParametersByList_0 (cptr,(IntPtr)val_in_vertices,in_vertices.Length,out out_validities_IntPtr,out out_params_IntPtr);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows additional floating point parameters set on specified Mesh vertices.
		/// <para>
		/// This function will query all the `in_vertices` and return the results in a
		/// parallel array `out_params`, where the `i`-th entry corresponds to the
		/// information for the `i`-th provided vertex.
		/// </para>
		/// </summary>
		public  bool ShowVertexParametersByList( ulong[] in_vertices, out bool [] out_validities, out float [] out_params, out ulong out_param_width )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_params_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices = in_vertices ) {
			// Same as above, with the width also written directly by the native call.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexParametersByList_1 (cptr,(IntPtr)val_in_vertices,in_vertices.Length,out out_validities_IntPtr,out out_params_IntPtr,out out_param_width);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			FloatArray out_params_FloatArray = new FloatArray (out_params_IntPtr, true);
			out_params_FloatArray.ShowArray( out out_params ) ;
			out_params_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the visibilities associated with a Mesh's vertices (which appear
		/// in order).
		/// </summary>
		public  bool ShowVertexVisibilities( out bool [] out_validities, out bool [] out_visibilities )
		{
			// Returns validity flags and visibilities for all vertices, read in that order.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexVisibilities ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_visibilities_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the visibilities defined by a range of Mesh vertices.
		/// </summary>
		public  bool ShowVertexVisibilitiesByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out bool [] out_visibilities )
		{
			// Range form of ShowVertexVisibilities.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexVisibilitiesByRange ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_visibilities_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows visibilities on specified Mesh vertices.
		/// </summary>
		public  bool ShowVertexVisibilitiesByList( ulong[] in_vertices, out bool [] out_validities, out bool [] out_visibilities )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_visibilities_IntPtr;
			unsafe{ fixed ( ulong* val_in_vertices = in_vertices ) {
			// List form of the vertex visibility query, with the pointer followed by an int
			// length.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowVertexVisibilitiesByList (cptr,(IntPtr)val_in_vertices,in_vertices.Length,out out_validities_IntPtr,out out_visibilities_IntPtr);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to a specified Mesh face range, the i-th color being applied to the i-th face of the range.
		/// </summary>
		public  MeshKey SetFaceRGBColorsByRange( ulong  in_start, RGBColor [] in_rgb_colors )
		{
			unsafe { fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// Face colors take no Mesh.Component. Color i goes to face in_start + i, so in_start 2
			// with 3 colors covers faces 2, 3 and 4.
			HPS_pinvoke.HPS_MeshKey_SetFaceRGBColorsByRange_0 (cptr,in_start,(ulong)in_rgb_colors.Length,(IntPtr)val_in_rgb_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGB color (no alpha) to a specified Mesh face range.
		/// </summary>
		public  MeshKey SetFaceRGBColorsByRange( ulong  in_start, ulong  in_count, RGBColor  in_rgb_color )
		{
			// One RGB color passed by ref is applied to in_count faces from in_start.
			HPS_pinvoke.HPS_MeshKey_SetFaceRGBColorsByRange_1 (cptr,in_start,in_count,ref in_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets RGB colors (no alpha) to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceRGBColorsByList( ulong[] in_faces, RGBColor [] in_rgb_colors )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			fixed ( RGBColor* val_in_rgb_colors = in_rgb_colors ) {
			// Parallel face and color arrays, with the count taken from in_faces only.
			HPS_pinvoke.HPS_MeshKey_SetFaceRGBColorsByList_0 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,(IntPtr)val_in_rgb_colors);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant RGB color (no alpha) to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceRGBColorsByList( ulong[] in_faces, RGBColor  in_rgb_color )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// One RGB color for every listed face.
			HPS_pinvoke.HPS_MeshKey_SetFaceRGBColorsByList_1 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,ref in_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets index colors to a specified Mesh face range, the i-th color index being applied to the i-th face of the range.
		/// </summary>
		public  MeshKey SetFaceIndexColorsByRange( ulong  in_start, float [] in_indices )
		{
			unsafe { fixed ( float* val_in_indices = in_indices ) {
			// Index i goes to face in_start + i, and the count is the index array's length.
			HPS_pinvoke.HPS_MeshKey_SetFaceIndexColorsByRange_0 (cptr,in_start,(ulong)in_indices.Length,(IntPtr)val_in_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant index color to a specified Mesh face range (of size `in_count`).
		/// </summary>
		public  MeshKey SetFaceIndexColorsByRange( ulong  in_start, ulong  in_count, float  in_index )
		{
			// One float index is applied to in_count faces from in_start.
			HPS_pinvoke.HPS_MeshKey_SetFaceIndexColorsByRange_1 (cptr,in_start,in_count,in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets index colors to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceIndexColorsByList( ulong[] in_faces, float [] in_indices )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			fixed ( float* val_in_indices = in_indices ) {
			// Parallel face and index arrays, with the count taken from in_faces.
			HPS_pinvoke.HPS_MeshKey_SetFaceIndexColorsByList_0 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,(IntPtr)val_in_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a constant index color to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceIndexColorsByList( ulong[] in_faces, float  in_index )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// One float index for every listed face.
			HPS_pinvoke.HPS_MeshKey_SetFaceIndexColorsByList_1 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets normal vectors to a specified Mesh face range, the i-th normal being applied to the i-th face of the range.
		/// </summary>
		public  MeshKey SetFaceNormalsByRange( ulong  in_start, Vector [] in_normals )
		{
			unsafe { fixed ( Vector* val_in_normals = in_normals ) {
			// Normal i goes to face in_start + i, with the count taken from in_normals.
			HPS_pinvoke.HPS_MeshKey_SetFaceNormalsByRange_0 (cptr,in_start,(ulong)in_normals.Length,(IntPtr)val_in_normals);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a single normal vector to a specified Mesh face range (of size `in_count`).
		/// </summary>
		public  MeshKey SetFaceNormalsByRange( ulong  in_start, ulong  in_count, Vector  in_normal )
		{
			// One normal passed by ref is applied to in_count faces.
			HPS_pinvoke.HPS_MeshKey_SetFaceNormalsByRange_1 (cptr,in_start,in_count,ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets normal vectors to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceNormalsByList( ulong[] in_faces, Vector [] in_normals )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			fixed ( Vector* val_in_normals = in_normals ) {
			// Parallel face and normal arrays, with the count taken from in_faces only.
			HPS_pinvoke.HPS_MeshKey_SetFaceNormalsByList_0 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,(IntPtr)val_in_normals);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a single normal vector to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceNormalsByList( ulong[] in_faces, Vector  in_normal )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// One normal for every listed face.
			HPS_pinvoke.HPS_MeshKey_SetFaceNormalsByList_1 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets visibilities to a specified Mesh face range.
		/// </summary>
		public  MeshKey SetFaceVisibilitiesByRange( ulong  in_start, bool [] in_visibilities )
		{
			unsafe { fixed ( bool* val_in_visibilities = in_visibilities ) {
			// Visibility i goes to face in_start + i.
			HPS_pinvoke.HPS_MeshKey_SetFaceVisibilitiesByRange_0 (cptr,in_start,(ulong)in_visibilities.Length,(IntPtr)val_in_visibilities);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Sets a visibility to a specified Mesh face range.
		/// </summary>
		public  MeshKey SetFaceVisibilitiesByRange( ulong  in_start, ulong  in_count, bool  in_visibility )
		{
			// One visibility is applied to in_count faces from in_start.
			HPS_pinvoke.HPS_MeshKey_SetFaceVisibilitiesByRange_1 (cptr,in_start,in_count,in_visibility);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Sets visibilities to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceVisibilitiesByList( ulong[] in_faces, bool [] in_visibilities )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			fixed ( bool* val_in_visibilities = in_visibilities ) {
			// Parallel face and bool arrays, with the count taken from in_faces.
			HPS_pinvoke.HPS_MeshKey_SetFaceVisibilitiesByList_0 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,(IntPtr)val_in_visibilities);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			}
			return this;
		}




		/// <summary>
		/// Sets visibilities to specified Mesh faces.
		/// </summary>
		public  MeshKey SetFaceVisibilitiesByList( ulong[] in_faces, bool  in_visibility )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// One visibility for every listed face.
			HPS_pinvoke.HPS_MeshKey_SetFaceVisibilitiesByList_1 (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces,in_visibility);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}


		/// <summary>
		/// Unsets colors on all the faces.
		/// </summary>
		public  MeshKey UnsetFaceColors()
		{
			// Clears face colors across the mesh, leaving face normals and visibilities in place.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceColors (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets colors on the specified Mesh face range.
		/// </summary>
		public  MeshKey UnsetFaceColorsByRange( ulong  in_start, ulong  in_count )
		{
			// Clears face colors from in_start for in_count faces.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceColorsByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets colors on the specified Mesh faces.
		/// </summary>
		public  MeshKey UnsetFaceColorsByList( ulong[] in_faces )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// Sends a ulong count before the pointer.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceColorsByList (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Unsets visibilities on the specified Mesh faces.
		/// </summary>
		public  MeshKey UnsetFaceVisibilitiesByList( ulong[] in_faces )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// Clears visibilities only on the listed faces, with a ulong count sent before the
			// pointer.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceVisibilitiesByList (cptr,(ulong)in_faces.Length,(IntPtr)val_in_faces);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}




		/// <summary>
		/// Unsets normal vectors on all the faces.
		/// </summary>
		public  MeshKey UnsetFaceNormals()
		{
			// Removes every face normal; vertex normals are untouched.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceNormals (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets normal vectors on the specified Mesh face range.
		/// </summary>
		public  MeshKey UnsetFaceNormalsByRange( ulong  in_start, ulong  in_count )
		{
			// Clears face normals on in_count faces from in_start.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceNormalsByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets normal vectors on the specified Mesh faces.
		/// </summary>
		public  MeshKey UnsetFaceNormalsByList( ulong[] in_faces )
		{
			unsafe { fixed ( ulong* val_in_faces = in_faces ) {
			// Pointer first, then an int length, the same reversed order as the vertex normal and
			// parameter list unsetters.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceNormalsByList (cptr,(IntPtr)val_in_faces,in_faces.Length);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			return this;
		}


		/// <summary>
		/// Unsets visibilities on all the faces.
		/// </summary>
		public  MeshKey UnsetFaceVisibilities()
		{
			// Clears all face visibilities.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceVisibilities (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Unsets visibilities on the specified Mesh face range.
		/// </summary>
		public  MeshKey UnsetFaceVisibilitiesByRange( ulong  in_start, ulong  in_count )
		{
			// Clears face visibilities on in_count faces from in_start.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceVisibilitiesByRange (cptr,in_start,in_count);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}


		/// <summary>
		/// Unsets all Mesh spec information related to the faces
		/// </summary>
		public  MeshKey UnsetFaceEverything()
		{
			// Removes all face settings in one call: colors, normals and visibilities.
			HPS_pinvoke.HPS_MeshKey_UnsetFaceEverything (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}




		/// <summary>
		/// Shows all the colors associated with a Mesh's faces (which appear
		/// in order).
		/// </summary>
		public  bool ShowFaceColors( out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out float [] out_indices )
		{
			// Face colors come back as three arrays, types, RGB colors and indices, with no RGBA
			// array, matching the face setters, which take only RGB colors or indices.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceColors ( cptr, out IntPtr out_types_IntPtr, out IntPtr out_rgb_colors_IntPtr, out IntPtr out_indices_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the colors defined by a range of Mesh faces.
		/// </summary>
		public  bool ShowFaceColorsByRange( ulong  in_start, ulong  in_count, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out float [] out_indices )
		{
			// Range form of ShowFaceColors with the same three outputs.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceColorsByRange ( cptr, in_start, in_count, out IntPtr out_types_IntPtr, out IntPtr out_rgb_colors_IntPtr, out IntPtr out_indices_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the colors defined by specified Mesh faces.
		/// </summary>
		public  bool ShowFaceColorsByList( ulong[] in_faces, out Material.Type [] out_types, out RGBColor [] out_rgb_colors, out float [] out_indices )
		{
			bool temp;
			IntPtr out_types_IntPtr;
			IntPtr out_rgb_colors_IntPtr;
			IntPtr out_indices_IntPtr;
			unsafe{ fixed ( ulong* val_in_faces = in_faces ) {
			// The face list is pinned for the call and sent as a pointer with an int length.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceColorsByList (cptr,(IntPtr)val_in_faces,in_faces.Length,out out_types_IntPtr,out out_rgb_colors_IntPtr,out out_indices_IntPtr);
			}
			}
			// The check after the fixed block means an error leaves all three out arrays
			// unassigned.
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			MaterialTypeArray out_types_MaterialTypeArray = new MaterialTypeArray (out_types_IntPtr, true);
			out_types_MaterialTypeArray.ShowArray( out out_types ) ;
			out_types_MaterialTypeArray.Dispose();
			RGBColorArray out_rgb_colors_RGBColorArray = new RGBColorArray (out_rgb_colors_IntPtr, true);
			out_rgb_colors_RGBColorArray.ShowArray( out out_rgb_colors ) ;
			out_rgb_colors_RGBColorArray.Dispose();
			FloatArray out_indices_FloatArray = new FloatArray (out_indices_IntPtr, true);
			out_indices_FloatArray.ShowArray( out out_indices ) ;
			out_indices_FloatArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the normals associated with a Mesh's faces (which appear
		/// in order).
		/// </summary>
		public  bool ShowFaceNormals( out bool [] out_validities, out Vector [] out_normals )
		{
			// Returns face normal validities and normals, read and disposed in that order.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceNormals ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the normals associated with a Mesh face range.
		/// </summary>
		public  bool ShowFaceNormalsByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out Vector [] out_normals )
		{
			// Range form of ShowFaceNormals.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceNormalsByRange ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_normals_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows normal vectors on specified Mesh faces.
		/// </summary>
		public  bool ShowFaceNormalsByList( ulong[] in_faces, out bool [] out_validities, out Vector [] out_normals )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_normals_IntPtr;
			unsafe{ fixed ( ulong* val_in_faces = in_faces ) {
			// List form, with the pointer followed by an int length.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceNormalsByList (cptr,(IntPtr)val_in_faces,in_faces.Length,out out_validities_IntPtr,out out_normals_IntPtr);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			VectorArray out_normals_VectorArray = new VectorArray (out_normals_IntPtr, true);
			out_normals_VectorArray.ShowArray( out out_normals ) ;
			out_normals_VectorArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the visibilities associated with a Mesh's faces (which appear
		/// in order).
		/// </summary>
		public  bool ShowFaceVisibilities( out bool [] out_validities, out bool [] out_visibilities )
		{
			// Returns face validities and visibilities for the whole mesh.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceVisibilities ( cptr, out IntPtr out_validities_IntPtr, out IntPtr out_visibilities_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows all the visibilities defined by a range of Mesh faces.
		/// </summary>
		public  bool ShowFaceVisibilitiesByRange( ulong  in_start, ulong  in_count, out bool [] out_validities, out bool [] out_visibilities )
		{
			// Range form of ShowFaceVisibilities.
			bool temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceVisibilitiesByRange ( cptr, in_start, in_count, out IntPtr out_validities_IntPtr, out IntPtr out_visibilities_IntPtr) ;
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Shows visibilities on specified Mesh faces.
		/// </summary>
		public  bool ShowFaceVisibilitiesByList( ulong[] in_faces, out bool [] out_validities, out bool [] out_visibilities )
		{
			bool temp;
			IntPtr out_validities_IntPtr;
			IntPtr out_visibilities_IntPtr;
			unsafe{ fixed ( ulong* val_in_faces = in_faces ) {
			// List form of the face visibility query; results come back after the face array is
			// unpinned.
			temp  = HPS_pinvoke.HPS_MeshKey_ShowFaceVisibilitiesByList (cptr,(IntPtr)val_in_faces,in_faces.Length,out out_validities_IntPtr,out out_visibilities_IntPtr);
			}
			}
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			BoolArray out_validities_BoolArray = new BoolArray (out_validities_IntPtr, true);
			out_validities_BoolArray.ShowArray( out out_validities ) ;
			out_validities_BoolArray.Dispose();
			BoolArray out_visibilities_BoolArray = new BoolArray (out_visibilities_IntPtr, true);
			out_visibilities_BoolArray.ShowArray( out out_visibilities ) ;
			out_visibilities_BoolArray.Dispose();
			return temp;
		}




		/// <summary>
		/// Edits a Mesh's Points with rectangular regions of new values.
		/// </summary>
		public  MeshKey EditMeshByReplacement( ulong  in_row_offset, ulong  in_column_offset, ulong  in_row_count, ulong  in_column_count, Point [] in_points )
		{
			// The replaced block starts at row in_row_offset and column in_column_offset and spans
			// in_row_count by in_column_count. The point count sent is the array length, so a 2 by
			// 3 block of 6 points reaches native code with 2, 3 and 6, and this method does not
			// check that 6 equals 2 times 3.
			unsafe { fixed ( Point* val_in_points = in_points ) {
			HPS_pinvoke.HPS_MeshKey_EditMeshByReplacement (cptr,in_row_offset,in_column_offset,in_row_count,in_column_count,(ulong)in_points.Length,(IntPtr)val_in_points);
			if (HPS_pinvoke.HPSPendingException.Pending) 
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			}
			// Returns this, like the other setters, so an edit can be chained with further colour
			// or normal calls.
			return this;
		}
		
	}
}
