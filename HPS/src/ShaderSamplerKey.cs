/*
 * Wraps a native sampler key and owns and frees it like the other shader keys. Show reads the
 * key's sampler settings into a new, owning ShaderSamplerKit.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// Type for specifying shader sampler inputs to be used by the library at render time.
/// This Type provides a means to specifing higher quality sampler states for shaders.
/// </summary>
public class ShaderSamplerKey : ShaderKey
{

	internal ShaderSamplerKey(IntPtr cPtr, bool cMemoryOwn):base(cPtr, cMemoryOwn) 
	 { 
	 } 
  
	/// <summary>
	/// Disposal frees this object with the sampler key delete call.
	/// </summary>
	protected internal override void deleteCptr () 
	 {
		HPS_pinvoke.HPS_ShaderSamplerKey_delete (cptr); 
	 }

	~ShaderSamplerKey() 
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
			base.Dispose();
		 }
	 }

/// <summary>
/// Default constructor
/// </summary>
public ShaderSamplerKey() : this (IntPtr.Zero, false)
	 {

		IntPtr ret = HPS_pinvoke.HPS_ShaderSamplerKey_ShaderSamplerKey_0  ();
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderSamplerKey(Key in_that) : this (IntPtr.Zero, false)
	 {
		// A null source leaves an empty wrapper with a zero handle and makes no native call.
		if (in_that == null)
			return; 
		// The Key overload and the ShaderSamplerKey overload below call different native copy
		// functions; either result belongs to this wrapper.
		IntPtr ret = HPS_pinvoke.HPS_ShaderSamplerKey_ShaderSamplerKey_1  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderSamplerKey(ShaderSamplerKey in_that) : this (IntPtr.Zero, false)
	 {
		if (in_that == null)
			return; 
		IntPtr ret = HPS_pinvoke.HPS_ShaderSamplerKey_ShaderSamplerKey_2  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// e.g. Type.ShaderSamplerKey
/// </summary>
public override Type ObjectType () 
	 {
		Type ret =  HPS_pinvoke.HPS_ShaderSamplerKey_ObjectType (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Return a shallow copy of this key that includes the shader kit.
/// </summary>
public void Show ( out ShaderSamplerKit out_kit )
	 {
		// A fresh kit with its own native object is created first. The native call then fills it
		// through a handle whose ownership stays with the kit.
		out_kit = new ShaderSamplerKit(); 
		 HPS_pinvoke.HPS_ShaderSamplerKey_Show (cptr,  Object.getCPtr(out_kit, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		// When the kit's Type() differs from ObjectType(), out_kit is replaced by the object
		// HPSInternalTypeCast.castObject returns. The explicit cast throws InvalidCastException if
		// that object is not a ShaderSamplerKit.
		if (out_kit.Type() != out_kit.ObjectType()) out_kit = (ShaderSamplerKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit) ; 
	 }


}
}
