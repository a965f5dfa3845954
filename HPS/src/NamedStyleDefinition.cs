/*
 * Wraps a native named style definition object behind a handle, following the same pattern as
 * NURBSSurfaceKit. Each method calls the matching HPS_pinvoke function and then rethrows any error
 * recorded in HPSPendingException. Dispose and the finalizer delete the native object only while
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace HPS
{
public class NamedStyleDefinition : Definition
{
	internal NamedStyleDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
	{
	}

	protected internal override void deleteCptr()
	{
	HPS_pinvoke.HPS_NamedStyleDefinition_delete(cptr);
	}

	~ NamedStyleDefinition()
	{
		Dispose();
	}

	public override void Dispose() {
	  lock(this) {
		if(cptr.Handle != System.IntPtr.Zero) {
		  if(cMemOwn) {
			cMemOwn = false;
			deleteCptr();
		  }
		  cptr = new HandleRef(null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize(this);
		base.Dispose();
	  }
	}

	public NamedStyleDefinition() : this(System.IntPtr.Zero, false) {
		System.IntPtr tmp = HPS_pinvoke.HPS_NamedStyleDefinition_NamedStyleDefinition_0();
		rebind(tmp, true);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	/// <summary>
	/// Builds an owned native definition from a general Definition. A null argument returns early
	/// and leaves a zero, unowned handle.
	/// </summary>
	public NamedStyleDefinition(Definition in_that) : this(System.IntPtr.Zero, false) {
		if((Definition)in_that == null)
			return;

		System.IntPtr tmp = HPS_pinvoke.HPS_NamedStyleDefinition_NamedStyleDefinition_1(HPS.Definition.getCPtr(in_that, false));
		rebind(tmp, true);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	/// <summary>
	/// A null argument returns early with a zero handle, as in the Definition overload.
	/// </summary>
	public NamedStyleDefinition(NamedStyleDefinition in_that) : this(System.IntPtr.Zero, false) {
		if((Definition)in_that == null)
			return;

		System.IntPtr tmp = HPS_pinvoke.HPS_NamedStyleDefinition_NamedStyleDefinition_2(HPS.NamedStyleDefinition.getCPtr(in_that, false));
		rebind(tmp, true);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	public  override Type ObjectType() {
		Type _that_retval = HPS_pinvoke.HPS_NamedStyleDefinition_ObjectType(cptr);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public SegmentKey GetSource() {
		// The returned native key is wrapped with true as its ownership argument, so the new
		// SegmentKey, not this definition, holds that handle.
		SegmentKey _that_retval = new SegmentKey(HPS_pinvoke.HPS_NamedStyleDefinition_GetSource(cptr), true);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

} // NamedStyleDefinition

} // HPS
