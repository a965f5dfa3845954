/*
 * Wraps a native control bound to one segment that switches rendering performance options: display
 * lists, hardware text, and static-model caching with its conditions. A control is built from a
 * SegmentKey or copied from another control. Each Set, Unset or Show call passes the control's
 * handle to its own native entry point and raises any pending native error before returning.
 * Setters and unsetters return the same control for chaining, and Show methods report values
 * through out parameters. Dispose deletes the native control only while this wrapper owns it.
 */
namespace HPS
{using System;

/// <summary> An advanced control, PerformanceControl controls various automations in HPS to improve interaction performance. </summary>
public class PerformanceControl : HPS.Control
{
	/// <summary>
	/// Adopts an existing native pointer; cMemoryOwn says whether Dispose will delete it.
	/// </summary>
	internal PerformanceControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
	#region DeleteCptr
	/// <exclude />
	protected internal override void deleteCptr()
	{
		// Deletes the native control; Dispose reaches this only while cMemOwn is true.
		HPS_pinvoke.HPS_PerformanceControl_delete(cptr);
	}
	#endregion DeleteCptr

	#region Dispose
	/// <summary>
	/// Releases unmanaged and - optionally - managed resources
	/// </summary>
	~PerformanceControl() {Dispose();}
	/// <exclude />
	public override void Dispose() { lock (this) {
		// A zero handle means the control is already released, so a repeated Dispose or a later
		// finalizer run does no native work.
		if (cptr.Handle != System.IntPtr.Zero)
		{
			if (cMemOwn)
			{
				// Clearing ownership before the delete keeps the same native control from being
				// freed twice.
				cMemOwn = false;
				deleteCptr();
			}
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize(this);
		base.Dispose();
	} }
	#endregion Dispose

	
	#region Constructors
	/// <summary> Construct a control for a given segment </summary>
	public PerformanceControl(HPS.SegmentKey in_seg) : this(System.IntPtr.Zero,false)
	{{if((HPS.Key)in_seg==null)return;  System.IntPtr a = HPS_pinvoke.HPS_PerformanceControl_PerformanceControl_0(HPS.SegmentKey.getCPtr(in_seg));
	// A null segment has already returned from the constructor on the line above, leaving a zero
	// handle and skipping both native construction and the error check; otherwise the new native
	// control is bound with ownership true.
	rebind(a,true); } 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	/// <summary> Copy Constructor </summary>
	public PerformanceControl(PerformanceControl in_that) : this(System.IntPtr.Zero,false)
	{{if(in_that==null)return;  System.IntPtr a = HPS_pinvoke.HPS_PerformanceControl_PerformanceControl_1(HPS.PerformanceControl.getCPtr(in_that));
	// As with the segment constructor, a null in_that leaves this control with a zero handle and
	// no native object.
	rebind(a,true); } 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	}
	#endregion Constructors


	#region Methods
	/// <exclude />
	public override HPS.Type Type()
	{ HPS.Type ret = HPS_pinvoke.HPS_PerformanceControl_Type(cptr); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <exclude />
	public override HPS.Type ObjectType()
	{ HPS.Type ret = HPS_pinvoke.HPS_PerformanceControl_ObjectType(cptr); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary> Enables the use of display lists in all applicable situations. Applicable display lists are chosen with the extra bit flags. Defaults</summary>
	/// <p>With display lists on, HPS builds API level buffers which replace if not add to the existing rendering process. This can both help and
	/// harm performance.</p>
	public PerformanceControl SetDisplayLists(Performance.DisplayLists in_display_list)
	{HPS_pinvoke.HPS_PerformanceControl_SetDisplayLists_0(cptr,in_display_list);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// in_display_list is a flags value: Geometry | Segment (1 | 2 = 3) asks for both kinds at
	// once, and None (0) asks for neither.
	return this;
	}

	/// <summary> Enables the use of display lists in all applicable situations. Applicable display lists are chosen with the extra bit flags. Defaults </summary>
	public PerformanceControl SetDisplayLists()
	{HPS_pinvoke.HPS_PerformanceControl_SetDisplayLists_1(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// This overload sends no flags; which display lists are used is decided by its native entry
	// point.
	return this;
	}

	/// <summary> Enables hardware acceleration of text. This instructs driver to upload glyphs / textures for drawing. </summary>
	/// <p>Turn on if strings are being re-drawn.</p>
	public PerformanceControl SetTextHardwareAcceleration(bool in_state)
	{HPS_pinvoke.HPS_PerformanceControl_SetTextHardwareAcceleration(cptr,in_state);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// in_state is forwarded as given, so false sets the option off explicitly, unlike
	// UnsetTextHardwareAcceleration, which removes the setting.
	return this;
	}

	/// <summary> Enables automatic detection of 'static' geometry which HPS can automatically store in API specific caches. </summary>
	/// <p>Use None to turn this off. Using Attribute caches Attribute evaluation - consider this for high polycounts and attribute counts.
	/// Using AttributeSpatial also caches the spatial evaluation of the geometry.</p>
	public PerformanceControl SetStaticModel(Performance.StaticModel in_model_type)
	{HPS_pinvoke.HPS_PerformanceControl_SetStaticModel(cptr,in_model_type);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// The value is passed on without any managed-side check; pick one of None, Attribute or
	// AttributeSpatial.
	return this;
	}

	/// <summary> Adjust some conditions for caching if the model data doesn't change.  </summary>
	/// <param name="in_conditions">The conditionals to apply.</param>
	/// <p>The "single" condition places a tighter restriction on what is considered static - everything in a segment must remain unchanged to keep the static model cached.
	/// Leave in the default of "Independent" to let individual shells remain cached.</p>
	public PerformanceControl SetStaticConditions(Performance.StaticConditions in_conditions)
	{HPS_pinvoke.HPS_PerformanceControl_SetStaticConditions(cptr,in_conditions);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Single is 1 and Independent is 0, so passing Independent carries no Single bit at all.
	return this;
	}

	/// <summary> Restore the default value </summary>
	public PerformanceControl UnsetDisplayLists()
	{HPS_pinvoke.HPS_PerformanceControl_UnsetDisplayLists(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Restore the default value </summary>
	public PerformanceControl UnsetTextHardwareAcceleration()
	{HPS_pinvoke.HPS_PerformanceControl_UnsetTextHardwareAcceleration(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Restore the default value </summary>
	public PerformanceControl UnsetStaticModel()
	{HPS_pinvoke.HPS_PerformanceControl_UnsetStaticModel(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Restore the default value </summary>
	public PerformanceControl UnsetStaticConditions()
	{HPS_pinvoke.HPS_PerformanceControl_UnsetStaticConditions(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return this;
	}

	/// <summary> Restore the default value </summary>
	public PerformanceControl UnsetEverything()
	{HPS_pinvoke.HPS_PerformanceControl_UnsetEverything(cptr);
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// Uses its own native entry point rather than calling the four Unset methods above in turn.
	return this;
	}

	/// <summary>
	/// Enables the use of display lists in all applicable situations. Applicable display lists are chosen with the extra bit flags. Defaults
	/// </summary>
	public bool ShowDisplayLists(out Performance.DisplayLists out_display_list)
	{ bool ret = HPS_pinvoke.HPS_PerformanceControl_ShowDisplayLists(cptr, out out_display_list); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// The returned bool comes straight from native code; out_display_list may hold several flags,
	// so test bits with & rather than ==.
	return ret; }

	/// <summary>
	/// Enables hardware acceleration of text. This instructs driver to upload glyphs / textures for drawing.
	/// </summary>
	public bool ShowTextHardwareAcceleration(out bool out_state)
	{ bool ret = HPS_pinvoke.HPS_PerformanceControl_ShowTextHardwareAcceleration(cptr, out out_state); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Enables automatic detection of 'static' geometry which HPS can automatically store in API specific caches.
	/// </summary>
	public bool ShowStaticModel(out Performance.StaticModel out_model_type)
	{ bool ret = HPS_pinvoke.HPS_PerformanceControl_ShowStaticModel(cptr, out out_model_type); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	return ret; }

	/// <summary>
	/// Adjust some conditions for caching if the model data doesn't change.
	/// </summary>
	public bool ShowStaticConditions(out Performance.StaticConditions out_conditions)
	{ bool ret = HPS_pinvoke.HPS_PerformanceControl_ShowStaticConditions(cptr, out out_conditions); 
	{ if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
	// As with the other Show methods, the value arrives through an out parameter and the native
	// bool is passed back unchanged.
	return ret; }
	#endregion Methods
}// PerformanceControl
} // namespace HPS
