/*
 * Keeps a native cylinder description behind the cptr handle and offers setters, unsetters and
 * Show queries, each of which forwards to its own HPS_pinvoke entry point. Every method follows
 * the same two steps: make the native call, then check HPSPendingException.Pending straight away
 * so the error is tied to the call that caused it. Setters return this so calls can be chained.
 * Show methods return the native bool and pass data back through out parameters. Arrays going in
 * are pinned for the length of the call. Arrays coming back arrive as native pointers, which are
 * wrapped in helper array types, read into managed arrays and disposed. Lifetime depends on
 * cMemOwn: only an owning wrapper deletes its native object on Dispose or finalization.
 */
namespace HPS {
  /// <summary>
  /// Gets cptr, cMemOwn, rebind and getCPtr from Kit, and adds the cylinder-specific native calls
  /// on top of them.
  /// </summary>
  public class CylinderKit : Kit {
    /// <summary>
    /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether
    /// Dispose will delete that object, so pass true only when this wrapper is meant to be its sole
    /// owner.
    /// </summary>
    internal CylinderKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// From Dispose this runs only when the wrapper owns the native object, and it frees that
    /// object through the native delete entry point.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_CylinderKit_delete(cptr);
    }

    /// <summary>
    /// The finalizer reuses Dispose, so a kit that was never disposed explicitly still frees its
    /// owned native object when it is collected.
    /// </summary>
    ~CylinderKit() { Dispose(); }

