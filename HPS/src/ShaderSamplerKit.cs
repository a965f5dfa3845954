/*
 * Holds a native set of sampler options covering filtering, anisotropy, level of detail, edge
 * addressing, border colour and a name; each option can be set, unset or read back. Setters and
 * unsetters return this so calls chain, as in new
 * ShaderSamplerKit().SetMinFilter(Shader.Sampler.Filter.Linear).SetWidthAddress(Shader.Sampler.AddressMode.ClampToBorder).SetBorderColor(Shader.Sampler.BorderColor.OpaqueWhite).
 * Getters return the native call's bool and write the option through an out parameter. Equality is
 * decided by a native comparison, and the hash is mixed from ObjectType().
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// This Kit supports assigning sampling attributes for textures in shaders.
///
/// A texture allows for larger or more frequently overlaid images for shaders.
/// </summary>
public class ShaderSamplerKit : Kit
{

	internal ShaderSamplerKit(IntPtr cPtr, bool cMemoryOwn):base(cPtr, cMemoryOwn) 
	 { 
	 } 
  
	/// <summary>
	/// Disposal frees this object with the sampler kit's own delete call.
	/// </summary>
	protected internal override void deleteCptr () 
	 {
		HPS_pinvoke.HPS_ShaderSamplerKit_delete (cptr); 
	 }

	~ShaderSamplerKit() 
	 {
		 Dispose();
	 }
	
	public override void Dispose()
		 { 
		lock(this)
		 {  
			if (cptr.Handle != IntPtr.Zero)
			  { 
				if (cMemOwn)
				  {
					cMemOwn = false; 

					deleteCptr();
				  }

			  cptr = new HandleRef(null, IntPtr.Zero);
			  } 

			GC.SuppressFinalize(this);
			// Runs after this wrapper's handle has been reset and its ownership cleared.
			base.Dispose();
		 }
	 }

/// <summary>
/// Default constructor
/// </summary>
public ShaderSamplerKit() : this (IntPtr.Zero, false)
	 {

		IntPtr ret = HPS_pinvoke.HPS_ShaderSamplerKit_ShaderSamplerKit_0  ();
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderSamplerKit(ShaderSamplerKit in_kit) : this (IntPtr.Zero, false)
	 {
		// A null source yields an empty, non-owning wrapper.
		if (in_kit == null)
			return; 
		IntPtr ret = HPS_pinvoke.HPS_ShaderSamplerKit_ShaderSamplerKit_1  ( Object.getCPtr(in_kit, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// e.g. Type.ShaderSamplerKit
/// </summary>
public override Type ObjectType () 
	 {
		Type ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ObjectType (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Set this Type equal to another
/// </summary>
public void Set ( ShaderSamplerKit in_kit )
	 {
		 // Set writes into the existing native kit instead of rebinding, so this wrapper keeps its
		 // pointer and ownership.
		 HPS_pinvoke.HPS_ShaderSamplerKit_Set (cptr,  Object.getCPtr(in_kit, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy the kit and store the copy inside out_kit.
/// </summary>
public void Show ( out ShaderSamplerKit out_kit )
	 {
		// The output kit gets its own native object before the native call fills it, so it does
		// not share this kit's pointer.
		out_kit = new ShaderSamplerKit(); 
		 HPS_pinvoke.HPS_ShaderSamplerKit_Show (cptr,  Object.getCPtr(out_kit, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		// If Type() and ObjectType() disagree, out_kit is swapped for the castObject result. The
		// explicit cast throws InvalidCastException when that result is not a ShaderSamplerKit.
		if (out_kit.Type() != out_kit.ObjectType()) out_kit = (ShaderSamplerKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit) ; 
	 }

/// <summary>
/// Return whether the kit is empty or not.
/// </summary>
public override bool Empty ()
	 {
		bool ret = HPS_pinvoke.HPS_ShaderSamplerKit_Empty (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

public override bool Equals (object obj) {
	 // Null and non-kit arguments are unequal. For a kit, the call below resolves to the typed
	 // Equals overload, not back to this one, because ShaderSamplerKit is the closer match.
	 if (obj == null)
	    return false ; 
	 ShaderSamplerKit asKit = obj as ShaderSamplerKit ; 
	 if (asKit == null)
	   return false ; 
	 return Equals (asKit ) ; 
	}

public static bool operator== (ShaderSamplerKit a, ShaderSamplerKit  b) 
	 {
	// The object casts compare references and bypass this operator, which would otherwise call
	// itself. The same reference, including two nulls, counts as equal.
	if ( ((object)a) == ((object) b))
	  return true;
	// Exactly one null is unequal; otherwise the native comparison decides.
	if ((object)a == null || (object)b == null)
	  return false ;
    return a.Equals(b) ; 
	}

public static bool operator!= (ShaderSamplerKit a, ShaderSamplerKit  b) 
	 {
	// Defined as the negation of == so the two operators never disagree.
	return !(a == b) ; 
	}

public override int GetHashCode () {
	// Starts from the hash of ObjectType()'s result and scrambles its bits with shifts, XORs and
	// a multiply.
	int instanceId = ObjectType().GetHashCode() ; 
	instanceId = (instanceId ^ 61) ^ (instanceId >> 16)  ; 
	// Adding the value shifted left by 3 multiplies it by 9. For a starting value of 0, the steps
	// so far give 61 and then 549, and the next line turns 549 into 519.
	instanceId += (instanceId << 3 )  ; 
	instanceId ^= (instanceId >> 4 )  ; 
	// The multiply overflows and wraps in the default unchecked context, so large products turn
	// negative instead of throwing.
	instanceId *= 0x27d4eb2d ; 
	// Right shift on int is arithmetic, so the shifted value keeps the sign bit; this XOR clears
	// the sign bit, and the hash is never negative.
	instanceId ^= (instanceId >> 15 )  ; 
	return instanceId ; 
	}

public bool Equals ( ShaderSamplerKit in_kit )
	 {
		bool ret = HPS_pinvoke.HPS_ShaderSamplerKit_Equals (cptr,  Object.getCPtr(in_kit, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Sets the name.
/// </summary>
public ShaderSamplerKit SetName ( string in_name )
	 {
		 // The string goes straight to the native call with no check here.
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetName (cptr, in_name); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the min filter to use.
/// </summary>
public ShaderSamplerKit SetMinFilter ( Shader.Sampler.Filter in_min_filter )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMinFilter (cptr, in_min_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the mag filter to use.
/// </summary>
public ShaderSamplerKit SetMagFilter ( Shader.Sampler.Filter in_mag_filter )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMagFilter (cptr, in_mag_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the mip filter to use.
/// </summary>
public ShaderSamplerKit SetMipFilter ( Shader.Sampler.Filter in_mip_filter )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMipFilter (cptr, in_mip_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the max anisotropy to use.
/// </summary>
public ShaderSamplerKit SetMaxAnisotropy ( int in_max_anisotropy )
	 {
		 // No range check happens here; any int, including 0 or a negative, reaches the native
		 // call as given.
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMaxAnisotropy (cptr, in_max_anisotropy); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the min lod to use.
/// </summary>
public ShaderSamplerKit SetMinLOD ( float in_min_lod )
	 {
		 // Min and max LOD are set independently; nothing here compares them, so a min above the
		 // max is passed on unchanged.
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMinLOD (cptr, in_min_lod); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the max lod to use.
/// </summary>
public ShaderSamplerKit SetMaxLOD ( float in_max_lod )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetMaxLOD (cptr, in_max_lod); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the width addressing mode to use.
/// </summary>
public ShaderSamplerKit SetWidthAddress ( Shader.Sampler.AddressMode in_width_address )
	 {
		 // Width and height addressing are separate settings, so the two axes can use different
		 // modes, e.g. Repeat on the width and ClampToEdge on the height.
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetWidthAddress (cptr, in_width_address ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the height addressing mode to use.
/// </summary>
public ShaderSamplerKit SetHeightAddress ( Shader.Sampler.AddressMode in_height_address )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetHeightAddress (cptr, in_height_address ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Sets the border color to use if an addressing mode sues it.
/// </summary>
public ShaderSamplerKit SetBorderColor ( Shader.Sampler.BorderColor in_border_color )
	 {
		 // ClampToBorder addressing is the mode that uses this colour for coordinates outside [0,
		 // 1].
		 HPS_pinvoke.HPS_ShaderSamplerKit_SetBorderColor (cptr, in_border_color ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the name from the kit.
/// </summary>
public ShaderSamplerKit UnsetName ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetName (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the min filter from the kit.
/// </summary>
public ShaderSamplerKit UnsetMinFilter ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMinFilter (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the mag filter from the kit.
/// </summary>
public ShaderSamplerKit UnsetMagFilter ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMagFilter (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the mip filter from the kit.
/// </summary>
public ShaderSamplerKit UnsetMipFilter ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMipFilter (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the max anisotropy from the kit.
/// </summary>
public ShaderSamplerKit UnsetMaxAnisotropy ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMaxAnisotropy (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the min lod from the kit.
/// </summary>
public ShaderSamplerKit UnsetMinLOD ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMinLOD (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the max lod from the kit.
/// </summary>
public ShaderSamplerKit UnsetMaxLOD ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetMaxLOD (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the width address from the kit.
/// </summary>
public ShaderSamplerKit UnsetWidthAddress ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetWidthAddress (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the height address from the kit.
/// </summary>
public ShaderSamplerKit UnsetHeightAddress ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetHeightAddress (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove the border color from the kit.
/// </summary>
public ShaderSamplerKit UnsetBorderColor ( )
	 {
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetBorderColor (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Remove every set option from the kit.
/// </summary>
public ShaderSamplerKit UnsetEverything ( )
	 {
		 // Clears all options with a single native call instead of one call per option.
		 HPS_pinvoke.HPS_ShaderSamplerKit_UnsetEverything (cptr); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return this; 
	 }

/// <summary>
/// Show the name option from the kit.
/// </summary>
public bool ShowName ( out string out_name )
	 {
		bool ret;
		 IntPtr out_namePtr;
		// The name comes back as a raw native pointer, which is wrapped below.
		ret = HPS_pinvoke.HPS_ShaderSamplerKit_ShowName (cptr, out  out_namePtr ); 
		// If the native call left an exception pending, it is thrown before the pointer is
		// wrapped, and out_name is never assigned.
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		 // The pointer is wrapped with ownership set to true, and the wrapper is disposed as soon
		 // as ToString has produced the managed string that goes into out_name.
		 InternalString out_nameInternal = new InternalString(out_namePtr, true); 
		 out_name = out_nameInternal.ToString();     
		 out_nameInternal.Dispose(); 
		 return ret; 
	 }

/// <summary>
/// Show the min filter option from the kit.
/// </summary>
public bool ShowMinFilter ( out Shader.Sampler.Filter out_min_filter )
	 {
		// The filter comes back through the out parameter as a Shader.Sampler.Filter value, and
		// the bool is the native call's own result.
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMinFilter (cptr, out out_min_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the mag filter option from the kit.
/// </summary>
public bool ShowMagFilter ( out Shader.Sampler.Filter out_mag_filter )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMagFilter (cptr, out out_mag_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the mip filter option from the kit.
/// </summary>
public bool ShowMipFilter ( out Shader.Sampler.Filter out_mip_filter )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMipFilter (cptr, out out_mip_filter ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the max anisotropy option from the kit.
/// </summary>
public bool ShowMaxAnisotropy ( out int out_max_anisotropy )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMaxAnisotropy (cptr, out out_max_anisotropy); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the min lod option from the kit.
/// </summary>
public bool ShowMinLOD ( out float out_min_lod )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMinLOD (cptr, out out_min_lod); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the max lod option from the kit.
/// </summary>
public bool ShowMaxLOD ( out float out_max_lod )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowMaxLOD (cptr, out out_max_lod); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the with address option from the kit.
/// </summary>
public bool ShowWidthAddress ( out Shader.Sampler.AddressMode out_width_address )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowWidthAddress (cptr, out out_width_address ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the height address option from the kit.
/// </summary>
public bool ShowHeightAddress ( out Shader.Sampler.AddressMode out_height_address )
	 {
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowHeightAddress (cptr, out out_height_address ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Show the border color option from the kit.
/// </summary>
public bool ShowBorderColor ( out Shader.Sampler.BorderColor out_border_color )
	 {
		// A read-back cannot tell Transparent from TransparentBlack, because both are the value 0.
		bool ret =  HPS_pinvoke.HPS_ShaderSamplerKit_ShowBorderColor (cptr, out out_border_color ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }


}
}
