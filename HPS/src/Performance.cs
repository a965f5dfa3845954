/*
 * Holds a native performance object through a HandleRef plus an ownership flag, and defines the
 * flag enums that PerformanceControl passes to native code for display lists, static-model caching
 * and its conditions. rebind, getCPtr and Dispose together decide who deletes the native object.
 */
namespace HPS
{using System;

#pragma warning disable 1591

/// <exclude/>
/// <summary>
/// 
/// Container class for controlling various performance enhancements
/// 
/// </summary>
public class Performance : System.IDisposable
{
	#region constructors
	
	internal Performance(System.IntPtr cPtr, bool cMemoryOwn)
	{
		cMemOwn = cMemoryOwn;
		// A HandleRef keeps this wrapper reachable during a platform invoke call, so the finalizer
		// cannot delete the native object mid-call.
		cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}
	#endregion constructors
		
	internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn)
	{
	// An owned handle is deleted before the new pointer is adopted, so rebinding does not leak the
	// previous native object.
	if(cptr.Handle!=System.IntPtr.Zero && cMemOwn)
	deleteCptr();
		cMemOwn = cMemoryOwn;
		cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(Performance obj, bool takeCMemoryOwn = false)
	{
		if (obj != null) {
		// takeCMemoryOwn hands deletion to whoever receives the handle: this wrapper stops owning
		// it, so its Dispose will no longer delete it.
		if (takeCMemoryOwn) obj.cMemOwn = false;
		return obj.cptr;
		} else {
			// A null wrapper maps to a zero handle, so native calls receive a null pointer instead
			// of managed code throwing.
			return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

	#region DeleteCptr
    /// <exclude/>
	protected internal virtual void deleteCptr()
	{
		HPS_pinvoke.HPS_Performance_delete(cptr);
	}
	#endregion DeleteCptr

	#region Dispose
	/// <exclude/>
	protected System.Runtime.InteropServices.HandleRef cptr;
	/// <exclude/>
	protected bool cMemOwn;
	/// <summary>
	/// Releases unmanaged and - optionally - managed resources
	/// </summary>
	~ Performance() {Dispose();}
	/// <exclude/>
	public virtual void Dispose()
	{
		lock (this) {
		if (cptr.Handle != System.IntPtr.Zero)
		{
			if (cMemOwn)
			{
				cMemOwn = false;
				deleteCptr();
			}
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize(this);
		}
	}
	#endregion Dispose

	
	#region Constructors

	/// <summary> Copy Constructor </summary>
	public Performance(Performance in_that) : this(System.IntPtr.Zero,false)
	{{if(in_that==null)return;  System.IntPtr a = HPS_pinvoke.HPS_Performance_Performance(HPS.Performance.getCPtr(in_that));
	rebind(a,true); } 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}
	#endregion Constructors

	/// <summary>
	/// As flags, Geometry | Segment gives 3, asking for both kinds of display list.
	/// </summary>
	[System.Flags]
	public enum DisplayLists : uint
	{
        None = 0,
		/// <summary> Enable the use of geometry display lists on applicable segments. </summary>
		Geometry = 1, 
		/// <summary> Enable the use of segment display lists on applicable segments. </summary>
		Segment = 2, 
	}
	#pragma warning restore 1591

	public enum StaticConditions : uint
	{
        Independent = 0,
		/// <summary> Restrict the static model check to cover the whole segment </summary>
		Single = 1, 
	}
	#pragma warning restore 1591

	[System.Flags]
	public enum StaticModel : uint
	{
        None = 0,
		/// <summary> Cache the geometry, ignoring any static spatial updates. </summary>
		Attribute = 1, 
		/// <summary> Cache the geometry, both the vertex attributes and the spatial evaluation. </summary>
		AttributeSpatial = 2, 
	}
	#pragma warning restore 1591
}// Performance
} // namespace HPS
