using System;

namespace HPS
{
	/// <summary>
	/// Controls model space culling for a Segment subsegment.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Culling avoids drawing geometry that do not subtend a required extent or meet certain geometric criteria.
	/// </para>
	/// <para>
	/// During draw traversal, any geometry that meets all culling criteria will have its extents tested against the active camera and frustum planes associated with the current view. 
	/// If the transformed extents are determined to lie completely outside of those planes the geometry is not drawn.
	/// </para>
	/// <para>
	/// HPS::CullingControl and HPS::CullingKit are similar, except that HPS::CullingControl affects only one HPS::SegmentKey at a time. 
	/// Using HPS::CullingControl is not as fast because option changes must be communicated individually for each HPS::SegmentKey.
	/// </para>
	/// </remarks>
	/// <example>
	/// <code>
	/// HPS::CullingControl gear_culling (hops.GetSegmentKey ());
	/// gear_culling.SetBackFace (true).UnsetBackFace ();
	/// </code>
	/// </example>
	/// <see cref="CullingKit"/>
	/// <see cref="Culling.Face"/>
	public class CullingControl : Control
	{
		internal CullingControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

		protected internal override void deleteCptr() { HPS_pinvoke.HPS_CullingControl_delete(cptr); }

		/// <summary>
		/// <para>
		/// We capture HPS::CullingControl settings that are in effect for a given HPS::SegmentKey.
		/// </para>
		/// <para>
		/// We recommend that a new HPS::CullingControl be created per execute to ensure that new and deleted HPS::Segment are properly accounted for. 
		/// However, because the HPS::SegmentKey is weakly referenced by the HPS::CullingControl, the HPS::SegmentKey may become non-existent over the lifetime of this HPS::CullingControl. 
		/// In this case, calls to derived member functions on an HPS::CullingControl return a default value.
		/// </para>
		/// </summary>
		/// <param name="in_seg">The segment on which to operate.</param>
		/// <returns>A new HPS::CullingControl.</returns>
		public CullingControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false)
		{
			if ((Key)in_seg == (Key)null)
				return;
			System.IntPtr tmp = HPS_pinvoke.HPS_CullingControl_CullingControl_0(Object.getCPtr(in_seg, false));
			rebind(tmp, true);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }

		}

		/// <summary>
		/// <para>
		/// We capture HPS::CullingControl settings that are in effect for a given HPS::SegmentKey.
		/// </para>
		/// <para>
		/// We recommend that a new HPS::CullingControl be created per execute to ensure that new and deleted HPS::Segment are properly accounted for. 
		/// However, because the HPS::SegmentKey is weakly referenced by the HPS::CullingControl, the HPS::SegmentKey may become non-existent over the lifetime of this HPS::CullingControl. 
		/// In this case, calls to derived member functions on an HPS::CullingControl return a default value.
		/// </para>
		/// </summary>
		/// <param name="in_that">Another object of this type.</param>
		/// <returns>A new HPS::CullingControl.</returns>
		/// <remarks>
		/// We create a copy of another HPS::CullingControl.
		/// </remarks>
		public CullingControl(CullingControl in_that) : this(System.IntPtr.Zero, false)
		{
			if (in_that == null)
				return;
			System.IntPtr tmp = HPS_pinvoke.HPS_CullingControl_CullingControl_1(Object.getCPtr(in_that, false));
			rebind(tmp, true);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }

		}
		~CullingControl() { Dispose(); }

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

		public override Type Type() { Type ret = HPS_pinvoke.HPS_CullingControl_Type(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }

		public override Type ObjectType() { Type ret = HPS_pinvoke.HPS_CullingControl_ObjectType(cptr);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetDeferralExtent(bool in_state, uint in_pixels) { HPS_pinvoke.HPS_CullingControl_SetDeferralExtent_0(cptr, in_state, in_pixels);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetDeferralExtent(uint in_pixels) { HPS_pinvoke.HPS_CullingControl_SetDeferralExtent_1(cptr, in_pixels);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetExtent(bool in_state, uint in_pixels) { HPS_pinvoke.HPS_CullingControl_SetExtent_0(cptr, in_state, in_pixels);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetExtent(uint in_pixels) { HPS_pinvoke.HPS_CullingControl_SetExtent_1(cptr, in_pixels);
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
		/// <param name="in_state">Whether or not to cull backfaces.</param>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetBackFace(bool in_state) { HPS_pinvoke.HPS_CullingControl_SetBackFace(cptr, in_state);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetFace(Culling.Face in_state) { HPS_pinvoke.HPS_CullingControl_SetFace(cptr, in_state);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVector(bool in_state, Vector in_vector, float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingControl_SetVector_0(cptr, in_state, ref in_vector, in_tolerance_degrees);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVector(Vector in_vector, float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingControl_SetVector_1(cptr, ref in_vector, in_tolerance_degrees);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVector(bool in_state, Vector in_vector) { HPS_pinvoke.HPS_CullingControl_SetVector_2_0(cptr, in_state, ref in_vector);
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
		/// This version of this method will use the value that was supplied to a prior call to HPS::CullingControl::SetVectorTolerance, or the default value of 0.0f.
		/// </para>
		/// </summary>
		/// <param name="in_state">Whether culling by vector is enabled or disabled.</param>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVector(bool in_state) { HPS_pinvoke.HPS_CullingControl_SetVector_2_1(cptr, in_state);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVector(Vector in_vector) { HPS_pinvoke.HPS_CullingControl_SetVector_3(cptr, ref in_vector);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVectorTolerance(float in_tolerance_degrees) { HPS_pinvoke.HPS_CullingControl_SetVectorTolerance(cptr, in_tolerance_degrees);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetFrustum(bool in_state) { HPS_pinvoke.HPS_CullingControl_SetFrustum(cptr, in_state);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVolume(bool in_state, SimpleCuboid in_volume) { HPS_pinvoke.HPS_CullingControl_SetVolume_0_0(cptr, in_state, ref in_volume);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVolume(bool in_state) { HPS_pinvoke.HPS_CullingControl_SetVolume_0_1(cptr, in_state);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetVolume(SimpleCuboid in_volume) { HPS_pinvoke.HPS_CullingControl_SetVolume_1(cptr, ref in_volume);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetDistance(bool in_state, float in_max_distance) { HPS_pinvoke.HPS_CullingControl_SetDistance_0(cptr, in_state, in_max_distance);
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
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl SetDistance(float in_max_distance) { HPS_pinvoke.HPS_CullingControl_SetDistance_1(cptr, in_max_distance);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetDeferralExtent back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetDeferralExtent() { HPS_pinvoke.HPS_CullingControl_UnsetDeferralExtent(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetExtent back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetExtent() { HPS_pinvoke.HPS_CullingControl_UnsetExtent(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetBackFace back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetBackFace() { HPS_pinvoke.HPS_CullingControl_UnsetBackFace(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetFace back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetFace() { HPS_pinvoke.HPS_CullingControl_UnsetFace(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetVector back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetVector() { HPS_pinvoke.HPS_CullingControl_UnsetVector(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetVectorTolerance back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetVectorTolerance() { HPS_pinvoke.HPS_CullingControl_UnsetVectorTolerance(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetFrustum back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetFrustum() { HPS_pinvoke.HPS_CullingControl_UnsetFrustum(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetVolume back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetVolume() { HPS_pinvoke.HPS_CullingControl_UnsetVolume(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets Culling::Control::SetDistance back to its default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetDistance() { HPS_pinvoke.HPS_CullingControl_UnsetDistance(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return this; }



		/// <summary>
		/// This resets all Culling::Control settings to their default.
		/// </summary>
		/// <returns>The HPS::CullingControl object.</returns>
		public CullingControl UnsetEverything() { HPS_pinvoke.HPS_CullingControl_UnsetEverything(cptr);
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
		public bool ShowDeferralExtent(out bool out_state, out uint out_pixels) { var ret = HPS_pinvoke.HPS_CullingControl_ShowDeferralExtent(cptr, out out_state, out out_pixels);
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
		public bool ShowExtent(out bool out_state, out uint out_pixels) { var ret = HPS_pinvoke.HPS_CullingControl_ShowExtent(cptr, out out_state, out out_pixels);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Enables a culling criterion based on back-faces.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether or not to cull backfaces.</param>
		/// <returns>True if culling backface criteria were found.</returns>
		public bool ShowBackFace(out bool out_state) { var ret = HPS_pinvoke.HPS_CullingControl_ShowBackFace(cptr, out out_state);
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
		public bool ShowFace(out Culling.Face out_state) { var ret = HPS_pinvoke.HPS_CullingControl_ShowFace(cptr, out out_state);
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
		public bool ShowVector(out bool out_state, out Vector out_vector) { var ret = HPS_pinvoke.HPS_CullingControl_ShowVector(cptr, out out_state, out out_vector);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// This is the angular tolerance in degrees within which geometry is culled when you use Culling::Criteria::Vector.
		/// </summary>
		/// <param name="out_tolerance_degrees">The current tolerance.</param>
		/// <returns>True if at least one culling vector tolerance was found.</returns>
		public bool ShowVectorTolerance(out float out_tolerance_degrees) { var ret = HPS_pinvoke.HPS_CullingControl_ShowVectorTolerance(cptr, out out_tolerance_degrees);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }



		/// <summary>
		/// <para>
		/// Any geometry more than a certain number of pixels in extent will have its extent tested against the active camera and frustum planes associated with the current view. 
		/// If those extents are determined to lie completely outside of the planes the geometry will be culled and not drawn.
		/// </para>
		/// <para>
		/// This is very useful if you have really, really off-center geometry.
		/// </para>
		/// </summary>
		/// <param name="out_state">Whether culling by frustum is enabled or disabled.</param>
		/// <returns>True if culling by frustum criteria were found.</returns>
		public bool ShowFrustum(out bool out_state) { var ret = HPS_pinvoke.HPS_CullingControl_ShowFrustum(cptr, out out_state);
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
		public bool ShowVolume(out bool out_state, out SimpleCuboid out_volume) { var ret = HPS_pinvoke.HPS_CullingControl_ShowVolume(cptr, out out_state, out out_volume);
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
		public bool ShowDistance(out bool out_state, out float out_max_distance) { var ret = HPS_pinvoke.HPS_CullingControl_ShowDistance(cptr, out out_state, out out_max_distance);
		if (HPS_pinvoke.HPSPendingException.Pending) {
 throw HPS_pinvoke.HPSPendingException.Get(); }  return ret; }

	}

}
