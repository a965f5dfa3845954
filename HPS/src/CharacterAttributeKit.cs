/*
 * Wraps a native character-attribute kit behind a HandleRef held in cptr. The constructors create
 * or copy the native object and bind it with ownership. Every setter, unsetter and query forwards
 * cptr to one HPS_pinvoke call. Dispose, or the finalizer, deletes an owned native object exactly
 * once. After each native call the pending-exception flag is checked, so a native failure is
 * thrown at the call that caused it. Setters return the kit for chaining, Show methods return a
 * defined flag plus out values, equality compares attribute state natively, and the hash comes
 * from ObjectType().
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>A CharacterAttributeKit instance defines attributes on Character objects.</summary>
	public class CharacterAttributeKit : Kit
	{
		/// <summary>
		/// Binds an existing native pointer, and cMemoryOwn decides whether this wrapper deletes it
		/// on Dispose. The public constructors pass IntPtr.Zero and false here, then rebind once
		/// the native object exists.
		/// </summary>
		internal CharacterAttributeKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Dispose calls this only while cMemOwn is set, and it clears that flag first, so each
		/// owned native object reaches this at most once.
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CharacterAttributeKit_delete(cptr);
		}

		/// <summary>
		/// The finalizer runs the same Dispose path, so a kit that is never disposed still frees an
		/// owned native object when it is collected.
		/// </summary>
		~CharacterAttributeKit()
		{
			Dispose();
		}

		public override void Dispose() {
			// Locking the instance serialises overlapping Dispose calls, so the ownership test,
			// the deletion and the handle reset happen as one step.
			lock(this) {
				if (cptr.Handle != global::System.IntPtr.Zero) {
					if (cMemOwn) {
						// The flag is cleared before deleteCptr runs, so any later Dispose cannot
						// delete the same native object a second time.
						cMemOwn = false;
						deleteCptr();
					}
					// A zero HandleRef makes later Dispose calls skip this block entirely. Any
					// native call made on this kit afterwards receives a zero handle.
					cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Runs even when the handle was already zero, so a disposed kit is never
				// finalized.
				global::System.GC.SuppressFinalize(this);
				// The base class is disposed inside the same lock, after this class has released
				// its own handle.
				base.Dispose();
			}
		}

		public CharacterAttributeKit() : this(global::System.IntPtr.Zero, false)
		{
			// The native object is created first, and rebind then records its pointer with
			// ownership set to true.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CharacterAttributeKit_CharacterAttributeKit_0();
			rebind(cPtr, true);
			// The pending check comes after rebind, so if creation reports an error the returned
			// pointer is already owned here and Dispose or the finalizer still releases it.
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Construct a CharacterAttributeKit that is a copy of another CharacterAttributeKit.</summary>
		/// <param name="in_kit">The kit to copy.</param>
		public CharacterAttributeKit(CharacterAttributeKit in_kit) : this(global::System.IntPtr.Zero, false)
		{
			// A null source returns early without throwing, leaving this kit bound to a zero
			// handle with no native object.
			if (in_kit == null) return;
			// The new native object is built from in_kit's pointer. This wrapper owns only the new
			// object; in_kit keeps its own.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CharacterAttributeKit_CharacterAttributeKit_1(HPS.CharacterAttributeKit.getCPtr(in_kit, false));
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override Type ObjectType() {
			// The raw native value is cast to Type. Show compares this result with Type() to
			// decide whether a cast is needed.
			Type returnValue = (Type)HPS_pinvoke.HPS_CharacterAttributeKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Sets the attribute state of this kit to the same state as an input kit.</summary>
		/// <param name="in_kit">The kit containing the attribute state that will be copied.</param>
		public void Set(CharacterAttributeKit in_kit) {
			// Only attribute state moves. Each wrapper keeps its own native pointer, so later
			// changes to in_kit do not reach this kit.
			HPS_pinvoke.HPS_CharacterAttributeKit_Set(cptr, HPS.CharacterAttributeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Show the attribute state of this kit.</summary>
		/// <param name="out_kit">Kit into which attribute state is to be shown.</param>
		public void Show(out CharacterAttributeKit out_kit) {
			// A fresh owned kit is created on every call, so out_kit always refers to a new object
			// and never to one the caller already held.
			out_kit = new CharacterAttributeKit();
			HPS_pinvoke.HPS_CharacterAttributeKit_Show(cptr, HPS.CharacterAttributeKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// When Type() and the native ObjectType disagree, the kit goes through castObject, and
			// the result, cast back to this class, replaces out_kit.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (CharacterAttributeKit)hps.HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>Tests whether this kit has any attributes in its current KitState.</summary>
		/// <returns>True if there are no defined attributes.</returns>
		public override bool Empty() {
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		public override bool Equals(System.Object obj) {
			// Null and objects that are not CharacterAttributeKit give false. Matching objects go
			// to the typed Equals, which compares native attribute state.
			if (obj == null) return false;
			CharacterAttributeKit comp = obj as CharacterAttributeKit;
			if (comp == null) return false;
			return Equals(comp);
		}

		/// <summary>Test for equality.</summary>
		/// <param name="a">A reference.</param>
		/// <param name="b">Another reference.</param>
		/// <returns>Reference equality, unless comparing against null.</returns>
		public static bool operator == (CharacterAttributeKit a, CharacterAttributeKit b) {
			// The same reference, including both operands null, is true without any native call.
			if ((System.Object)a == (System.Object)b) return true;
			// Exactly one null operand gives false, which also keeps a.Equals from being called on
			// a null reference.
			if (((System.Object)a == null) || ((System.Object)b == null)) return false;
			// Two different kits holding the same attributes therefore compare equal here, because
			// the result comes from the native attribute comparison.
			return a.Equals(b);
		}

		/// <summary>Test for inequality.</summary>
		/// <param name="a">A reference.</param>
		/// <param name="b">Another reference.</param>
		/// <returns>Reference inequality, even if comparing against null.</returns>
		public static bool operator != (CharacterAttributeKit a, CharacterAttributeKit b) {
			// Defined as the negation of ==, so it follows the same null and attribute rules.
			return !(a == b);
		}

		/// <summary>Return an integer hash key.</summary>
		/// <returns>An integer hash key based on the kit's type.</returns>
		public override int GetHashCode() {
			//this prevents part of the prime factor from being 0
			int hash = (this.ObjectType().GetHashCode());
			// Worked example: a starting hash of 0 becomes 61 here, 549 after the next
			// line and 519 after the line after that, before the multiply.
			hash = (hash ^ 61 ^ (hash >> 16));
			// hash << 3 is hash times 8, so this line multiplies by 9, wrapping on overflow.
			hash = (hash + (hash << 3));
			hash = (hash ^ (hash >> 4));
			// unchecked lets the product wrap instead of throwing when overflow checking is
			// enabled for the build.
			hash = (unchecked(hash * (int)0x27d4eb2d));
			// This last xor-shift folds high bits into the low ones. On an int, >> is arithmetic,
			// so negative values keep their sign bits through every shift.
			hash = (hash ^ (hash >> 15));
			return hash;
		}

		/// <summary>Tests whether this kit has an equivalent attribute combination as the input kit.</summary>
		/// <param name="in_kit">Another kit to check for attribute equivalence.</param>
		/// <returns>True if the attributes are equivalent.</returns>
		public bool Equals(CharacterAttributeKit in_kit) {
			// Both Equals(object) and the == operator end here, so every equality test on kits is
			// decided by this native call.
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_Equals(cptr, HPS.CharacterAttributeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Set the font used by a Character.</summary>
		/// <param name="in_font">Font name, including style information if applicable.</param>
		public CharacterAttributeKit SetFont(string in_font) {
			// The string goes to the native call unchanged. Any rejection surfaces through the
			// pending check on the next line, before the kit is returned.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetFont(cptr, in_font);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// Returning this lets setters chain, for example kit.SetFont(f).SetSize(s, u). If one
			// call throws, the rest of the chain does not run.
			return this;
		}

		/// <summary>Set the color used by a Character.</summary>
		/// <param name="in_color">Explicit Character color, overriding the current style color.</param>
		public CharacterAttributeKit SetColor(RGBColor in_color) {
			// The two SetColor overloads use separate native entries: this one passes in_color by
			// reference, and the other passes an index by value.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetColor_0(cptr, ref in_color);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the color used by a Character.</summary>
		/// <param name="in_index">Explicit Character color index, overriding the current style color index.</param>
		public CharacterAttributeKit SetColor(System.Int32 in_index) {
			HPS_pinvoke.HPS_CharacterAttributeKit_SetColor_1(cptr, in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the size of a character, expressed in units which may be Points, World, or Local.</summary>
		/// <param name="size">Character size, in specified units.</param>
		/// <param name="units">Size units.</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetSize(float size, Text.SizeUnits units) {
			// Size and units are stored as a pair. ShowSize returns both, so the number alone is
			// meaningless without the units read with it.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetSize(cptr, size, units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the horizontal offset from character position to character origin, in specified units.  Units may be Points, World, or Local.</summary>
		/// <param name="offset">Horizontal offset from character position to the character origin, in specified units.</param>
		/// <param name="units">Offset units.</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetHorizontalOffset(float offset, Text.SizeUnits units) {
			// The offset carries its own units, separate from the units given to SetSize.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetHorizontalOffset(cptr, offset, units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the vertical offset from character position to character origin, in specified units.  Units may be Points, World, or Local.</summary>
		/// <param name="offset">Vertical offset from character position to the character origin, in specified units.</param>
		/// <param name="units">Offset units.</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetVerticalOffset(float offset, Text.SizeUnits units) {
			HPS_pinvoke.HPS_CharacterAttributeKit_SetVerticalOffset(cptr, offset, units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the rotation of the Character, and fix in place as specified.  [+/- 180]</summary>
		/// <param name="in_rotation">Rotation angle [0-360] or [+/- 180]</param>
		/// <param name="in_fixed">Fix rotation in place (after rotation, no additional changes to orientation will apply).</param>
		public CharacterAttributeKit SetRotation(System.Single in_rotation, System.Boolean in_fixed) {
			// This overload also passes the fixed flag. ShowRotation reports the angle together
			// with that flag.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetRotation_0(cptr, in_rotation, in_fixed);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the rotation of the Character.  [0 - 360]</summary>
		/// <param name="in_rotation">Rotation angle [0-360] or [+/- 180]</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetRotation(System.Single in_rotation) {
			// The one-argument overload calls its own native entry and passes no fixed flag.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetRotation_1(cptr, in_rotation);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the width scale of the Character.</summary>
		/// <param name="in_scale">Width scale.</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetWidthScale(System.Single in_scale) {
			HPS_pinvoke.HPS_CharacterAttributeKit_SetWidthScale(cptr, in_scale);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set the slant ofthe Character.  [-360 &lt; slant &lt; 360]</summary>
		/// <param name="in_slant">Slant.</param>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetSlant(System.Single in_slant) {
			HPS_pinvoke.HPS_CharacterAttributeKit_SetSlant(cptr, in_slant);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set a Character to be invisible.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetInvisible() {
			// Invisible takes no value, so ShowInvisible reports only whether it is defined.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetInvisible(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Set a Character to be omitted.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit SetOmitted() {
			// Omitted is a flag directive like invisible, and ShowOmitted likewise returns only a
			// bool.
			HPS_pinvoke.HPS_CharacterAttributeKit_SetOmitted(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the font directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetFont() {
			// Unset methods take no value and chain like the setters, with the same pending check
			// before this is returned.
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetFont(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the color directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetColor() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetColor(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the size directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetSize() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetSize(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the horizontal offset directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetHorizontalOffset() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetHorizontalOffset(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the vertical offset directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetVerticalOffset() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetVerticalOffset(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the rotation directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetRotation() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetRotation(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the width scale directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetWidthScale() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetWidthScale(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the slant directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetSlant() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetSlant(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the invisible directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetInvisible() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetInvisible(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the omitted directive.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetOmitted() {
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetOmitted(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset all aspects of this kit.</summary>
		/// <returns>This kit.</returns>
		public CharacterAttributeKit UnsetEverything() {
			// A single native call clears the whole kit, rather than a loop over the individual
			// Unset methods.
			HPS_pinvoke.HPS_CharacterAttributeKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Show the font directive contained within the kit, if defined.</summary>
		/// <param name="out_font">Font name, including style information if applicable.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowFont(out System.String out_font) {
			System.Boolean returnValue;
			System.IntPtr out_fontPtr;
			// The native side hands back a pointer to string storage, not a managed string.
			returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowFont(cptr, out out_fontPtr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// The pointer is wrapped and converted only after the pending check, so when an
			// exception is thrown the string is never read.
			InternalString converter_out_font = new InternalString(out_fontPtr, true);
			out_font = converter_out_font.ToString();
			// The converter is disposed as soon as the managed copy exists, instead of waiting for
			// finalization.
			converter_out_font.Dispose();
			return returnValue;
		}

		/// <summary>Show the color directive contained within the kit, if defined.</summary>
		/// <param name="out_color">Explicit Character color, overriding the current style color.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowColor(out RGBColor out_color) {
			// Native code writes out_color directly. If the pending check throws, the caller never
			// receives the value.
			System.Boolean returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowColor(cptr, out out_color);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the size directive contained within the kit, if defined.</summary>
		/// <param name="out_size">Character size, in specified units.</param>
		/// <param name="out_units">Size units.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public bool ShowSize(out float out_size, out HPS.Text.SizeUnits out_units) {
			// Size and units come back together, matching the pair given to SetSize.
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowSize(cptr, out out_size, out out_units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the horizontal offset directive contained within the kit, if defined.</summary>
		/// <param name="out_offset">Horizontal offset from character position to the character origin, in specified units.</param>
		/// <param name="out_units">Offset units.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public bool ShowHorizontalOffset(out float out_offset, out HPS.Text.SizeUnits out_units) {
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowHorizontalOffset(cptr, out out_offset, out out_units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the vertical offset directive contained within the kit, if defined.</summary>
		/// <param name="out_offset">Vertical offset from character position to the character origin, in specified units.</param>
		/// <param name="out_units">Offset units.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public bool ShowVerticalOffset(out float out_offset, out HPS.Text.SizeUnits out_units) {
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowVerticalOffset(cptr, out out_offset, out out_units);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the rotation directive contained within the kit, if defined.</summary>
		/// <param name="out_rotation">Rotation angle [0-360]</param>
		/// <param name="out_fixed">Fix rotation in place (after rotation, no additional changes to orientation will apply).</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public bool ShowRotation(out float out_rotation, out bool out_fixed) {
			// Returns the fixed flag beside the angle, whichever SetRotation overload was used.
			bool returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowRotation(cptr, out out_rotation, out out_fixed);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the width scale directive contained within the kit, if defined.</summary>
		/// <param name="out_scale">Width scale.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowWidthScale(out System.Single out_scale) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowWidthScale(cptr, out out_scale);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the slant directive contained within the kit, if defined.</summary>
		/// <param name="out_slant">Slant value in degrees rotated around an implicit horizontal axis.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowSlant(out System.Single out_slant) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowSlant(cptr, out out_slant);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the invisible character directive contained within the kit, if defined.</summary>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowInvisible() {
			// No out value exists for this flag directive; the bool is the whole answer.
			System.Boolean returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowInvisible(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Show the omitted character directive contained within the kit, if defined.</summary>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowOmitted() {
			System.Boolean returnValue = HPS_pinvoke.HPS_CharacterAttributeKit_ShowOmitted(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

	} // class CharacterAttributeKit
} // namespace HPS
