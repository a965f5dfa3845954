/*
 * Wraps a native physically based material settings object: the managed kit holds a handle to
 * native state, and every setter, unsetter and query passes that handle to its own native entry
 * point, then raises any pending native error before returning. Setters and unsetters return the
 * same kit so calls can be chained. The Show queries copy native values back through out
 * parameters and convert native string pointers into managed strings. Construction creates or
 * copies a native kit and binds it with ownership; Dispose or the finalizer deletes it only while
 * this wrapper still owns it. Equality compares native state, while hashing uses only the kit's
 * type.
 */
namespace HPS
{using System;

/// <summary>
/// An advanced material control, 'PBRMaterialKit' controls the PBR material system using three maps (normal, emissive, and base color),
/// three channel maps (metalness, roughness and occlusion), and six factors. The map textures may be set directly,
/// and the metalness, roughness and occlusion maps specify which channel of the texture should be used. The base color factor is set
/// using an RGBA color, the other factors are set using float values.
/// </summary>
public class PBRMaterialKit : HPS.Kit
{
	/// <summary>
	/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete the native
	/// kit, so pass true only when this wrapper is meant to be its sole owner.
	/// </summary>
	internal PBRMaterialKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
	#region DeleteCptr
	/// <exclude />
	protected internal override void deleteCptr()
	{
		// Frees the native kit behind cptr; Dispose reaches this only while cMemOwn is true and
		// then clears the handle, so Dispose never calls it twice for one native kit.
		HPS_pinvoke.HPS_PBRMaterialKit_delete(cptr);
	}
	#endregion DeleteCptr