    public override void Dispose() {
      // Locking on the instance serialises concurrent Dispose calls, so the ownership flag and the
      // handle are checked and cleared as one step.
      lock(this) {
        if(cptr.Handle != System.IntPtr.Zero) {
          // The flag is cleared before deleteCptr runs, so a repeated Dispose can never delete the
          // same native object twice. A non-owning wrapper only forgets the pointer.
          if(cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          // Zeroing the handle makes any later Dispose skip straight to SuppressFinalize and
          // base.Dispose.
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // After disposal the finalizer has nothing left to do, so finalization is suppressed
        // before base.Dispose runs.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Starts as an empty, non-owning wrapper through the internal constructor. It then asks native
    /// code for a new cylinder kit and rebinds to it with ownership, so this instance deletes it on
    /// Dispose.
    /// </summary>
    public CylinderKit() : this(System.IntPtr.Zero, false) {
      System.IntPtr _cPtr = HPS_pinvoke.HPS_CylinderKit_CylinderKit_0();
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// A null in_kit returns early and leaves a wrapper with a zero handle that owns nothing.
    /// Otherwise native code builds a new kit from in_kit, and this wrapper takes ownership of the
    /// result.
    /// </summary>
    public CylinderKit(CylinderKit in_kit) : this(System.IntPtr.Zero, false) {
      if (in_kit == null)
        return;
      System.IntPtr _cPtr = HPS_pinvoke.HPS_CylinderKit_CylinderKit_1(getCPtr(in_kit, false));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// The type reported here by native code is compared with Type() in Show to decide whether the
    /// result goes through castObject.
    /// </summary>
    public override Type ObjectType() {
      Type _ret = HPS_pinvoke.HPS_CylinderKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// Passes in_kit's native pointer next to this kit's own pointer. Any problem that native code
    /// reports, including one with the source kit, is raised by the check that follows.
    /// </summary>
    public void Consume(CylinderKit in_kit) {
      HPS_pinvoke.HPS_CylinderKit_Consume(cptr, getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    public void Set(CylinderKit in_kit) {
      HPS_pinvoke.HPS_CylinderKit_Set(cptr, getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// out_kit is always replaced with a freshly created owning kit before native code fills it, so
    /// a kit the caller passed in is left untouched.
    /// </summary>
    public void Show(out CylinderKit out_kit) {
      out_kit = new CylinderKit();
      HPS_pinvoke.HPS_CylinderKit_Show(cptr, getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      // When Type() and ObjectType() differ, out_kit is passed through castObject and the result
      // is cast back to CylinderKit. When they match, the fresh kit is returned as is.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (CylinderKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Emptiness is decided by native code on every call. Nothing is cached on the managed side.
    /// </summary>
    public override bool Empty() {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// Returns false for null and for any object that is not a CylinderKit. Otherwise it defers to
    /// the typed Equals, which asks native code to compare the two kits.
    /// </summary>
    public override bool Equals(object obj) {
      if ((object)obj == null)
        return false;
      CylinderKit kit = obj as CylinderKit;
      if ((object)kit == null)
        return false;
      else
        return Equals(kit);
    }

    public static bool operator == (CylinderKit a, CylinderKit b) {
        // Casting to object forces a reference comparison. Using == on the CylinderKit operands
        // here would call this operator again and recurse. Two nulls, or the same instance,
        // compare equal, while exactly one null compares unequal.
        if ((object)a == (object)b)
            return true;
        if ((object)a == null || (object)b == null)
            return false;
        return a.Equals(b);
    }

    public static bool operator != (CylinderKit a, CylinderKit b) {
        return !(a == b);
    }

    /// <summary>
    /// The hash starts from ObjectType() rather than from the kit's settings, then mixes the bits
    /// with shifts, xors and a multiply. For a starting hash of 0, the xor step gives 61, adding 61
    /// &lt;&lt; 3 (488) gives 549, and 549 ^ (549 &gt;&gt; 4 = 34) gives 519 before the multiply.
    /// </summary>
    public override int GetHashCode() {
      int hash = ObjectType().GetHashCode();
      hash ^= 61 ^ (hash >> 16);
      hash += (hash << 3);
      hash ^= (hash >> 4);
      // Under default unchecked arithmetic, int multiplication wraps on overflow instead of
      // throwing, so large products stay in range.
      hash *= 0x27d4eb2d;
      hash ^= (hash >> 15);
      return hash;
    }

    /// <summary>
    /// Overload resolution picks this method whenever the argument is statically a CylinderKit. The
    /// result comes entirely from the native comparison of the two pointers.
    /// </summary>
    public bool Equals(CylinderKit in_kit) {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_Equals(cptr, getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// The count comes from native code and gives the bounds for the ByRange and ByList index
    /// arguments below.
    /// </summary>
    public ulong GetPointCount() {
      ulong _ret = HPS_pinvoke.HPS_CylinderKit_GetPointCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    public CylinderKit SetPriority(int in_priority) {
      HPS_pinvoke.HPS_CylinderKit_SetPriority(cptr, in_priority);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetPriority() {
      HPS_pinvoke.HPS_CylinderKit_UnsetPriority(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Returns the native result, and native code writes the priority directly into out_priority.
    /// </summary>
    public bool ShowPriority(out int out_priority) {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_ShowPriority(cptr, out out_priority);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// The ref passes the address of the method's own parameter, so native code reads the normal
    /// without any way to change the caller's variable.
    /// </summary>
    public CylinderKit SetBeginNormal(Vector in_normal) {
      HPS_pinvoke.HPS_CylinderKit_SetBeginNormal(cptr, ref in_normal);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetEndNormal(Vector in_normal) {
      HPS_pinvoke.HPS_CylinderKit_SetEndNormal(cptr, ref in_normal);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// fixed pins in_points so the garbage collector cannot move it while native code reads through
    /// the raw pointer, which is valid only inside the block. An empty array gives a null pointer
    /// with count 0. A null array throws NullReferenceException when its Length is read.
    /// </summary>
    public CylinderKit SetPoints(Point[] in_points) {
      unsafe { fixed(Point* p_in_points = in_points) {
      HPS_pinvoke.HPS_CylinderKit_SetPoints(cptr, (ulong)(in_points.Length), (System.IntPtr)p_in_points);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Uses the same pinning pattern as SetPoints, with the count taken from the array, so three
    /// radii are sent with count 3.
    /// </summary>
    public CylinderKit SetRadii(float[] in_radii) {
      unsafe { fixed(float* p_in_radii = in_radii) {
      HPS_pinvoke.HPS_CylinderKit_SetRadii(cptr, (ulong)(in_radii.Length), (System.IntPtr)p_in_radii);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetCaps(Cylinder.Capping in_capping) {
      HPS_pinvoke.HPS_CylinderKit_SetCaps(cptr, in_capping);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Each Unset method removes one attribute natively and returns this for chaining.
    /// UnsetEverything clears them all in one native call.
    /// </summary>
    public CylinderKit UnsetPoints() {
      HPS_pinvoke.HPS_CylinderKit_UnsetPoints(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetRadii() {
      HPS_pinvoke.HPS_CylinderKit_UnsetRadii(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetCaps() {
      HPS_pinvoke.HPS_CylinderKit_UnsetCaps(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetBeginNormal() {
      HPS_pinvoke.HPS_CylinderKit_UnsetBeginNormal(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetEndNormal() {
      HPS_pinvoke.HPS_CylinderKit_UnsetEndNormal(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetEverything() {
      HPS_pinvoke.HPS_CylinderKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Native code hands back a pointer to a native array. It is wrapped in a PointArray created
    /// with true, read into out_points through ShowArray, and disposed at once. The pending check
    /// runs first, so on error nothing is wrapped before the throw.
    /// </summary>
    public bool ShowPoints(out Point[] out_points) {
      bool _ret;
      System.IntPtr _tmp_out_points;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowPoints(cptr, out _tmp_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      PointArray _out_points = new PointArray(_tmp_out_points,true);
      _out_points.ShowArray(out out_points);
      _out_points.Dispose();
      return _ret;
    }

    /// <summary>
    /// The start index and count go to native code unchanged. For example, start 2 with count 3
    /// asks for three points beginning at index 2.
    /// </summary>
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
      bool _ret;
      System.IntPtr _tmp_out_points;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowPointsByRange(cptr, in_start_index, in_count, out _tmp_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      PointArray _out_points = new PointArray(_tmp_out_points,true);
      _out_points.ShowArray(out out_points);
      _out_points.Dispose();
      return _ret;
    }

    /// <summary>
    /// Sends the number of indices before the pinned pointer, which is the order the ByList setters
    /// here use. ShowVertexColorsByList sends the pointer first and an int count instead, so keep
    /// each call's own argument order when editing.
    /// </summary>
    public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
      bool _ret;
      System.IntPtr _tmp_out_points;
      unsafe { fixed(ulong* p_in_indices = in_indices) {
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowPointsByList(cptr, (ulong)(in_indices.Length), (System.IntPtr)p_in_indices, out _tmp_out_points);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      PointArray _out_points = new PointArray(_tmp_out_points,true);
      _out_points.ShowArray(out out_points);
      _out_points.Dispose();
      return _ret;
    }

    /// <summary>
    /// Uses the same wrap, read and dispose sequence as ShowPoints, with FloatArray for the radii.
    /// </summary>
    public bool ShowRadii(out float[] out_radii) {
      bool _ret;
      System.IntPtr _tmp_out_radii;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowRadii(cptr, out _tmp_out_radii);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      FloatArray _out_radii = new FloatArray(_tmp_out_radii,true);
      _out_radii.ShowArray(out out_radii);
      _out_radii.Dispose();
      return _ret;
    }

    public bool ShowCaps(out Cylinder.Capping out_caps) {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_ShowCaps(cptr, out out_caps);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    public bool ShowBeginNormal(out Vector out_normal) {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_ShowBeginNormal(cptr, out out_normal);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    public bool ShowEndNormal(out Vector out_normal) {
      bool _ret = HPS_pinvoke.HPS_CylinderKit_ShowEndNormal(cptr, out out_normal);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// The array overloads take the count from in_rgb_colors, so start 4 with two colours sends
    /// start 4 and count 2. The overloads without in_apply_to call a separate native entry point
    /// rather than passing a default Component.
    /// </summary>
    public CylinderKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, Cylinder.Component in_apply_to) {
      unsafe { fixed(RGBColor* p_in_rgb_colors = in_rgb_colors) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByRange_0_0(cptr, in_start, (ulong)(in_rgb_colors.Length), (System.IntPtr)p_in_rgb_colors, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors) {
      unsafe { fixed(RGBColor* p_in_rgb_colors = in_rgb_colors) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByRange_0_1(cptr, in_start, (ulong)(in_rgb_colors.Length), (System.IntPtr)p_in_rgb_colors);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// These overloads apply one colour to in_count vertices starting at in_start. The colour is
    /// passed by ref from the method's own parameter, so the caller's value is never changed.
    /// </summary>
    public CylinderKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color, Cylinder.Component in_apply_to) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Both arrays are pinned together, but only in_vertices.Length is sent. The colours go over as
    /// a bare pointer with no length of their own, so in_rgb_colors needs at least as many entries
    /// as in_vertices.
    /// </summary>
    public CylinderKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, Cylinder.Component in_apply_to) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices)
      fixed(RGBColor* p_in_rgb_colors = in_rgb_colors) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByList_0_0(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, (System.IntPtr)p_in_rgb_colors, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices)
      fixed(RGBColor* p_in_rgb_colors = in_rgb_colors) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByList_0_1(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, (System.IntPtr)p_in_rgb_colors);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, Cylinder.Component in_apply_to) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByList_1_0(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, ref in_rgb_color, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexRGBColorsByList_1_1(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, ref in_rgb_color);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The index-colour setters mirror the RGB ones but send float indices instead of RGBColor
    /// values. The array overloads again take the count from the array.
    /// </summary>
    public CylinderKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, Cylinder.Component in_apply_to) {
      unsafe { fixed(float* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByRange_0_0(cptr, in_start, (ulong)(in_indices.Length), (System.IntPtr)p_in_indices, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices) {
      unsafe { fixed(float* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByRange_0_1(cptr, in_start, (ulong)(in_indices.Length), (System.IntPtr)p_in_indices);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index, Cylinder.Component in_apply_to) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// As in the RGB list setters, only the vertex count is sent, so in_indices must match
    /// in_vertices entry for entry.
    /// </summary>
    public CylinderKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, Cylinder.Component in_apply_to) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices)
      fixed(float* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByList_0_0(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, (System.IntPtr)p_in_indices, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices)
      fixed(float* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByList_0_1(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, (System.IntPtr)p_in_indices);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, Cylinder.Component in_apply_to) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByList_1_0(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, in_index, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_SetVertexIndexColorsByList_1_1(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, in_index);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Without in_apply_to, one native entry point is called. The overload that takes in_apply_to
    /// passes it to a separate entry point.
    /// </summary>
    public CylinderKit UnsetVertexColors() {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColors_0(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetVertexColors(Cylinder.Component in_apply_to) {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColors_1(cptr, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Range and list removals use the same start-and-count and count-then-pointer arguments as the
    /// matching setters.
    /// </summary>
    public CylinderKit UnsetVertexColorsByRange(ulong in_start, ulong in_count) {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetVertexColorsByRange(ulong in_start, ulong in_count, Cylinder.Component in_apply_to) {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetVertexColorsByList(ulong[] in_vertices) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColorsByList_0(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetVertexColorsByList(ulong[] in_vertices, Cylinder.Component in_apply_to) {
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      HPS_pinvoke.HPS_CylinderKit_UnsetVertexColorsByList_1(cptr, (ulong)(in_vertices.Length), (System.IntPtr)p_in_vertices, in_apply_to);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Native code returns three separate arrays, one for each out parameter. Each is wrapped, read
    /// and disposed in turn: types first, then RGB colours, then indices. A pending error throws
    /// before any of them is wrapped.
    /// </summary>
    public bool ShowVertexColors(Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      bool _ret;
      System.IntPtr _tmp_out_types;
      System.IntPtr _tmp_out_rgb_colors;
      System.IntPtr _tmp_out_indices;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowVertexColors(cptr, in_apply_to, out _tmp_out_types, out _tmp_out_rgb_colors, out _tmp_out_indices);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray _out_types = new MaterialTypeArray(_tmp_out_types,true);
      _out_types.ShowArray(out out_types);
      _out_types.Dispose();
      RGBColorArray _out_rgb_colors = new RGBColorArray(_tmp_out_rgb_colors,true);
      _out_rgb_colors.ShowArray(out out_rgb_colors);
      _out_rgb_colors.Dispose();
      FloatArray _out_indices = new FloatArray(_tmp_out_indices,true);
      _out_indices.ShowArray(out out_indices);
      _out_indices.Dispose();
      return _ret;
    }

    public bool ShowVertexColorsByRange(ulong in_start, ulong in_count, Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      bool _ret;
      System.IntPtr _tmp_out_types;
      System.IntPtr _tmp_out_rgb_colors;
      System.IntPtr _tmp_out_indices;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out _tmp_out_types, out _tmp_out_rgb_colors, out _tmp_out_indices);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray _out_types = new MaterialTypeArray(_tmp_out_types,true);
      _out_types.ShowArray(out out_types);
      _out_types.Dispose();
      RGBColorArray _out_rgb_colors = new RGBColorArray(_tmp_out_rgb_colors,true);
      _out_rgb_colors.ShowArray(out out_rgb_colors);
      _out_rgb_colors.Dispose();
      FloatArray _out_indices = new FloatArray(_tmp_out_indices,true);
      _out_indices.ShowArray(out out_indices);
      _out_indices.Dispose();
      return _ret;
    }

    public bool ShowVertexColorsByList(ulong[] in_vertices, Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      bool _ret;
      System.IntPtr _tmp_out_types;
      System.IntPtr _tmp_out_rgb_colors;
      System.IntPtr _tmp_out_indices;
      unsafe { fixed(ulong* p_in_vertices = in_vertices) {
      // Unlike the other list calls, this one sends the pointer first and the length as an int.
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowVertexColorsByList(cptr, (System.IntPtr)p_in_vertices, (int)in_vertices.Length, in_apply_to, out _tmp_out_types, out _tmp_out_rgb_colors, out _tmp_out_indices);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray _out_types = new MaterialTypeArray(_tmp_out_types,true);
      _out_types.ShowArray(out out_types);
      _out_types.Dispose();
      RGBColorArray _out_rgb_colors = new RGBColorArray(_tmp_out_rgb_colors,true);
      _out_rgb_colors.ShowArray(out out_rgb_colors);
      _out_rgb_colors.Dispose();
      FloatArray _out_indices = new FloatArray(_tmp_out_indices,true);
      _out_indices.ShowArray(out out_indices);
      _out_indices.Dispose();
      return _ret;
    }

    /// <summary>
    /// This overload takes the byte count from in_bytes, and nothing here compares it with
    /// in_data.Length. The next overload sends in_data.Length as an int instead.
    /// </summary>
    public CylinderKit SetUserData(System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
      unsafe { fixed(byte* p_in_data = in_data) {
      HPS_pinvoke.HPS_CylinderKit_SetUserData_0(cptr, in_index, in_bytes, (System.IntPtr)p_in_data);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit SetUserData(System.IntPtr in_index, byte[] in_data) {
      unsafe { fixed(byte* p_in_data = in_data) {
      HPS_pinvoke.HPS_CylinderKit_SetUserData_1(cptr, in_index, (System.IntPtr)p_in_data, (int)in_data.Length);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// in_data is converted into a ByteArrayArray before pinning. That helper is disposed after the
    /// native call but before the pending check, so it is released even when native code reports an
    /// error. Only the index count is sent, and it also serves for in_data.
    /// </summary>
    public CylinderKit SetUserData(System.IntPtr[] in_indices, byte[][] in_data) {
      ByteArrayArray _in_data = new ByteArrayArray(in_data);
      unsafe { fixed(System.IntPtr* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_SetUserData_2(cptr, (System.IntPtr)p_in_indices, (int)in_indices.Length, _in_data.getCPtr());
      }}
      _in_data.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetUserData(System.IntPtr in_index) {
      HPS_pinvoke.HPS_CylinderKit_UnsetUserData_0(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The count is sent before the pinned index pointer. UnsetAllUserData clears every entry
    /// without needing any indices.
    /// </summary>
    public CylinderKit UnsetUserData(System.IntPtr[] in_indices) {
      unsafe { fixed(System.IntPtr* p_in_indices = in_indices) {
      HPS_pinvoke.HPS_CylinderKit_UnsetUserData_1(cptr, (ulong)(in_indices.Length), (System.IntPtr)p_in_indices);
      }}
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    public CylinderKit UnsetAllUserData() {
      HPS_pinvoke.HPS_CylinderKit_UnsetAllUserData(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// The count comes straight from native code as a ulong and matches the number of indices
    /// ShowUserDataIndices returns.
    /// </summary>
    public ulong ShowUserDataCount() {
      ulong _ret = HPS_pinvoke.HPS_CylinderKit_ShowUserDataCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      return _ret;
    }

    /// <summary>
    /// The indices come back as a native array, which is wrapped in an IntPtrArray, read and
    /// disposed the same way as in the other Show methods.
    /// </summary>
    public bool ShowUserDataIndices(out System.IntPtr[] out_indices) {
      bool _ret;
      System.IntPtr _tmp_out_indices;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowUserDataIndices(cptr, out _tmp_out_indices);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      IntPtrArray _out_indices = new IntPtrArray(_tmp_out_indices,true);
      _out_indices.ShowArray(out out_indices);
      _out_indices.Dispose();
      return _ret;
    }

    /// <summary>
    /// Reads the bytes for one index through a ByteArray wrapper, in the same wrap, read and
    /// dispose order.
    /// </summary>
    public bool ShowUserData(System.IntPtr in_index, out byte[] out_data) {
      bool _ret;
      System.IntPtr _tmp_out_data;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowUserData_0(cptr, in_index, out _tmp_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      ByteArray _out_data = new ByteArray(_tmp_out_data,true);
      _out_data.ShowArray(out out_data);
      _out_data.Dispose();
      return _ret;
    }

    /// <summary>
    /// Returns every entry at once as two outputs, the index list and a jagged byte array. Each
    /// comes from its own native array wrapper, which is disposed right after it is read.
    /// </summary>
    public bool ShowUserData(out System.IntPtr[] out_indices, out byte[][] out_data) {
      bool _ret;
      System.IntPtr _tmp_out_indices;
      System.IntPtr _tmp_out_data;
      _ret = HPS_pinvoke.HPS_CylinderKit_ShowUserData_1(cptr, out _tmp_out_indices, out _tmp_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      IntPtrArray _out_indices = new IntPtrArray(_tmp_out_indices,true);
      _out_indices.ShowArray(out out_indices);
      _out_indices.Dispose();
      ByteArrayArray _out_data = new ByteArrayArray(_tmp_out_data,true);
      _out_data.ShowArray(out out_data);
      _out_data.Dispose();
      return _ret;
    }
  }
}
