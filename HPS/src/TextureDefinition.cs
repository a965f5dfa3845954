/*
 * Wraps a native texture definition, letting callers attach an image source and a
 * TextureOptionsKit and read them back. Each public constructor first builds an empty, non-owning
 * wrapper on a zero handle, then rebinds it to a newly created native object that it owns. Every
 * native call is followed by a check of the pending-exception flag, so native errors surface as
 * managed exceptions right after the call that raised them.
 */
using System;

namespace HPS
{
	public class TextureDefinition : Definition {
	  internal TextureDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	  }

	  protected internal override void deleteCptr() {
		HPS_pinvoke.HPS_TextureDefinition_delete(cptr);
	  }

	  /// <summary>
	  /// The finalizer routes into Dispose so an owned native object is released even when the
	  /// caller never disposes.
	  /// </summary>
	  ~TextureDefinition() { Dispose(); }

	  public override void Dispose() {
		lock(this) {
		  if(cptr.Handle != System.IntPtr.Zero) {
			if(cMemOwn) {
			  // Ownership is cleared before deleting, so a second Dispose, or the finalizer after
			  // an explicit Dispose, finds nothing owned and never deletes twice.
			  cMemOwn = false;
			  deleteCptr();
			}
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		  }
		  System.GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }


	  public TextureDefinition() : this(System.IntPtr.Zero, false) {
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureDefinition_TextureDefinition_0();
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public TextureDefinition(Definition in_that) : this(System.IntPtr.Zero, false) {
	  // A null argument leaves this wrapper on a zero handle, owning nothing.
	  if(in_that == null)
		  return;
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureDefinition_TextureDefinition_1(Object.getCPtr(in_that));
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public TextureDefinition(TextureDefinition in_that) : this(System.IntPtr.Zero, false) {
	  if(in_that == null)
		  return;
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureDefinition_TextureDefinition_2(Object.getCPtr(in_that));
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_TextureDefinition_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public void SetSource(ImageDefinition in_source) {
		HPS_pinvoke.HPS_TextureDefinition_SetSource(cptr, Object.getCPtr(in_source));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public bool ShowSource(out ImageDefinition out_source) {
		// A blank ImageDefinition is allocated for the native side to fill; if its reported Type
		// differs from ObjectType, it is recast to the more specific wrapper.
		out_source = new ImageDefinition();
		bool ret = HPS_pinvoke.HPS_TextureDefinition_ShowSource_0(cptr, Object.getCPtr(out_source));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		if ((out_source.Type() != out_source.ObjectType()))
		  out_source = (ImageDefinition)HPS.hps.HPSInternalTypeCast.castObject(out_source);
		return ret;
	  }

	  public bool ShowSource(out string out_source) {
		IntPtr _out_source;
		bool ret = HPS_pinvoke.HPS_TextureDefinition_ShowSource_1(cptr, out _out_source);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		// The native string buffer is handed to an owning InternalString, which is disposed once
		// its text has been turned into a managed string.
		HPS.InternalString temp_out_source = new InternalString(_out_source, true);
		out_source = temp_out_source.ToString();
		temp_out_source.Dispose();
		return ret;
	  }

	  public void SetOptions(TextureOptionsKit in_options) {
		HPS_pinvoke.HPS_TextureDefinition_SetOptions(cptr, Object.getCPtr(in_options));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public void ShowOptions(out TextureOptionsKit out_options) {
		out_options = new TextureOptionsKit();
		HPS_pinvoke.HPS_TextureDefinition_ShowOptions(cptr, Object.getCPtr(out_options));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		if ((out_options.Type() != out_options.ObjectType()))
		  out_options = (TextureOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_options);
	  }

	}
}
