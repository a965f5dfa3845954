/*
 * Keeps a set of texture options in a native kit, with a Set, an Unset and a Show for each option.
 * Setters and Unset calls return the kit so they can be chained, while each Show fills an
 * out-parameter and returns the native call's bool. Kits can be copied, overwritten wholesale with
 * Set, read whole with Show, compared through the native Equals, and started from GetDefault.
 * Every native call is followed by a pending-exception check that throws before any result is
 * used.
 */
using System;

namespace HPS
{
	public class TextureOptionsKit : Kit {
	  internal TextureOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	  }

	  protected internal override void deleteCptr() {
		HPS_pinvoke.HPS_TextureOptionsKit_delete(cptr);
	  }

	  ~TextureOptionsKit() { Dispose(); }

	  public override void Dispose() {
		lock(this) {
		  if(cptr.Handle != System.IntPtr.Zero) {
			if(cMemOwn) {
			  // The ownership flag is cleared before the delete, so re-entry through the finalizer
			  // or a later Dispose finds nothing left to free.
			  cMemOwn = false;
			  deleteCptr();
			}
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		  }
		  System.GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }


	  public TextureOptionsKit() : this(System.IntPtr.Zero, false) {
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureOptionsKit_TextureOptionsKit_0();
		// The non-owning zero-handle wrapper from the chained constructor is rebound here to a new
		// native kit that it owns.
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public TextureOptionsKit(TextureOptionsKit in_kit) : this(System.IntPtr.Zero, false) {
	  // Copying from null yields a kit on a zero handle rather than an empty native kit.
	  if(in_kit == null)
		  return;
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureOptionsKit_TextureOptionsKit_1(Object.getCPtr(in_kit));
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_TextureOptionsKit_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public static TextureOptionsKit GetDefault() {
		// The internal constructor takes the returned native pointer directly, with ownership,
		// skipping the create-then-rebind path the public constructors use.
		TextureOptionsKit ret = new TextureOptionsKit(HPS_pinvoke.HPS_TextureOptionsKit_GetDefault(), true);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public void Set(TextureOptionsKit in_kit) {
		HPS_pinvoke.HPS_TextureOptionsKit_Set(cptr, Object.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public void Show(out TextureOptionsKit out_kit) {
		// A new kit is always allocated for the native side to fill, then recast when Type and
		// ObjectType disagree, so the out value may be a more derived wrapper.
		out_kit = new TextureOptionsKit();
		HPS_pinvoke.HPS_TextureOptionsKit_Show(cptr, Object.getCPtr(out_kit));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		if ((out_kit.Type() != out_kit.ObjectType()))
		  out_kit = (TextureOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
	  }

	  /// <summary>
	  /// Emptiness is decided entirely by the native kit.
	  /// </summary>
	  public override bool Empty() {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_Empty(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public override bool Equals(object obj) {
		// Null and objects of other types return false without a native call; matching kits go on
		// to the typed Equals.
		if (obj == null) return false;
		TextureOptionsKit o = obj as TextureOptionsKit;
		if ((object) o == null) return false;
		return Equals(o);
	  }

	  public static bool operator ==(TextureOptionsKit a, TextureOptionsKit b) {
		// Reference equality comes first, so two nulls or the same instance are equal without
		// touching native code; exactly one null gives false.
		if ((object) a == (object) b) return true;
		if (((object) a == null) || ((object) b == null)) return false;
		return a.Equals(b);
	  }

	  public static bool operator !=(TextureOptionsKit a, TextureOptionsKit b) {
		// Defined as the negation of ==, so it follows the same null and reference rules.
		return !(a == b);
	  }

	  public override int GetHashCode() {
		// Equals compares kit contents natively, so the hash must not depend on the instance; it
		// starts from 0 and then scrambles its bits with xor-shifts and a multiply.
		int h = 0;
		// Starting from 0 this step gives 0x3d (61), adding h << 3 gives 61 + 488 = 549, and
		// xoring with 549 >> 4 = 34 gives 519 before the multiply and the final fold.
		h = unchecked(h ^ 0x3d ^ (h >> 16));
		h += h << 3;
		h ^= (h >> 4);
		h *= 0x27d4eb2d;
		h ^= (h >> 15);
		return h;
	  }

	  public bool Equals(TextureOptionsKit in_kit) {
		// The result comes entirely from the native comparison of the two handles.
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_Equals(cptr, Object.getCPtr(in_kit));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public TextureOptionsKit SetDecal(bool in_state) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetDecal(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetDownSampling(bool in_state) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetDownSampling(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetModulation(bool in_state) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetModulation(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// The offset is a ulong, so it cannot be negative; it is passed through without a range
	  /// check.
	  /// </summary>
	  public TextureOptionsKit SetParameterOffset(ulong in_offset) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetParameterOffset(cptr, in_offset);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// The enum value is passed to the native side as is, with no validation here.
	  /// </summary>
	  public TextureOptionsKit SetParameterizationSource(Material.Texture.Parameterization in_source) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetParameterizationSource(cptr, in_source);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetTiling(Material.Texture.Tiling in_tiling) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetTiling(cptr, in_tiling);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetInterpolationFilter(Material.Texture.Interpolation in_filter) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetInterpolationFilter(cptr, in_filter);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetDecimationFilter(Material.Texture.Decimation in_filter) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetDecimationFilter(cptr, in_filter);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit SetTransformMatrix(MatrixKit in_transform) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetTransformMatrix(cptr, MatrixKit.getCPtr(in_transform));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// min and max are passed in the order given, with no managed check that min does not exceed
	  /// max.
	  /// </summary>
	  public TextureOptionsKit SetValueScale(float in_min, float in_max) {
		HPS_pinvoke.HPS_TextureOptionsKit_SetValueScale(cptr, in_min, in_max);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// Each Unset clears only its own option and returns the kit for chaining.
	  /// </summary>
	  public TextureOptionsKit UnsetDecal() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetDecal(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetDownSampling() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetDownSampling(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetModulation() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetModulation(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetParameterOffset() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetParameterOffset(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetParameterizationSource() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetParameterizationSource(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetTiling() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetTiling(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetInterpolationFilter() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetInterpolationFilter(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetDecimationFilter() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetDecimationFilter(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetTransformMatrix() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetTransformMatrix(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetValueScale() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetValueScale(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureOptionsKit UnsetEverything() {
		HPS_pinvoke.HPS_TextureOptionsKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// Both the out value and the returned bool come straight from the native call.
	  /// </summary>
	  public bool ShowDecal(out bool out_state) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowDecal(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowDownSampling(out bool out_state) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowDownSampling(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowModulation(out bool out_state) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowModulation(cptr, out out_state);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowParameterOffset(out ulong out_offset) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowParameterOffset(cptr, out out_offset);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  /// <summary>
	  /// Enum out-values are marshaled directly from the native call, with no mapping on the
	  /// managed side.
	  /// </summary>
	  public bool ShowParameterizationSource(out Material.Texture.Parameterization out_source) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowParameterizationSource(cptr, out out_source);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowTiling(out Material.Texture.Tiling out_tiling) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowTiling(cptr, out out_tiling);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowInterpolationFilter(out Material.Texture.Interpolation out_filter) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowInterpolationFilter(cptr, out out_filter);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowDecimationFilter(out Material.Texture.Decimation out_filter) {
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowDecimationFilter(cptr, out out_filter);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowTransformMatrix(out MatrixKit out_transform) {
		// A new MatrixKit is allocated before the call, so out_transform is never null, whatever
		// the bool result.
		out_transform = new MatrixKit();
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowTransformMatrix(cptr, MatrixKit.getCPtr(out_transform));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowValueScale(out float out_min, out float out_max) {
		// Both bounds come back from one native call, in the same min, max order that
		// SetValueScale takes.
		bool ret = HPS_pinvoke.HPS_TextureOptionsKit_ShowValueScale(cptr, out out_min, out out_max);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	}
}
