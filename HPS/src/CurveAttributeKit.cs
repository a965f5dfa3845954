/*
 * Holds curve segmentation settings in a standalone native kit that is not bound to any segment. A
 * kit is created empty, copied from another kit, or taken from GetDefault, and in each case this
 * wrapper owns the native handle it ends up with. Setters, unsetters and Show methods forward to
 * native entry points and check the pending-exception slot after each call, and the setters return
 * this for chaining. Equality compares kit contents through native code, while the operators deal
 * with shared references and nulls first. Show hands back a newly allocated kit that native code
 * fills.
 */
namespace HPS
{

	public class CurveAttributeKit : Kit
	{
		/// <summary>
		/// The public constructors begin here with a zero, unowned handle and then rebind to the
		/// native kit they obtain.
		/// </summary>
		internal CurveAttributeKit( System.IntPtr cPtr,  bool cMemoryOwn ) : base(cPtr, cMemoryOwn) {}

		protected internal override void deleteCptr() {
			// Dispose calls this only while cMemOwn is true, so a kit that does not own its handle
			// never frees it.
			HPS_pinvoke.HPS_CurveAttributeKit_delete(cptr);}

		~CurveAttributeKit() {
			Dispose();}

		public override void Dispose() {
			// The lock, the clearing of the flag before the delete, and the zeroed handle together
			// make Dispose free the native kit at most once, even when it is called again from the
			// finalizer.
			lock(this) {
			if (cptr.Handle != System.IntPtr.Zero) {
				if (cMemOwn) {
				  cMemOwn = false;
				  deleteCptr();
				}
				cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
			System.GC.SuppressFinalize(this);

			base.Dispose();}
		}

		/// <summary>
		/// Creates a fresh native kit and owns it; unlike the copy constructor, it has no early
		/// exit.
		/// </summary>
		public CurveAttributeKit() : this( System.IntPtr.Zero, false ) {
		  System.IntPtr rval = HPS_pinvoke.HPS_CurveAttributeKit_CurveAttributeKit_0();
		  rebind(rval, true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public CurveAttributeKit( CurveAttributeKit in_kit ) : this( System.IntPtr.Zero, false ) {
			// A null source leaves this kit with a zero, unowned handle instead of throwing.
			if (in_kit == (CurveAttributeKit)null) return;
		  System.IntPtr rval = HPS_pinvoke.HPS_CurveAttributeKit_CurveAttributeKit_1(Object.getCPtr(in_kit, false));
		  rebind(rval, true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public override Type ObjectType() {
	    Type rval = HPS_pinvoke.HPS_CurveAttributeKit_ObjectType(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// The pointer from native code is wrapped with ownership set, so the caller disposes the
		/// result like any kit it created itself.
		/// </summary>
		public static CurveAttributeKit GetDefault()
		{
			CurveAttributeKit rval = new CurveAttributeKit(HPS_pinvoke.HPS_CurveAttributeKit_GetDefault(), true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// Passes in_kit's handle to the native kit. It returns nothing, so unlike the setters it
		/// cannot be chained.
		/// </summary>
		public void Set( CurveAttributeKit in_kit )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_Set(cptr, Object.getCPtr(in_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public void Show( out CurveAttributeKit out_kit )
		{
			// A new empty kit is allocated first because native Show is given a target handle to
			// fill and returns nothing.
			out_kit = new CurveAttributeKit();
			HPS_pinvoke.HPS_CurveAttributeKit_Show(cptr, Object.getCPtr(out_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			// When Type reports something other than ObjectType, out_kit is replaced by the result
			// of HPSInternalTypeCast.castObject, cast back to CurveAttributeKit.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (CurveAttributeKit)(object)HPS.hps.HPSInternalTypeCast.castObject(out_kit);}

		public override bool Empty()
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_Empty(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public override bool Equals(object obj)
		{
			// A null argument, or one that is not a kit, is unequal; a kit argument goes to the
			// typed Equals, which compares contents in native code.
			if(obj == null)
				return false;

			CurveAttributeKit tmp = obj as CurveAttributeKit;
			if((object)tmp == null)
				return false;

			return Equals( tmp );
		} 

		public static bool operator == (CurveAttributeKit a, CurveAttributeKit b)
		{
			// The reference check also makes two null operands equal: with a and b both null, the
			// result is true before any native call.
			if ((object)a == (object)b)
				return true;

			// A single null operand is unequal, which keeps a.Equals from being called on null.
			if (((object)a == null) || ((object)b == null))
				return false;

			return a.Equals(b);
		} 

		public static bool operator != (CurveAttributeKit a, CurveAttributeKit b)
		{
			// Defined as the negation of ==, so the two operators never disagree.
			return !(a == b);
		} 

		public override int GetHashCode()
		{
			// The hash starts from the hash of ObjectType(), then mixes its bits with shifts,
			// XORs and one multiply.
			int rret = (ObjectType().GetHashCode()); 

			// For a starting value of 0, this step gives 61, the next gives 61 + 488 = 549, and
			// the XOR with 549 >> 4 = 34 gives 519 before the multiply.
			rret = ((rret ^ 61) ^ (rret >> 16)); 
			rret = rret + (rret << 3); 
			rret = rret ^ (rret >> 4); 
			// For most inputs the product overflows int and wraps around, unless the build turns
			// on overflow checking.
			rret = rret * 668265261; 
			rret = rret ^ (rret >> 15); 

			return rret;
		}

		public bool Equals( CurveAttributeKit in_kit )
		{
	    // Content equality is decided entirely by native code from the two handles.
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_Equals(cptr, Object.getCPtr(in_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// Each setter changes one setting on the native kit and returns this, so several settings
		/// can be set in one chained expression.
		/// </summary>
		public CurveAttributeKit SetBudget( ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetBudget(cptr, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The three SetContinuedBudget overloads map to three native entry points: state and
		/// budget, state only, or budget only.
		/// </summary>
		public CurveAttributeKit SetContinuedBudget( bool in_state, ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetContinuedBudget_0_0(cptr, in_state, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetContinuedBudget( bool in_state )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetContinuedBudget_0_1(cptr, in_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetContinuedBudget( ulong in_budget )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetContinuedBudget_1(cptr, in_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetViewDependent( bool in_state )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetViewDependent(cptr, in_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetMaximumDeviation( float in_deviation )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetMaximumDeviation(cptr, in_deviation);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetMaximumAngle( float in_degrees )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetMaximumAngle(cptr, in_degrees);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit SetMaximumLength( float in_length )
		{
			HPS_pinvoke.HPS_CurveAttributeKit_SetMaximumLength(cptr, in_length);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// Each Unset call clears one setting, and UnsetEverything clears all of them at once;
		/// afterwards Empty reports what native code decides.
		/// </summary>
		public CurveAttributeKit UnsetBudget()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetBudget(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetContinuedBudget()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetContinuedBudget(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetViewDependent()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetViewDependent(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetMaximumDeviation()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetMaximumDeviation(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetMaximumAngle()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetMaximumAngle(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetMaximumLength()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetMaximumLength(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CurveAttributeKit UnsetEverything()
		{
			HPS_pinvoke.HPS_CurveAttributeKit_UnsetEverything(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The returned boolean and the out value come straight from native code, with no
		/// defaulting in this wrapper.
		/// </summary>
		public bool ShowBudget( out ulong out_budget )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowBudget(cptr, out out_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// A single native call fills both the state and the budget out values.
		/// </summary>
		public bool ShowContinuedBudget( out bool out_state, out ulong out_budget )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowContinuedBudget(cptr, out out_state, out out_budget);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowViewDependent( out bool out_state )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowViewDependent(cptr, out out_state);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumDeviation( out float out_deviation )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowMaximumDeviation(cptr, out out_deviation);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumAngle( out float out_degrees )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowMaximumAngle(cptr, out out_degrees);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowMaximumLength( out float out_length )
		{
	    bool rval = HPS_pinvoke.HPS_CurveAttributeKit_ShowMaximumLength(cptr, out out_length);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}
	}
}
