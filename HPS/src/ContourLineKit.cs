/*
 * Wraps a native contour-line settings kit: each method forwards to an HPS_pinvoke entry point
 * with the kit's native handle, then checks HPSPendingException.Pending and throws the stored
 * exception when the native call reported an error. Setters and Unset methods change the native
 * kit and return this, so calls can be chained. Show methods copy settings out, turning native
 * arrays into managed arrays through temporary owning wrappers that are disposed at once. A kit
 * created here owns its native object, frees it once through Dispose or the finalizer, and is
 * compared with other kits by native value.
 */
using System ;
using System.Runtime.InteropServices ;

namespace HPS
{
	public class ContourLineKit : Kit
	{
		/// <summary>
		/// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will free it.
		/// </summary>
		internal ContourLineKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_ContourLineKit_delete(cptr);
		}
		/// <summary>
		/// The finalizer goes through Dispose, so an owned native kit is still freed when the
		/// caller never disposes it.
		/// </summary>
		~ContourLineKit()
		{
			Dispose();
		}
		public override void Dispose()
		{
			lock(this)
			{
				if(cptr.Handle != IntPtr.Zero)
				{
					if(cMemOwn)
					{
						// Ownership is cleared before deleteCptr, so a later Dispose, such as from
						// the finalizer, finds nothing left to free.
						cMemOwn = false;
						deleteCptr();
					}
					// Zeroing the handle makes any further Dispose skip the native branch
					// entirely.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}
		/// <summary>
		/// Starts with a zero, unowned handle, then rebinds to a newly created native kit that this
		/// wrapper owns.
		/// </summary>
		public ContourLineKit() : this(IntPtr.Zero, false)
		{
			IntPtr cPtr = HPS_pinvoke.HPS_ContourLineKit_ContourLineKit_0();
			rebind(cPtr, true);
			// The error check comes after rebind, so the new native kit is already owned and will
			// still be freed by Dispose or the finalizer if this throws.
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		/// <summary>
		/// Copies in_kit into a new native kit; a null in_kit leaves this wrapper with a zero
		/// handle and no native object.
		/// </summary>
		public ContourLineKit(ContourLineKit in_kit) : this(IntPtr.Zero, false)
		{
			if(in_kit == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_ContourLineKit_ContourLineKit_1(getCPtr(in_kit));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public override Type ObjectType()
		{
			Type tmpRet = HPS_pinvoke.HPS_ContourLineKit_ObjectType(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		/// <summary>
		/// Returns a new wrapper that owns the native kit holding the default settings.
		/// </summary>
		public static ContourLineKit GetDefault()
		{
			ContourLineKit tmpRet = new ContourLineKit(HPS_pinvoke.HPS_ContourLineKit_GetDefault(), true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		/// <summary>
		/// Copies every setting of in_kit into this kit's native object.
		/// </summary>
		public void Set(ContourLineKit in_kit)
		{
			HPS_pinvoke.HPS_ContourLineKit_Set(cptr, getCPtr(in_kit));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		/// <summary>
		/// Creates a fresh kit for out_kit and lets the native side fill it from this kit. When its
		/// Type differs from its ObjectType, it is replaced by the object
		/// hps.HPSInternalTypeCast.castObject returns.
		/// </summary>
		public void Show(out ContourLineKit out_kit)
		{
			out_kit = new ContourLineKit();
			HPS_pinvoke.HPS_ContourLineKit_Show(cptr, getCPtr(out_kit));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			if(!(out_kit.Type() == out_kit.ObjectType()))
				out_kit = (ContourLineKit)(hps.HPSInternalTypeCast.castObject(out_kit));
		}
		public override bool Empty()
		{
			bool tmpRet = HPS_pinvoke.HPS_ContourLineKit_Empty(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		/// <summary>
		/// Returns false for null or for any object that is not a ContourLineKit; otherwise the
		/// native comparison in Equals(ContourLineKit) decides.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			if(obj == null)
				return false;
			ContourLineKit comparedObj = obj as ContourLineKit;
			if(comparedObj == null)
				return false;
			return Equals(comparedObj);
		}

		/// <summary>
		/// The same reference, including both null, is equal, and exactly one null is unequal; only
		/// then is the native comparison called.
		/// </summary>
		public static bool operator ==(ContourLineKit a, ContourLineKit b)
		{
			if(object.ReferenceEquals(a, b)) return true;
			if(((object)a == null) || ((object)b == null)) return false;
			return a.Equals(b);
		}

		public static bool operator !=(ContourLineKit a, ContourLineKit b)
		{
			return !(a == b);
		}
		/// <summary>
		/// Starts from the hash of ObjectType() and mixes its bits with xor-shifts and a multiply,
		/// so nearby values spread over the int range. The multiply wraps on overflow in an unchecked
		/// context.
		/// </summary>
		public override int GetHashCode()
		{
			int hash;
			hash = ObjectType().GetHashCode();
			hash = (hash ^ 61) ^ (hash >> 16);
			hash = hash + (hash << 3);
			hash = hash ^ (hash >> 4);
			hash = hash * 668265261;
			hash = hash ^ (hash >> 15);
			return hash;
		}
		public bool Equals(ContourLineKit in_kit)
		{
			bool tmpRet = HPS_pinvoke.HPS_ContourLineKit_Equals(cptr, getCPtr(in_kit));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		public ContourLineKit SetVisibility(bool in_state)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetVisibility(cptr, in_state);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		/// <summary>
		/// Passes an interval and offset pair; the overload below passes an explicit list of
		/// positions instead.
		/// </summary>
		public ContourLineKit SetPositions(float in_interval, float in_offset)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetPositions_0(cptr, in_interval, in_offset);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit SetPositions(float[] in_positions)
		{
			unsafe
			{
				// The array is pinned so the native call can read it in place, and its element
				// count is passed as a 64-bit value with the pointer.
				fixed(float* pin_positions = in_positions)
				{
					IntPtr in_positionsconvert0pin = new IntPtr(pin_positions);
					HPS_pinvoke.HPS_ContourLineKit_SetPositions_1(cptr, ((System.UInt64)(in_positions.Length)), in_positionsconvert0pin);
					if(HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
				}

			}
			return this;
		}
		public ContourLineKit SetColors(RGBColor[] in_colors)
		{
			unsafe
			{
				// Pinned like the positions array; the native side gets the count and a pointer to
				// the first RGBColor.
				fixed(RGBColor* pin_colors = in_colors)
				{
					IntPtr in_colorsconvert1pin = new IntPtr(pin_colors);
					HPS_pinvoke.HPS_ContourLineKit_SetColors_0(cptr, ((System.UInt64)(in_colors.Length)), in_colorsconvert1pin);
					if(HPS_pinvoke.HPSPendingException.Pending)
						throw HPS_pinvoke.HPSPendingException.Get();
				}

			}
			return this;
		}
		public ContourLineKit SetColors(RGBColor in_color)
		{
			// The color is passed by ref to the parameter's local copy, so the caller's value is
			// not touched.
			HPS_pinvoke.HPS_ContourLineKit_SetColors_1(cptr, ref in_color);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit SetPatterns(string[] in_patterns)
		{
			// The strings go over with an int count, unlike the 64-bit counts of the array
			// overloads for numbers and colors.
			HPS_pinvoke.HPS_ContourLineKit_SetPatterns_0(cptr, in_patterns, in_patterns.Length);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit SetPatterns(string in_pattern)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetPatterns_1(cptr, in_pattern);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit SetWeights(float[] in_weights, Line.SizeUnits[] in_units)
		{
			unsafe
			{
				fixed(float* pin_weights = in_weights)
				{
					IntPtr in_weightsconvert2pin = new IntPtr(pin_weights);
					// Both arrays stay pinned for the call, and only in_weights.Length is passed,
					// as one count for both arrays.
					fixed(Line.SizeUnits* pin_units = in_units)
					{
						IntPtr in_unitsconvert3pin = new IntPtr(pin_units);
						HPS_pinvoke.HPS_ContourLineKit_SetWeights_0(cptr, ((System.UInt64)(in_weights.Length)), in_weightsconvert2pin, in_unitsconvert3pin);
						if(HPS_pinvoke.HPSPendingException.Pending)
							throw HPS_pinvoke.HPSPendingException.Get();
					}

				}

			}
			return this;
		}
		public ContourLineKit SetWeights(float in_weight, Line.SizeUnits in_units)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetWeights_1_0(cptr, in_weight, in_units);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		/// <summary>
		/// Unlike the overload above, no units are passed; only the weight reaches the native side.
		/// </summary>
		public ContourLineKit SetWeights(float in_weight)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetWeights_1_1(cptr, in_weight);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit SetLighting(bool in_state)
		{
			HPS_pinvoke.HPS_ContourLineKit_SetLighting(cptr, in_state);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		/// <summary>
		/// Each Unset method removes one setting from the native kit; UnsetEverything clears all of
		/// them in one call.
		/// </summary>
		public ContourLineKit UnsetVisibility()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetVisibility(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetPositions()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetPositions(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetColors()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetColors(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetPatterns()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetPatterns(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetWeights()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetWeights(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetLighting()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetLighting(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public ContourLineKit UnsetEverything()
		{
			HPS_pinvoke.HPS_ContourLineKit_UnsetEverything(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}
		public bool ShowVisibility(out bool out_state)
		{
			// The returned bool comes straight from the native call and is separate from
			// out_state, which carries the stored value.
			bool tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowVisibility(cptr, out out_state);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		public bool ShowPositions(out ContourLine.Mode out_mode, out float[] out_positions)
		{
			bool tmpRet;
			IntPtr out_positionsconvert0pin;
			// The native call hands back a pointer to a native float array rather than a managed
			// array.
			tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowPositions(cptr, out out_mode, out out_positionsconvert0pin);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			// The wrapper takes ownership of that native array, copies it into out_positions and
			// is disposed at once, freeing the native array before returning. The exception check
			// runs first, so on error no wrapper is made.
			FloatArray out_positionsconvert0 = new FloatArray(out_positionsconvert0pin, true);
			out_positionsconvert0.ShowArray(out out_positions);
			out_positionsconvert0.Dispose();
			return tmpRet;
		}
		public bool ShowColors(out RGBColor[] out_colors)
		{
			bool tmpRet;
			IntPtr out_colorsconvert1pin;
			tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowColors(cptr, out out_colorsconvert1pin);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			RGBColorArray out_colorsconvert1 = new RGBColorArray(out_colorsconvert1pin, true);
			out_colorsconvert1.ShowArray(out out_colors);
			out_colorsconvert1.Dispose();
			return tmpRet;
		}
		public bool ShowPatterns(out string[] out_patterns)
		{
			bool tmpRet;
			IntPtr out_patternsconvert2pin;
			tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowPatterns(cptr, out out_patternsconvert2pin);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			UTF8Array out_patternsconvert2 = new UTF8Array(out_patternsconvert2pin, true);
			out_patternsconvert2.ShowArray(out out_patterns);
			out_patternsconvert2.Dispose();
			return tmpRet;
		}
		public bool ShowWeights(out float[] out_weights, out Line.SizeUnits[] out_units)
		{
			bool tmpRet;
			IntPtr out_weightsconvert3pin, out_unitsconvert4pin;
			// Weights and units come back as two separate native arrays, each converted and freed
			// by its own wrapper.
			tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowWeights(cptr, out out_weightsconvert3pin, out out_unitsconvert4pin);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			FloatArray out_weightsconvert3 = new FloatArray(out_weightsconvert3pin, true);
			out_weightsconvert3.ShowArray(out out_weights);
			out_weightsconvert3.Dispose();
			LineSizeUnitsArray out_unitsconvert4 = new LineSizeUnitsArray(out_unitsconvert4pin, true);
			out_unitsconvert4.ShowArray(out out_units);
			out_unitsconvert4.Dispose();
			return tmpRet;
		}
		public bool ShowLighting(out bool out_state)
		{
			bool tmpRet = HPS_pinvoke.HPS_ContourLineKit_ShowLighting(cptr, out out_state);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
	}
}
