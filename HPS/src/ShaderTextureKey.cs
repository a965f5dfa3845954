/*
 * Wraps a native texture key that is owned and freed like the other shader keys. It can be built
 * empty, from a Key, or as a copy of another texture key, and Show reads the key's settings into a
 * new ShaderTextureKit.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// Type for specifying shader texture inputs to be used by the library at render time.
/// This Type provides a means to create larger or more frequently overlaid images for texture mapping in shader sources.
/// </summary>
public class ShaderTextureKey : ShaderKey
{

	internal ShaderTextureKey(IntPtr cPtr, bool cMemoryOwn):base(cPtr, cMemoryOwn) 
	 { 
	 } 
  
	protected internal override void deleteCptr () 
	 {
		// Disposal and rebinding free this object with the texture key delete call.
		HPS_pinvoke.HPS_ShaderTextureKey_delete (cptr); 
	 }

	~ShaderTextureKey() 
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
			// Runs after this wrapper has dropped ownership and reset its handle.
			base.Dispose();
		 }
	 }

/// <summary>
/// Default constructor
/// </summary>
public ShaderTextureKey() : this (IntPtr.Zero, false)
	 {

		IntPtr ret = HPS_pinvoke.HPS_ShaderTextureKey_ShaderTextureKey_0  ();
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderTextureKey(Key in_that) : this (IntPtr.Zero, false)
	 {
		// A null source makes an empty wrapper with a zero handle and no native object.
		if (in_that == null)
			return; 
		// The Key overload uses a different native copy call from the ShaderTextureKey overload
		// below.
		IntPtr ret = HPS_pinvoke.HPS_ShaderTextureKey_ShaderTextureKey_1  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderTextureKey(ShaderTextureKey in_that) : this (IntPtr.Zero, false)
	 {
		if (in_that == null)
			return; 
		IntPtr ret = HPS_pinvoke.HPS_ShaderTextureKey_ShaderTextureKey_2  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// e.g. Type.ShaderTextureKey
/// </summary>
public override Type ObjectType () 
	 {
		Type ret =  HPS_pinvoke.HPS_ShaderTextureKey_ObjectType (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Return a shallow copy of this key that includes the shader kit.
/// </summary>
public void Show ( out ShaderTextureKit out_kit )
	 {
		// The output kit is created with its own native object before the native call fills it
		// through its handle.
		out_kit = new ShaderTextureKit(); 
		 HPS_pinvoke.HPS_ShaderTextureKey_Show (cptr,  Object.getCPtr(out_kit, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		// If Type() and ObjectType() disagree, the kit is swapped for the castObject result. The
		// explicit cast throws InvalidCastException when that result is not a ShaderTextureKit.
		if (out_kit.Type() != out_kit.ObjectType()) out_kit = (ShaderTextureKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit) ; 
	 }


}
}