	#region Dispose
	/// <summary>
	/// Releases unmanaged and - optionally - managed resources
	/// </summary>
	~PBRMaterialKit() {Dispose();}
	/// <exclude />
	public override void Dispose() { lock (this) {
		// A zero handle means the native kit was already released or never created, so a second
		// Dispose, or the finalizer after an explicit Dispose, skips the native delete.
		if (cptr.Handle != System.IntPtr.Zero)
		{
			if (cMemOwn)
			{
				// Ownership is cleared before the delete so that a repeated or reentrant Dispose
				// cannot free the same native object again.
				cMemOwn = false;
				deleteCptr();
			}
			// Replacing the handle with a zero HandleRef also drops its reference to this wrapper;
			// any later call on this kit passes a zero native pointer.
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
		// With the native kit gone the finalizer has nothing left to do, so it is suppressed; this
		// line also runs when Dispose is reached from the finalizer itself.
		System.GC.SuppressFinalize(this);
		// The base Dispose runs last, after this class has already cleared its handle and
		// ownership flag.
		base.Dispose();
	} }
	#endregion Dispose

	
	#region Constructors
	/// <summary> Default Constructor </summary>
	public PBRMaterialKit() : this(System.IntPtr.Zero,false)
	{{ System.IntPtr a = HPS_pinvoke.HPS_PBRMaterialKit_PBRMaterialKit_0();
	// The chained constructor leaves a zero, unowned handle; rebind is then handed the freshly
	// created native kit with ownership set to true.
	rebind(a,true); } 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	/// <summary> Copy Constructor </summary>
	public PBRMaterialKit(PBRMaterialKit in_kit) : this(System.IntPtr.Zero,false)
	{{if(in_kit==null)return;  System.IntPtr a = HPS_pinvoke.HPS_PBRMaterialKit_PBRMaterialKit_1(HPS.PBRMaterialKit.getCPtr(in_kit));
	// A null in_kit returns from the whole constructor, so the kit keeps its zero handle and
	// neither the native copy nor the pending-exception check runs.
	rebind(a,true); } 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}
	#endregion Constructors


	#region Methods
	/// <exclude />
	public override HPS.Type ObjectType()
	{ HPS.Type ret = HPS_pinvoke.HPS_PBRMaterialKit_ObjectType(cptr); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary> Get the default kit for an Object </summary>
	public static HPS.PBRMaterialKit GetDefault()
	{ HPS.PBRMaterialKit ret = new PBRMaterialKit(HPS_pinvoke.HPS_PBRMaterialKit_GetDefault(),true); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// The native default kit is wrapped with ownership true, so disposing the returned kit deletes
	// that native object.
	return ret; }

	/// <summary> Set the object to exactly match the state of the input </summary>
	public void Set(PBRMaterialKit in_kit)
	{HPS_pinvoke.HPS_PBRMaterialKit_Set(cptr,HPS.PBRMaterialKit.getCPtr(in_kit));
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	/// <summary> Shows the Set state </summary>
	public void Show(out HPS.PBRMaterialKit out_kit)
	{out_kit=new HPS.PBRMaterialKit();
// out_kit is created first as a new owned native kit so the native call has a destination to copy
// this kit's state into.
HPS_pinvoke.HPS_PBRMaterialKit_Show(cptr,HPS.PBRMaterialKit.getCPtr(out_kit));
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// When the type reported by Type() differs from ObjectType(), castObject swaps the wrapper for
	// one matching the native object; otherwise the freshly filled kit is returned as is.
	if(out_kit.Type()!=out_kit.ObjectType())out_kit=(HPS.PBRMaterialKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
	}

	/// <summary>
	///  Returns whether the Kit is empty or contains content
	///  An empty kit is one that has not had any state set, and thus
	///  has no impact when applied.
	/// </summary>
	public override bool Empty()
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_Empty(cptr); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	#region operator ==

	/// <exclude />
	public override bool Equals(object obj)
	{
	// Null, or any object that is not a PBRMaterialKit, is unequal; anything else goes to the
	// typed overload, which compares native state.
	if(obj is null)
		return false;
	HPS.PBRMaterialKit a=obj as HPS.PBRMaterialKit;
	if(a is null)
		return false;
	return Equals(a);
	}

	/// <exclude />
	public static bool operator==(HPS.PBRMaterialKit a, HPS.PBRMaterialKit b)
	{
	// Casting to object forces a reference comparison; comparing the typed operands with == would
	// call this operator again and recurse. The same reference, including two nulls, counts as
	// equal.
	if(((object)a)==((object)b))
		return true;
	// Exactly one null operand makes the pair unequal; two non-null kits fall through to the
	// native comparison in Equals.
	if(((object)a)==null||((object)b)==null)
		return false;
	return a.Equals(b);
	}
	#endregion operator==

	#region operator !=

	/// <exclude />
	public static bool operator!=(HPS.PBRMaterialKit a, HPS.PBRMaterialKit b)
	{return !(a==b);}
	#endregion operator!=

	#region GetHashCode
	/// <exclude />
	public override int GetHashCode()
	{
	// The hash depends only on ObjectType(), not on the kit's settings; the steps below
	// scramble its bits with shifts, xors and a wrapping multiply.
	int h=ObjectType().GetHashCode();
	// For a starting hash of 0: 0 xor 61 xor 0 gives 61, and the next step gives 61 +
	// (61 << 3) = 61 + 488 = 549.
	h=((h^61)^(h>>16));
	// unchecked keeps this shift-and-add, and the multiply two lines down, from throwing
	// OverflowException in a checked build; high bits wrap away instead.
	h=(int)(unchecked((h+(h<<3))));
	// Right shift on an int is arithmetic, so negative values bring copies of the sign bit into
	// the mix; continuing the example, 549 xor (549 >> 4) = 549 xor 34 = 519.
	h=(int)(h^(h>>4));
	h=(int)(unchecked((h*668265261)));
	// A final shift-xor folds high bits of the product down into the low bits before the value is
	// returned.
	h=(int)(h^(h>>15));
	return h;
	}
	#endregion GetHashCode

	/// <exclude />
	public bool Equals(PBRMaterialKit in_kit)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_Equals(cptr,HPS.PBRMaterialKit.getCPtr(in_kit)); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Equality is decided by the native comparison of both handles, not by reference identity.
	return ret; }

	/// <summary> Sets the base color map to be the given texture. Default texture channels:  RGB_A. </summary>
	public HPS.PBRMaterialKit SetBaseColorMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetBaseColorMap(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Returning this lets setters be chained, e.g. kit.SetBaseColorMap(a).SetNormalMap(b); the
	// chain stops with an exception at the first native call that leaves an error pending.
	return this;
	}

	/// <summary> Sets the normal map to be the given texture. Default texture channels:  RGB. </summary>
	public HPS.PBRMaterialKit SetNormalMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetNormalMap(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the emissive map to be the given texture. Default texture channels:  RGB. </summary>
	public HPS.PBRMaterialKit SetEmissiveMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetEmissiveMap(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the metalness map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetMetalnessMap(string in_texture_name, Material.Texture.ChannelMapping in_channel)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetMetalnessMap_0(cptr,in_texture_name,in_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// This overload passes the caller's channel choice; the one-argument overload below calls a
	// separate native entry point that receives no channel.
	return this;
	}

	/// <summary> Sets the metalness map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetMetalnessMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetMetalnessMap_1(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the roughness map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetRoughnessMap(string in_texture_name, Material.Texture.ChannelMapping in_channel)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetRoughnessMap_0(cptr,in_texture_name,in_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Same pairing as the metalness overloads: the two-argument form carries in_channel, the
	// one-argument form leaves the channel to its native entry point.
	return this;
	}

	/// <summary> Sets the roughness map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetRoughnessMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetRoughnessMap_1(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the occlusion map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetOcclusionMap(string in_texture_name, Material.Texture.ChannelMapping in_channel)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetOcclusionMap_0(cptr,in_texture_name,in_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// As with metalness and roughness, only this overload lets the caller pick the occlusion
	// channel.
	return this;
	}

	/// <summary> Sets the occlusion map to be the given texture and texture channel(s) where the 1, 2, 3 4 channels are supported and default's to RGB. </summary>
	public HPS.PBRMaterialKit SetOcclusionMap(string in_texture_name)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetOcclusionMap_1(cptr,in_texture_name);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the base color factor to be the given color value. </summary>
	public HPS.PBRMaterialKit SetBaseColorFactor(HPS.RGBAColor in_color)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetBaseColorFactor(cptr,ref in_color);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the normal factor to be the given factor. </summary>
	public HPS.PBRMaterialKit SetNormalFactor(float in_factor)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetNormalFactor(cptr,in_factor);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// No range is checked here; a factor such as -1 or 2.5 reaches native code exactly as given,
	// and the same holds for the other float factors.
	return this;
	}

	/// <summary> Sets the metalness factor to be the given value. </summary>
	public HPS.PBRMaterialKit SetMetalnessFactor(float in_factor)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetMetalnessFactor(cptr,in_factor);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the roughness factor to be the given value. </summary>
	public HPS.PBRMaterialKit SetRoughnessFactor(float in_factor)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetRoughnessFactor(cptr,in_factor);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the occlusion factor to be the given value. </summary>
	public HPS.PBRMaterialKit SetOcclusionFactor(float in_factor)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetOcclusionFactor(cptr,in_factor);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Sets the alpha factor to be the given value. </summary>
	public HPS.PBRMaterialKit SetAlphaFactor(float in_factor, bool in_mask)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetAlphaFactor_0(cptr,in_factor,in_mask);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// in_mask travels with the factor in one native call; the one-argument overload below uses a
	// different entry point that sends no mask.
	return this;
	}

	/// <summary> Sets the alpha factor to be the given value. </summary>
	public HPS.PBRMaterialKit SetAlphaFactor(float in_factor)
	{HPS_pinvoke.HPS_PBRMaterialKit_SetAlphaFactor_1(cptr,in_factor);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the base color texture. </summary>
	public HPS.PBRMaterialKit UnsetBaseColorMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetBaseColorMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the normal texture. </summary>
	public HPS.PBRMaterialKit UnsetNormalMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetNormalMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the emissive texture. </summary>
	public HPS.PBRMaterialKit UnsetEmissiveMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetEmissiveMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the metalness texture. </summary>
	public HPS.PBRMaterialKit UnsetMetalnessMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetMetalnessMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the roughness texture. </summary>
	public HPS.PBRMaterialKit UnsetRoughnessMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetRoughnessMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the occlusion texture. </summary>
	public HPS.PBRMaterialKit UnsetOcclusionMap()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetOcclusionMap(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the base color factor. </summary>
	public HPS.PBRMaterialKit UnsetBaseColorFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetBaseColorFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the normal factor. </summary>
	public HPS.PBRMaterialKit UnsetNormalFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetNormalFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the metalness factor. </summary>
	public HPS.PBRMaterialKit UnsetMetalnessFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetMetalnessFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the roughness factor. </summary>
	public HPS.PBRMaterialKit UnsetRoughnessFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetRoughnessFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the occlusion factor. </summary>
	public HPS.PBRMaterialKit UnsetOcclusionFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetOcclusionFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset the alpha factor. </summary>
	public HPS.PBRMaterialKit UnsetAlphaFactor()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetAlphaFactor(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Unset all values </summary>
	public HPS.PBRMaterialKit UnsetEverything()
	{HPS_pinvoke.HPS_PBRMaterialKit_UnsetEverything(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Clears the kit through a single native entry point of its own rather than calling each Unset
	// method above in turn.
	return this;
	}

	/// <summary>
	/// Shows the Set state of the base color map
	/// </summary>
	public bool ShowBaseColorMap(out string out_texture_name)
	{
	// The native call hands back a raw string pointer rather than a managed string; it is
	// converted below.
	System.IntPtr out_texture_name_ptr;
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowBaseColorMap(cptr, out out_texture_name_ptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// The InternalString is built with ownership true and disposed right after ToString, so the
	// native text lives only as long as this conversion; the conversion runs only after the error
	// check has passed.
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	// The bool comes straight from the native call and is returned unchanged after the string
	// conversion.
	return ret; }

	/// <summary>
	/// Shows the Set state of the normal map
	/// </summary>
	public bool ShowNormalMap(out string out_texture_name)
	{
	System.IntPtr out_texture_name_ptr;
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowNormalMap(cptr, out out_texture_name_ptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	return ret; }

	/// <summary>
	/// Shows the Set state of the emissive map
	/// </summary>
	public bool ShowEmissiveMap(out string out_texture_name)
	{
	System.IntPtr out_texture_name_ptr;
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowEmissiveMap(cptr, out out_texture_name_ptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	return ret; }

	/// <summary>
	/// Shows the Set state of the metalness map
	/// </summary>
	public bool ShowMetalnessMap(out string out_texture_name, out Material.Texture.ChannelMapping out_channel)
	{
	System.IntPtr out_texture_name_ptr;
	// out_channel is filled directly by the native call, alongside the texture name pointer.
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowMetalnessMap(cptr, out out_texture_name_ptr, out out_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	return ret; }

	/// <summary>
	/// Shows the Set state of the roughness map
	/// </summary>
	public bool ShowRoughnessMap(out string out_texture_name, out Material.Texture.ChannelMapping out_channel)
	{
	System.IntPtr out_texture_name_ptr;
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowRoughnessMap(cptr, out out_texture_name_ptr, out out_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	return ret; }

	/// <summary>
	/// Shows the Set state of the occlusion map
	/// </summary>
	public bool ShowOcclusionMap(out string out_texture_name, out Material.Texture.ChannelMapping out_channel)
	{
	System.IntPtr out_texture_name_ptr;
	bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowOcclusionMap(cptr, out out_texture_name_ptr, out out_channel);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	InternalString out_texture_name_cs=new InternalString(out_texture_name_ptr,true);
	out_texture_name= out_texture_name_cs.ToString();
	out_texture_name_cs.Dispose();
	return ret; }

	/// <summary>
	/// Shows the Set state of the base color factor
	/// </summary>
	public bool ShowBaseColorFactor(out HPS.RGBAColor out_color)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowBaseColorFactor(cptr, out out_color); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// The color is written straight into out_color by the native call; no conversion step is
	// needed as it is for texture names.
	return ret; }

	/// <summary>
	/// Shows the Set state of the normal factor
	/// </summary>
	public bool ShowNormalFactor(out float out_factor)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowNormalFactor(cptr, out out_factor); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Shows the Set state of the metalness factor
	/// </summary>
	public bool ShowMetalnessFactor(out float out_factor)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowMetalnessFactor(cptr, out out_factor); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Shows the Set state of the roughness factor
	/// </summary>
	public bool ShowRoughnessFactor(out float out_factor)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowRoughnessFactor(cptr, out out_factor); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Shows the Set state of the occlusion factor
	/// </summary>
	public bool ShowOcclusionFactor(out float out_factor)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowOcclusionFactor(cptr, out out_factor); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Shows the Set state of the alpha factor and its mask
	/// </summary>
	public bool ShowAlphaFactor(out float out_factor, out bool out_mask)
	{ bool ret = HPS_pinvoke.HPS_PBRMaterialKit_ShowAlphaFactor(cptr, out out_factor, out out_mask); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// out_factor and out_mask are filled by one native call, mirroring the two-argument
	// SetAlphaFactor.
	return ret; }
	#endregion Methods
}// PBRMaterialKit
} // namespace HPS
