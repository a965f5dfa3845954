using System;

namespace HPS
{
	/// <summary>
	/// <para>
	/// Controls model space culling.
	/// </para>
	/// <para>
	/// Culling avoids drawing geometry that do not subtend a required extent or meet certain geometric criteria.
	/// During draw traversal, any geometry that meets all culling criteria will have its extents tested against the active camera and frustum planes associated with the current view.
	/// If the transformed extents are determined to lie completely outside of those planes the geometry is not drawn.
	/// </para>
	/// </summary>
	/// <remarks>
	/// HPS::CullingKit and HPS::CullingControl are similar, except that HPS::CullingKit globally affects all draws using the HPS::CullingKit, but HPS::CullingControl affects only one HPS::SegmentKey at a time. 
	/// Using HPS::CullingKit is faster because option changes can be communicated globally. 
	/// This is especially true with HPS::SceneTreeKeys that have a lot of sub-segments.
	/// </remarks>
	/// <example>
	/// <code>
	/// HPS::CullingKit culling_options;
	/// culling_options.SetExtent (true, 1);
	/// </code>
	/// </example>
	/// <see cref="CullingControl"/>
	/// <seealso cref="Culling.Face"/>
	public class CullingKit : Kit
	{
		internal CullingKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

		protected internal override void deleteCptr() { HPS_pinvoke.HPS_CullingKit_delete(cptr); }

		/// <summary>
		/// <para>
		/// Our base class is HPS::Kit, for generic kit operations.
		/// </para>
		/// <para>
		/// An HPS::CullingKit can be attached to an HPS::Canvas, HPS::Pane, HPS::View, HPS::SegmentKey (using an HPS::Control), and HPS::GeometryKey (using an HPS::Control). 
		/// The kit is both populated by queries and acted upon to assign display options, which impact model space culling.
		/// </para>
		/// </summary>
		/// <returns>A new HPS::CullingKit.</returns>
		public CullingKit() : this(System.IntPtr.Zero, false)
		{
			System.IntPtr tmp = HPS_pinvoke.HPS_CullingKit_CullingKit_0();
			rebind(tmp, true);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }

		}

