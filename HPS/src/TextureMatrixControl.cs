/*
 * Edits the texture transformation matrix of one segment through a control bound to a SegmentKey.
 * Setters and transforms forward to single native calls and return the same control, so edits can
 * be chained in the order they should reach the native side. Queries fill out-parameters and
 * return the native call's bool. Each call checks the native pending-exception flag and throws
 * before returning, so a failing step stops a chain at that point.
 */
using System;

namespace HPS
{
	public class TextureMatrixControl : Control {
	  internal TextureMatrixControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	  }

	  protected internal override void deleteCptr() {
		HPS_pinvoke.HPS_TextureMatrixControl_delete(cptr);
	  }

	  ~TextureMatrixControl() { Dispose(); }

	  public override void Dispose() {
		lock(this) {
		  if(cptr.Handle != System.IntPtr.Zero) {
			if(cMemOwn) {
			  // Ownership is dropped before deletion so repeated Dispose calls, including the
			  // finalizer's, delete the native object at most once.
			  cMemOwn = false;
			  deleteCptr();
			}
			cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		  }
		  System.GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }


	  public TextureMatrixControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false) {
	  // The null test is made through the HPS.Key type; a null segment leaves this control on a
	  // zero handle, owning nothing.
	  if((HPS.Key)in_seg == null)
		  return;
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureMatrixControl_TextureMatrixControl_0(Object.getCPtr(in_seg));
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  public TextureMatrixControl(TextureMatrixControl in_that) : this(System.IntPtr.Zero, false) {
	  if(in_that == null)
		  return;
		IntPtr temp_cptr = HPS_pinvoke.HPS_TextureMatrixControl_TextureMatrixControl_1(Object.getCPtr(in_that));
		rebind(temp_cptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  }

	  /// <summary>
	  /// Type and ObjectType both come from the native object; other wrappers compare the two to
	  /// decide whether a recast is needed.
	  /// </summary>
	  public override HPS.Type Type() {
		HPS.Type ret = HPS_pinvoke.HPS_TextureMatrixControl_Type(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_TextureMatrixControl_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public TextureMatrixControl Set(MatrixKit in_matrix) {
		HPS_pinvoke.HPS_TextureMatrixControl_Set(cptr, MatrixKit.getCPtr(in_matrix));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// Row and column are passed to the native side unchecked; any range check happens there.
	  /// </summary>
	  public TextureMatrixControl SetElement(ulong in_row, ulong in_column, float in_value) {
		HPS_pinvoke.HPS_TextureMatrixControl_SetElement_0(cptr, in_row, in_column, in_value);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// The parameter name gives the range 0 to 15, one slot for each of the 16 elements of a 4 by
	  /// 4 matrix; the managed side does not check it.
	  /// </summary>
	  public TextureMatrixControl SetElement(ulong in_ordinal_zero_to_fifteen, float in_value) {
		HPS_pinvoke.HPS_TextureMatrixControl_SetElement_1(cptr, in_ordinal_zero_to_fifteen, in_value);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl SetElements(float[] in_values) {
		unsafe {
		  // The fixed block pins the array so the collector cannot move it while the native call
		  // reads through the raw pointer, and the element count travels with the pointer; a null
		  // array throws at the Length read before anything reaches the native side.
		  fixed (float* p1 = in_values) {IntPtr _in_values = new IntPtr(p1);
			  HPS_pinvoke.HPS_TextureMatrixControl_SetElements(cptr, (ulong)in_values.Length, _in_values);
			  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		  }
		}
		return this;
	  }

	  public TextureMatrixControl UnsetEverything() {
		HPS_pinvoke.HPS_TextureMatrixControl_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public bool Show(out MatrixKit out_matrix) {
		// A new MatrixKit is always allocated, so out_matrix is non-null even when the native call
		// returns false.
		out_matrix = new MatrixKit();
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_Show(cptr, MatrixKit.getCPtr(out_matrix));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowElement(ulong in_row, ulong in_column, out float out_value) {
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowElement_0(cptr, in_row, in_column, out out_value);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowElement(ulong in_ordinal_zero_to_fifteen, out float out_value) {
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowElement_1(cptr, in_ordinal_zero_to_fifteen, out out_value);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowElements(out float[] out_matrix) {
		IntPtr _out_matrix;
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowElements(cptr, out _out_matrix);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		// The FloatArray is created owning the native buffer and is disposed once ShowArray has
		// handed back the managed array.
		HPS.FloatArray temp_out_matrix = new FloatArray(_out_matrix, true);
		temp_out_matrix.ShowArray(out out_matrix);
		temp_out_matrix.Dispose();
		return ret;
	  }

	  public bool ShowDeterminant(out float out_determinant) {
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowDeterminant(cptr, out out_determinant);
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowInverse(out MatrixKit out_matrix) {
		out_matrix = new MatrixKit();
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowInverse(cptr, MatrixKit.getCPtr(out_matrix));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  public bool ShowAdjoint(out MatrixKit out_matrix) {
		out_matrix = new MatrixKit();
		bool ret = HPS_pinvoke.HPS_TextureMatrixControl_ShowAdjoint(cptr, MatrixKit.getCPtr(out_matrix));
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return ret;
	  }

	  /// <summary>
	  /// Each transform is one native call, so in a chain the order of Rotate, Translate and Scale
	  /// calls is the order the native side receives them.
	  /// </summary>
	  public TextureMatrixControl Rotate(float in_x, float in_y, float in_z) {
		HPS_pinvoke.HPS_TextureMatrixControl_Rotate(cptr, in_x, in_y, in_z);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl RotateOffAxis(Vector in_vector, float in_theta) {
		// in_vector is a by-value parameter, so passing it by ref exposes only this method's copy;
		// the caller's Vector is not changed.
		HPS_pinvoke.HPS_TextureMatrixControl_RotateOffAxis(cptr, ref in_vector, in_theta);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl Translate(float in_x, float in_y, float in_z) {
		HPS_pinvoke.HPS_TextureMatrixControl_Translate(cptr, in_x, in_y, in_z);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl Scale(float in_x, float in_y, float in_z) {
		HPS_pinvoke.HPS_TextureMatrixControl_Scale(cptr, in_x, in_y, in_z);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl Concatenate(MatrixKit in_kit) {
		HPS_pinvoke.HPS_TextureMatrixControl_Concatenate(cptr, MatrixKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl Normalize() {
		HPS_pinvoke.HPS_TextureMatrixControl_Normalize(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  /// <summary>
	  /// Invert, Adjoint and Normalize return this control for chaining, whereas ShowInverse and
	  /// ShowAdjoint return their results in a new MatrixKit instead.
	  /// </summary>
	  public TextureMatrixControl Invert() {
		HPS_pinvoke.HPS_TextureMatrixControl_Invert(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	  public TextureMatrixControl Adjoint() {
		HPS_pinvoke.HPS_TextureMatrixControl_Adjoint(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		return this;
	  }

	}
}
