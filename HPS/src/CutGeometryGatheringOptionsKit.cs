/*
 * Holds the options for gathering geometry cut by a cutting section, in a standalone native kit: a
 * cutting section key, an offset, a gathering level and a color flag. Lifetime, copying,
 * GetDefault, Show, equality and hashing follow the same owned-handle pattern, with a
 * pending-exception check after every native call. Setters return this so options chain, Unset
 * calls clear one option or all of them, and each Show method pairs the native boolean with its
 * out value.
 */
namespace HPS
{

	public class CutGeometryGatheringOptionsKit : Kit
	{
		/// <summary>
		/// The public constructors start here with a zero, unowned handle before they rebind to a
		/// native kit.
		/// </summary>
		internal CutGeometryGatheringOptionsKit( System.IntPtr cPtr,  bool cMemoryOwn ) : base(cPtr, cMemoryOwn) {}

		protected internal override void deleteCptr() {
			// Reached only from Dispose while cMemOwn is still true, so a handle this wrapper does
			// not own is left alone.
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_delete(cptr);}

		~CutGeometryGatheringOptionsKit() {
			// A kit that is never disposed still frees its owned native object through this
			// finalizer.
			Dispose();}

		public override void Dispose() {
			lock(this) {
			if (cptr.Handle != System.IntPtr.Zero) {
				// cMemOwn is cleared before the delete and the handle is zeroed afterwards, so
				// repeated or concurrent Dispose calls free the native kit at most once.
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
		/// Always allocates a new native kit and takes ownership of it.
		/// </summary>
		public CutGeometryGatheringOptionsKit() : this( System.IntPtr.Zero, false ) {
		  System.IntPtr rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_CutGeometryGatheringOptionsKit_0();
		  rebind(rval, true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public CutGeometryGatheringOptionsKit( CutGeometryGatheringOptionsKit in_kit ) : this( System.IntPtr.Zero, false ) {
			// A null source gives a kit with a zero, unowned handle and skips the native copy.
			if (in_kit == (CutGeometryGatheringOptionsKit)null) return;
		  System.IntPtr rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_CutGeometryGatheringOptionsKit_1(Object.getCPtr(in_kit, false));
		  rebind(rval, true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public override Type ObjectType() {
	    Type rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_ObjectType(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public static CutGeometryGatheringOptionsKit GetDefault()
		{
			// The caller owns the returned default kit and disposes it like any other.
			CutGeometryGatheringOptionsKit rval = new CutGeometryGatheringOptionsKit(HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_GetDefault(), true);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// Passes in_kit's handle to native code. The void return means this call cannot be
		/// chained.
		/// </summary>
		public void Set( CutGeometryGatheringOptionsKit in_kit )
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }}

		public void Show( out CutGeometryGatheringOptionsKit out_kit )
		{
			// The target kit must exist before the call, because native Show fills the handle it
			// is given.
			out_kit = new CutGeometryGatheringOptionsKit();
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			// If Type and ObjectType differ, out_kit is swapped for the castObject result, cast
			// back to this kit type.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (CutGeometryGatheringOptionsKit)(object)HPS.hps.HPSInternalTypeCast.castObject(out_kit);}

		public override bool Empty()
		{
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_Empty(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public override bool Equals(object obj)
		{
			// Null or a non-kit object is unequal; a real kit is compared by content in native
			// code.
			if(obj == null)
				return false;

			CutGeometryGatheringOptionsKit tmp = obj as CutGeometryGatheringOptionsKit;
			if((object)tmp == null)
				return false;

			return Equals( tmp );
		} 

		public static bool operator == (CutGeometryGatheringOptionsKit a, CutGeometryGatheringOptionsKit b)
		{
			// The same reference, including both operands being null, is equal without any native
			// call.
			if ((object)a == (object)b)
				return true;

			// One null operand is unequal, so a.Equals is never called on null.
			if (((object)a == null) || ((object)b == null))
				return false;

			return a.Equals(b);
		} 

		public static bool operator != (CutGeometryGatheringOptionsKit a, CutGeometryGatheringOptionsKit b)
		{
			return !(a == b);
		} 

		public override int GetHashCode()
		{
			// Starts from the hash of ObjectType() and mixes it; for an input of 0 the first
			// three steps give 61, 549 and 519.
			int rret = (ObjectType().GetHashCode()); 

			rret = ((rret ^ 61) ^ (rret >> 16)); 
			rret = rret + (rret << 3); 
			rret = rret ^ (rret >> 4); 
			// The multiply wraps around on int overflow unless the build turns on overflow
			// checking.
			rret = rret * 668265261; 
			rret = rret ^ (rret >> 15); 

			return rret;
		}

		public bool Equals( CutGeometryGatheringOptionsKit in_kit )
		{
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_Equals(cptr, Object.getCPtr(in_kit, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		/// <summary>
		/// Only the key's native handle is passed on; this wrapper keeps no reference to in_cutter.
		/// </summary>
		public CutGeometryGatheringOptionsKit SetCuttingSection( CuttingSectionKey in_cutter )
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_SetCuttingSection(cptr, Object.getCPtr(in_cutter, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The offset goes to native code unchanged, with no range check in this wrapper.
		/// </summary>
		public CutGeometryGatheringOptionsKit SetOffset( ulong in_offset )
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_SetOffset(cptr, in_offset);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// The GatheringLevel value is forwarded to native code without any mapping.
		/// </summary>
		public CutGeometryGatheringOptionsKit SetLevel( CuttingSection.GatheringLevel in_level )
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_SetLevel(cptr, in_level);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CutGeometryGatheringOptionsKit SetColor( bool in_color )
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_SetColor(cptr, in_color);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		/// <summary>
		/// Each Unset call clears one option, and UnsetEverything clears all four in one native
		/// call.
		/// </summary>
		public CutGeometryGatheringOptionsKit UnsetCuttingSection()
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_UnsetCuttingSection(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CutGeometryGatheringOptionsKit UnsetOffset()
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_UnsetOffset(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CutGeometryGatheringOptionsKit UnsetLevel()
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_UnsetLevel(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CutGeometryGatheringOptionsKit UnsetColor()
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_UnsetColor(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public CutGeometryGatheringOptionsKit UnsetEverything()
		{
			HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_UnsetEverything(cptr);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;}

		public bool ShowCuttingSection( out CuttingSectionKey out_cutter )
		{
			// A fresh CuttingSectionKey is allocated for native code to fill, so out_cutter is
			// already assigned when the call runs, whatever it returns.
			out_cutter = new CuttingSectionKey();
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_ShowCuttingSection(cptr, Object.getCPtr(out_cutter, false));
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			// A key whose Type differs from ObjectType is replaced by the castObject result, cast
			// back to CuttingSectionKey, just as Show does for kits.
			if (out_cutter.Type() != out_cutter.ObjectType()) out_cutter = (CuttingSectionKey)(object)HPS.hps.HPSInternalTypeCast.castObject(out_cutter);
			return rval;}

		/// <summary>
		/// Like the other Show methods, the boolean and the out value come straight from native
		/// code.
		/// </summary>
		public bool ShowOffset( out ulong out_offset )
		{
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_ShowOffset(cptr, out out_offset);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowLevel( out CuttingSection.GatheringLevel out_level )
		{
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_ShowLevel(cptr, out out_level);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}

		public bool ShowColor( out bool out_color )
		{
	    bool rval = HPS_pinvoke.HPS_CutGeometryGatheringOptionsKit_ShowColor(cptr, out out_color);
		  if( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return rval;}
	}
}