		/// <summary>
		/// <para>
		/// Our base class is HPS::Kit, for generic kit operations.
		/// </para>
		/// <para>
		/// An HPS::CullingKit can be attached to an HPS::Canvas, HPS::Pane, HPS::View, HPS::SegmentKey (using an HPS::Control), and HPS::GeometryKey (using an HPS::Control). 
		/// The kit is both populated by queries and acted upon to assign display options, which impact model space culling.
		/// </para>
		/// </summary>
		/// <param name="in_kit">Another object of this type.</param>
		/// <returns>A new HPS::CullingKit.</returns>
		/// <remarks>
		/// We create a copy of another HPS::CullingKit.
		/// </remarks>
		public CullingKit(CullingKit in_kit) : this(System.IntPtr.Zero, false)
		{
			if (in_kit == (HPS.CullingKit) null)
				return;
			System.IntPtr tmp = HPS_pinvoke.HPS_CullingKit_CullingKit_1(Object.getCPtr(in_kit, false));
			rebind(tmp, true);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }

		}
		~CullingKit() { Dispose(); }

		/// <summary>
		/// Releases all managed and unmanaged resources held by an instance of this object.
		/// </summary>
		/// <returns>None</returns>
		public override void Dispose()
		{
			lock(this)
			{
				if(cptr.Handle != System.IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public override Type ObjectType() { Type ret = HPS_pinvoke.HPS_CullingKit_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }

		/// <summary>
		/// Creates a kit that holds the default values for all of this class' options.
		/// </summary>
		/// <returns>A new default HPS::CullingKit that includes all of this class' options.</returns>
		/// <example>
		/// <code>
		/// HPS::CullingKit culling_kit (HPS::CullingKit::GetDefault ());
		/// culling_kit.SetExtent (true, 1);
		/// </code>
		/// </example>
		public new static CullingKit GetDefault() { CullingKit ret = new CullingKit(HPS_pinvoke.HPS_CullingKit_GetDefault(), true);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }

		/// <summary>
		/// This takes the settings as specified by the HPS::CullingKit passed in and applies them to the current HPS::CullingKit.
		/// </summary>
		/// <param name="in_kit">The HPS::CullingKit that holds our values.</param>
		/// <returns>None</returns>
		public void Set(CullingKit in_kit) { HPS_pinvoke.HPS_CullingKit_Set(cptr, Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); } }

		/// <summary>
		/// <para>
		/// This method copies all settings controlled by HPS::CullingKit into a new kit returned through the out parameter.
		/// </para>
		/// </summary>
		/// <param name="out_kit">The HPS::CullingKit to fill.</param>
		public void Show(out CullingKit out_kit) { out_kit = new CullingKit();
			HPS_pinvoke.HPS_CullingKit_Show(cptr, Object.getCPtr(out_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); } if (!(out_kit.Type() == out_kit.ObjectType()))
 out_kit = (CullingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }

		/// <summary>
		/// <para>
		/// An HPS::CullingKit is empty if it does not have any of its options set.
		/// </para>
		/// <para>
		/// This operation only considers directly-set options.
		/// In other words, if an HPS::CullingKit is completely populated only through a call to HPS::CullingKit::GetDefault, this operation will return true, because the kit still is logically empty.
		/// </para>
		/// <para>
		/// For generic methods, see HPS::Kit::GetDefault and HPS::Kit::IsEmpty.
		/// </para>
		/// </summary>
		/// <returns>Whether or not the HPS::CullingKit is empty.</returns>
		public override bool Empty() { bool ret = HPS_pinvoke.HPS_CullingKit_Empty(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		public override bool Equals(object obj) { if (obj == null) return false; CullingKit temp = obj as CullingKit; if ((object)temp == null) return false; return Equals(temp); }
		public static bool operator ==(CullingKit a, CullingKit b) { if ((object)a == (object)b) return true; if ((object)a == null || (object)b == null) return false; return (a.Equals(b)); }
		public static bool operator !=(CullingKit a, CullingKit b) { return !(a == b); }
		public override int GetHashCode() { int hash; hash = ObjectType().GetHashCode(); hash = unchecked(hash ^ 61 ^ (hash >> 16)); hash = unchecked(hash + (hash << 3)); hash = unchecked(hash ^ (hash >> 4)); hash = unchecked(hash * 668265261); hash = unchecked(hash ^ (hash >> 15)); return hash; }

		/// <summary>
		/// Checks whether the HPS::CullingKit passed in is logically identical to this HPS::CullingKit.
		/// </summary>
		/// <param name="in_kit">Another object of this type.</param>
		/// <returns>Whether the HPS::CullingKit passed in is logically identical to our HPS::CullingKit.</returns>
		public bool Equals(CullingKit in_kit) { bool ret = HPS_pinvoke.HPS_CullingKit_Equals(cptr, Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }






		/// <summary>
		/// <para>
		/// Any geometry that is more than a certain number of pixels in extent will not have its extents tested against the active camera and frustum planes associated with the current view. 
		/// This is the deferral extent for culling because every once in a while you want to grow out of being invisible. 
		/// If the deferral extent is less than or equal to the extent, then all geometry will have its extents tested against the camera and frustum planes.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling deferral by extent is enabled or disabled.</param>
		/// <param name="in_pixels">The deferral extent in pixels.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetDeferralExtent(bool in_state, uint in_pixels) { HPS_pinvoke.HPS_CullingKit_SetDeferralExtent_0(cptr, in_state, in_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that is more than a certain number of pixels in extent will not have its extents tested against the active camera and frustum planes associated with the current view. 
		/// This is the deferral extent for culling because every once in a while you want to grow out of being invisible. 
		/// If the deferral extent is less than or equal to the extent, then all geometry will have its extents tested against the camera and frustum planes.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_pixels">The deferral extent in pixels.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetDeferralExtent(uint in_pixels) { HPS_pinvoke.HPS_CullingKit_SetDeferralExtent_1(cptr, in_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Any geometry that is larger than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by extent is enabled or disabled.</param>
		/// <param name="in_pixels">The culling extent in pixels.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetExtent(bool in_state, uint in_pixels) { HPS_pinvoke.HPS_CullingKit_SetExtent_0(cptr, in_state, in_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that is larger than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the arguments that were supplied to the prior call.
		/// </para>
		/// </summary>
		/// <param name="in_pixels">The culling extent in pixels.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetExtent(uint in_pixels) { HPS_pinvoke.HPS_CullingKit_SetExtent_1(cptr, in_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Enables a culling criterion based on back-faces.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether or not to cull back-faces.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetBackFace(bool in_state) { HPS_pinvoke.HPS_CullingKit_SetBackFace(cptr, in_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Enables a culling criterion based on the facing direction of certain geometry.
		/// </para>
		/// <para>
		/// For example: HPS::Culling::Face::Front means that only geometry in the point-set, area-set, polygon-set, line-set, disjoint-line-set, and text that face the camera will be drawn. 
		/// If those entities are front-facing, then they will be drawn; so long as they also meet the other culling criteria. 
		/// If those entities are back-facing, then they will not be drawn, even when they meet the other culling criteria.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Which faces to draw.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetFace(Culling.Face in_state) { HPS_pinvoke.HPS_CullingKit_SetFace(cptr, in_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by vector is enabled or disabled.</param>
		/// <param name="in_vector">The direction in which the camera and frustum planes should be biased.</param>
		/// <param name="in_tolerance_degrees">The angular tolerance in degrees within which geometry is culled.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVector(bool in_state, Vector in_vector, float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingKit_SetVector_0(cptr, in_state, ref in_vector, in_tolerance_degrees);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the arguments that were supplied to the prior call.
		/// </para>
		/// </summary>
		/// <param name="in_vector">The direction in which the camera and frustum planes should be biased.</param>
		/// <param name="in_tolerance_degrees">The angular tolerance in degrees within which geometry is culled.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVector(Vector in_vector, float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingKit_SetVector_1(cptr, ref in_vector, in_tolerance_degrees);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by vector is enabled or disabled.</param>
		/// <param name="in_vector">The direction in which the camera and frustum planes should be biased.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVector(bool in_state, Vector in_vector) { HPS_pinvoke.HPS_CullingKit_SetVector_2_0(cptr, in_state, ref in_vector);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the value that was supplied to a prior call to HPS::CullingKit::SetVectorTolerance, or the default value of 0.0f.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by vector is enabled or disabled.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVector(bool in_state) { HPS_pinvoke.HPS_CullingKit_SetVector_2_1(cptr, in_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// <para>
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the arguments that were supplied to the prior call.
		/// </para>
		/// </summary>
		/// <param name="in_vector">The direction in which the camera and frustum planes should be biased.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVector(Vector in_vector) { HPS_pinvoke.HPS_CullingKit_SetVector_3(cptr, ref in_vector);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// This is the angular tolerance in degrees within which geometry is culled when you use Culling::Criteria::Vector.
		/// </para>
		/// <para>
		/// The default value is 0.0f.
		/// </para>
		/// </summary>
		/// <param name="in_tolerance_degrees">The new tolerance.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVectorTolerance(float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingKit_SetVectorTolerance(cptr, in_tolerance_degrees);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry. 
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by frustum is enabled or disabled.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetFrustum(bool in_state) { HPS_pinvoke.HPS_CullingKit_SetFrustum(cptr, in_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the volume the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry. 
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by volume is enabled or disabled.</param>
		/// <param name="in_volume">The culling volume, specified as a parallelepiped.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVolume(bool in_state, SimpleCuboid in_volume) { HPS_pinvoke.HPS_CullingKit_SetVolume_0_0(cptr, in_state, ref in_volume);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the volume the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry. 
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the argument that was supplied to the prior call.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by volume is enabled or disabled.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVolume(bool in_state) { HPS_pinvoke.HPS_CullingKit_SetVolume_0_1(cptr, in_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the volume the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry. 
		/// In the default scheme, any geometry underneath a reference will not be culled, if the reference itself does not meet the culling criteria.
		/// </para>
		/// <para>
		/// This version of this method will use the active culling state.
		/// </para>
		/// </summary>
		/// <param name="in_volume">The culling volume, specified as a parallelepiped.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetVolume(SimpleCuboid in_volume) { HPS_pinvoke.HPS_CullingKit_SetVolume_1(cptr, ref in_volume);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain distance away from the camera will not be drawn.
		/// </para>
		/// <para>
		/// This might be useful if you have geometry that is so far away it should not be drawn. 
		/// This is also very useful if you are going to put a fog mapping in place because the distance culling will hide geometry beyond the fog's drawing distance.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by distance is enabled or disabled.</param>
		/// <param name="in_max_distance">The distance, in world-space, beyond which geometry will not be drawn.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetDistance(bool in_state, float in_max_distance) { HPS_pinvoke.HPS_CullingKit_SetDistance_0(cptr, in_state, in_max_distance);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }

		/// <summary>
		/// <para>
		/// Any geometry more than a certain distance away from the camera will not be drawn.
		/// </para>
		/// <para>
		/// This might be useful if you have geometry that is so far away it should not be drawn. 
		/// This is also very useful if you are going to put a fog mapping in place because the distance culling will hide geometry beyond the fog's drawing distance.
		/// </para>
		/// <para>
		/// This version of this method will use the argument that was supplied to the prior call.
		/// </para>
		/// </summary>
		/// <param name="in_max_distance">The distance, in world-space, beyond which geometry will not be drawn.</param>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit SetDistance(float in_max_distance) { HPS_pinvoke.HPS_CullingKit_SetDistance_1(cptr, in_max_distance);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }




		/// <summary>
		/// This resets Culling::Kit::SetDeferralExtent back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetDeferralExtent() { HPS_pinvoke.HPS_CullingKit_UnsetDeferralExtent(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetExtent back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetExtent() { HPS_pinvoke.HPS_CullingKit_UnsetExtent(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetBackFace back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetBackFace() { HPS_pinvoke.HPS_CullingKit_UnsetBackFace(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetFace back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetFace() { HPS_pinvoke.HPS_CullingKit_UnsetFace(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetVector back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetVector() { HPS_pinvoke.HPS_CullingKit_UnsetVector(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetVectorTolerance back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetVectorTolerance() { HPS_pinvoke.HPS_CullingKit_UnsetVectorTolerance(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetFrustum back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetFrustum() { HPS_pinvoke.HPS_CullingKit_UnsetFrustum(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetVolume back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetVolume() { HPS_pinvoke.HPS_CullingKit_UnsetVolume(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Kit::SetDistance back to its default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetDistance() { HPS_pinvoke.HPS_CullingKit_UnsetDistance(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets all Culling::Kit settings to their default.
		/// </summary>
		/// <returns>The HPS::CullingKit object.</returns>
		public CullingKit UnsetEverything() { HPS_pinvoke.HPS_CullingKit_UnsetEverything(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }






		/// <summary>
		/// <para>
		/// Any geometry that is more than a certain number of pixels in extent will not have its extents tested against the active camera and frustum planes associated with the current view. 
		/// This is the deferral extent for culling because every once in a while you want to grow out of being invisible. 
		/// If the deferral extent is less than or equal to the extent, then all geometry will be tested against the camera and frustum planes.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling deferral by extent is enabled or disabled.</param>
		/// <param name="out_pixels">The deferral extent in pixels.</param>
		/// <returns>True if at least one culling deferral extent was found.</returns>
		public bool ShowDeferralExtent(out bool out_state, out uint out_pixels) { var ret = HPS_pinvoke.HPS_CullingKit_ShowDeferralExtent(cptr, out out_state, out out_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry that is larger than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by extent is enabled or disabled.</param>
		/// <param name="out_pixels">The culling extent in pixels.</param>
		/// <returns>True if at least one culling extent was found.</returns>
		public bool ShowExtent(out bool out_state, out uint out_pixels) { var ret = HPS_pinvoke.HPS_CullingKit_ShowExtent(cptr, out out_state, out out_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Enables a culling criterion based on back-faces.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether or not to cull backfaces.</param>
		/// <returns>True if culling backface criteria were found.</returns>
		public bool ShowBackFace(out bool out_state) { var ret = HPS_pinvoke.HPS_CullingKit_ShowBackFace(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Enables a culling criterion based on the facing direction of certain geometry.
		/// </para>
		/// <para>
		/// For example: HPS::Culling::Face::Front means that only geometry in the point-set, area-set, polygon-set, line-set, disjoint-line-set, and text that face the camera will be drawn. 
		/// If those entities are front-facing, then they will be drawn; so long as they also meet the other culling criteria. 
		/// If those entities are back-facing, then they will not be drawn, even when they meet the other culling criteria.
		/// </para>
		/// </summary>
		/// <param name="out_state">Which faces to draw.</param>
		/// <returns>True if front-face or back-face criteria were found.</returns>
		public bool ShowFace(out Culling.Face out_state) { var ret = HPS_pinvoke.HPS_CullingKit_ShowFace(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry that has extents with each point rotated to each of the vertex normals and more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If the transformed extents are determined to lie completely outside of the planes the geometry is not drawn.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by vector is enabled or disabled.</param>
		/// <param name="out_vector">The direction in which the camera and frustum planes should be biased.</param>
		/// <returns>True if a culling vector was found.</returns>
		public bool ShowVector(out bool out_state, out Vector out_vector) { var ret = HPS_pinvoke.HPS_CullingKit_ShowVector(cptr, out out_state, out out_vector);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// This is the angular tolerance in degrees within which geometry is culled when you use Culling::Criteria::Vector.
		/// </summary>
		/// <param name="out_tolerance_degrees">The current tolerance.</param>
		/// <returns>True if at least one culling vector tolerance was found.</returns>
		public bool ShowVectorTolerance(out float out_tolerance_degrees) { var ret = HPS_pinvoke.HPS_CullingKit_ShowVectorTolerance(cptr, out out_tolerance_degrees);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by frustum is enabled or disabled.</param>
		/// <returns>True if culling by frustum criteria were found.</returns>
		public bool ShowFrustum(out bool out_state) { var ret = HPS_pinvoke.HPS_CullingKit_ShowFrustum(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extents tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the volume the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by volume is enabled or disabled.</param>
		/// <param name="out_volume">The culling volume, specified as a parallelepiped.</param>
		/// <returns>True if culling by volume criteria were found.</returns>
		public bool ShowVolume(out bool out_state, out SimpleCuboid out_volume) { var ret = HPS_pinvoke.HPS_CullingKit_ShowVolume(cptr, out out_state, out out_volume);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain distance away from the camera will not be drawn.
		/// </para>
		/// <para>
		/// This might be useful if you have geometry that is so far away it should not be drawn. 
		/// This is also very useful if you are going to put a fog mapping in place because the distance culling will hide geometry beyond the fog's drawing distance.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by distance is enabled or disabled.</param>
		/// <param name="out_max_distance">The distance, in world-space, beyond which geometry will not be drawn.</param>
		/// <returns>True if at least one distance culling setting is found.</returns>
		public bool ShowDistance(out bool out_state, out float out_max_distance) { var ret = HPS_pinvoke.HPS_CullingKit_ShowDistance(cptr, out out_state, out out_max_distance);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }

	}

}
