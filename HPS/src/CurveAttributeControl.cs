/*
 * Forwards curve segmentation settings for one segment to a native control object and reads them
 * back. Building from a segment key, or from another control, gives this wrapper an owned native
 * handle through rebind. Every later call passes that handle to a matching native entry point,
 * then checks the pending-exception slot and throws whatever the native side recorded there.
 * Setters and unsetters return the same instance so calls chain, and each Show method returns the
 * native boolean while filling its out values. Dispose, or the finalizer, frees the native object
 * once, and only when this wrapper owns it.
 */
namespace HPS
{
	public class CurveAttributeControl : Control
	{
		/// <summary>
		/// Wraps an existing native handle, and cMemoryOwn decides whether Dispose frees it. The
		/// public constructors start here with a zero handle and no ownership, then rebind.
		/// </summary>
		internal CurveAttributeControl( System.IntPtr cPtr,  bool cMemoryOwn ) : base(cPtr, cMemoryOwn) {}

		/// <summary>
		/// In this class it is called only from Dispose, and only while cMemOwn is still true, so a
		/// handle this wrapper does not own is never freed here.
		/// </summary>
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_CurveAttributeControl_delete(cptr);}

		/// <summary>
		/// The finalizer runs the same path as an explicit Dispose, so a control that is never
		/// disposed still frees its owned native object when it is collected.
		/// </summary>
		~CurveAttributeControl() {
			Dispose();}

		public override void Dispose() {
			// Locking this keeps two concurrent Dispose calls from both seeing a live owned
			// handle.
			lock(this) {
			if (cptr.Handle != System.IntPtr.Zero) {
				if (cMemOwn) {
				  // The flag is cleared before the native delete, so a repeated Dispose cannot
				  // free the same native object twice.
				  cMemOwn = false;
				  deleteCptr();
				}
				// Zeroing the handle makes every later Dispose skip the whole release block.
				cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
			// After an explicit Dispose the finalizer has nothing left to do, so it is taken off
			// the finalization queue.
			System.GC.SuppressFinalize(this);

			base.Dispose();}
		}

		public CurveAttributeControl( SegmentKey in_seg ) : this( System.IntPtr.Zero, false ) {
			// A segment key that compares equal to null through Key's equality operator leaves
			// this control with a zero, unowned handle, and no native call is made.
			if ((Key)in_seg == (Key)null) return;
		  System.IntPtr rval = HPS_pinvoke.HPS_CurveAttributeControl_CurveAttributeControl_0(Object.getCPtr(in_seg, false));
		  rebind(rval, true);
		  // Native errors come back as a pending exception rather than a return value, and it is
		  // rethrown here only after rebind has taken ownership, so Dispose still releases the
		  // handle.
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public CurveAttributeControl( CurveAttributeControl in_that ) : this( System.IntPtr.Zero, false ) {
			// A null source gives a control with a zero, unowned handle instead of an exception;
			// otherwise this wrapper owns the handle returned for in_that.
			if (in_that == null) return;
		  System.IntPtr rval = HPS_pinvoke.HPS_CurveAttributeControl_CurveAttributeControl_1(Object.getCPtr(in_that, false));
		  rebind(rval, true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		/// <summary>
		/// Both Type and ObjectType are answered by native code for the current handle, with the
		/// same pending-exception check as the setters.
		/// </summary>
		public override Type Type() {
	    Type rval = HPS_pinvoke.HPS_CurveAttributeControl_Type(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public override Type ObjectType() {
	    Type rval = HPS_pinvoke.HPS_CurveAttributeControl_ObjectType(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// Each setter writes one setting on the native control and returns this, so calls chain,
		/// e.g. SetBudget(n).SetViewDependent(true) changes two settings on one control.
		/// </summary>
		public CurveAttributeControl SetBudget( ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetBudget(cptr, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The three SetContinuedBudget overloads reach three separate native entry points: state
		/// and budget together, state only, or budget only.
		/// </summary>
		public CurveAttributeControl SetContinuedBudget( bool in_state, ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetContinuedBudget_0_0(cptr, in_state, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetContinuedBudget( bool in_state )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetContinuedBudget_0_1(cptr, in_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetContinuedBudget( ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetContinuedBudget_1(cptr, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetViewDependent( bool in_state )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetViewDependent(cptr, in_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetMaximumDeviation( float in_deviation )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetMaximumDeviation(cptr, in_deviation);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetMaximumAngle( float in_degrees )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetMaximumAngle(cptr, in_degrees);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl SetMaximumLength( float in_length )
		{
			HPS_pinvoke.HPS_CurveAttributeControl_SetMaximumLength(cptr, in_length);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// Each Unset call clears one setting on the native side, and UnsetEverything clears all of
		/// them in a single call.
		/// </summary>
		public CurveAttributeControl UnsetBudget()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetBudget(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetContinuedBudget()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetContinuedBudget(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetViewDependent()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetViewDependent(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetMaximumDeviation()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetMaximumDeviation(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetMaximumAngle()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetMaximumAngle(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetMaximumLength()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetMaximumLength(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeControl UnsetEverything()
		{
			HPS_pinvoke.HPS_CurveAttributeControl_UnsetEverything(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The boolean result and the out value both come from native code; this wrapper neither
		/// checks nor defaults either of them.
		/// </summary>
		public bool ShowBudget( out ulong out_budget )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowBudget(cptr, out out_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// One native call fills both the state and the budget, matching the two-argument
		/// SetContinuedBudget.
		/// </summary>
		public bool ShowContinuedBudget( out bool out_state, out ulong out_budget )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowContinuedBudget(cptr, out out_state, out out_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowViewDependent( out bool out_state )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowViewDependent(cptr, out out_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumDeviation( out float out_deviation )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowMaximumDeviation(cptr, out out_deviation);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumAngle( out float out_degrees )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowMaximumAngle(cptr, out out_degrees);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumLength( out float out_length )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeControl_ShowMaximumLength(cptr, out out_length);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}
	}
}
