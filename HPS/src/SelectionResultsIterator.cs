/*
 * Wraps a native selection-results iterator and frees it through the iterator's own delete call,
 * but only when this wrapper owns it. A pass over the results checks IsValid before each GetItem
 * and advances with Next, and Reset starts over. Every call forwards the native handle and then
 * rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// Tool for stepping through selection results
/// </summary>
public class SelectionResultsIterator : Object {

	internal SelectionResultsIterator(IntPtr cPtr, bool cMemoryOwn):base(cPtr, cMemoryOwn) 
	 { 
	 } 
  
	protected internal override void deleteCptr () 
	 {
		HPS_pinvoke.HPS_SelectionResultsIterator_delete (cptr); 
	 }

	~SelectionResultsIterator() 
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
					// Ownership is dropped before the delete, and the handle is reset below, so a
					// repeated Dispose from the finalizer or a caller finds nothing left to free.
					cMemOwn = false; 

					deleteCptr();
				  }

			  cptr = new HandleRef(null, IntPtr.Zero);
			  } 

			// Once the handle is released the finalizer has no work left; base.Dispose then runs
			// with this wrapper's handle already reset.
			GC.SuppressFinalize(this);
			base.Dispose();
		 }
	 }

/// <summary>
/// Default constructor
/// </summary>
public SelectionResultsIterator() : this (IntPtr.Zero, false)
	 {

		IntPtr ret = HPS_pinvoke.HPS_SelectionResultsIterator_SelectionResultsIterator_0  ();
		// The new native object belongs to this wrapper. The pending-exception check comes after
		// the rebind, so a returned pointer is already owned if the check throws.
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Copy constructor
/// </summary>
public SelectionResultsIterator(SelectionResultsIterator in_that) : this (IntPtr.Zero, false)
	 {
		// A null source leaves an empty wrapper with a zero handle that owns nothing, and no
		// native call is made.
		if (in_that == null)
			return; 
		// Passing false leaves the source's ownership alone; this wrapper owns the pointer the
		// native copy call returns.
		IntPtr ret = HPS_pinvoke.HPS_SelectionResultsIterator_SelectionResultsIterator_1  ( Object.getCPtr(in_that, false) );
		rebind(ret, true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// e.g. Type.SelectionResultsIterator
/// </summary>
public override Type ObjectType () 
	 {
		Type ret =  HPS_pinvoke.HPS_SelectionResultsIterator_ObjectType (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Set this Type equal to another
/// </summary>
public void Set ( SelectionResultsIterator in_that )
	 {
		 HPS_pinvoke.HPS_SelectionResultsIterator_Set (cptr,  Object.getCPtr(in_that, false) ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Move to the next selection result 
/// </summary>
public void Next ( )
	 {
		 HPS_pinvoke.HPS_SelectionResultsIterator_Next (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Determine if the iterator is valid or if iteration is complete
/// </summary>
public bool IsValid ( )
	 {
		bool ret =  HPS_pinvoke.HPS_SelectionResultsIterator_IsValid (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }

/// <summary>
/// Return the iterator to its initial state.
/// </summary>
public override void Reset ( )
	 {
		 HPS_pinvoke.HPS_SelectionResultsIterator_Reset (cptr ); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

/// <summary>
/// Retrieve the selection item at the current position
/// </summary>
public SelectionItem GetItem ( )
	 {
		// The item wrapper is constructed with ownership set to true for the pointer the native
		// call returns.
		SelectionItem ret = new  SelectionItem (HPS_pinvoke.HPS_SelectionResultsIterator_GetItem (cptr ), true); 
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
		return ret; 
	 }


}
}
