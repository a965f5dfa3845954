/*
 * Wraps a native shader key and frees it only when owned, through the shader key's own delete
 * call. Keys come from the default constructor or as copies of a Key or another ShaderKey, and
 * every call rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// The base Type for shader sources. 
/// This class is used to better describe the various supported shader sources. 
/// This type is often used in conjunction with a MapKey or ShaderKey
/// </summary>
public class ShaderKey : Key
{

	internal ShaderKey(IntPtr cPtr, bool cMemoryOwn):base(cPtr, cMemoryOwn) 
	 { 
	 } 
  
	/// <summary>
	/// Disposal uses this in place of the base key delete, so the native object is freed with the
	/// shader key delete call.
	/// </summary>
	protected internal override void deleteCptr () 
	 {
		HPS_pinvoke.HPS_ShaderKey_delete (cptr); 
	 }

	~ShaderKey() 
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
public ShaderKey() : this (IntPtr.Zero, false)
	 {

		IntPtr ret = HPS_pinvoke.HPS_ShaderKey_ShaderKey_0  ();
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderKey(Key in_that) : this (IntPtr.Zero, false)
	 {
		// A null source gives an empty wrapper with a zero handle. The Key and ShaderKey overloads
		// each call their own native copy function.
		if (in_that == null)
			return; 
		IntPtr ret = HPS_pinvoke.HPS_ShaderKey_ShaderKey_1  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public ShaderKey(ShaderKey in_that) : this (IntPtr.Zero, false)
	 {
		if (in_that == null)
			return; 
		IntPtr ret = HPS_pinvoke.HPS_ShaderKey_ShaderKey_2  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// e.g. Type.ShaderKey
/// </summary>
public override Type ObjectType () 
	 {
		Type ret =  HPS_pinvoke.HPS_ShaderKey_ObjectType (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }


}
}
