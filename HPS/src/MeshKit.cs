/*
 * Wraps one native mesh kit behind the cptr handle and forwards every operation to a matching
 * HPS_pinvoke entry point. After each call it checks HPSPendingException.Pending and rethrows any
 * error the native side recorded. Setters pin their managed arrays with fixed, pass element counts
 * next to raw pointers, and return this so calls can be chained; Unset methods clear data the same
 * way. Show methods receive native array handles and wrap each in a typed helper that takes
 * ownership. They fill the caller's out arrays from that helper and dispose it at once. Every
 * member reads the shared cptr, so after Dispose they pass a zero handle.
 */
namespace HPS {
                      /// <summary>
                      /// Holds one native mesh kit through the cptr handle inherited from Kit, and
                      /// cMemOwn records whether this instance deletes that object on disposal.
                      /// Each public member is a thin forwarder that does no validation beyond what
                      /// array access and pinning impose. Index ranges and agreement between array
                      /// lengths are therefore preconditions the caller must keep.
                      /// </summary>
                      public class MeshKit : Kit {
        /// <summary>
        /// Adopts an existing native pointer as it is, and cMemoryOwn decides whether Dispose will
        /// delete it. The public constructors first call this with IntPtr.Zero and false, so the
        /// kit owns nothing until rebind installs the newly created pointer with ownership true.
        /// </summary>
        internal MeshKit(global::System.IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn) {
        }

                    /// <summary>
                    /// Frees the native object behind cptr. In this class only Dispose calls it,
                    /// and only after finding cMemOwn true and clearing it.
                    /// </summary>
                    protected internal  override void deleteCptr () {
                HPS_pinvoke.HPS_MeshKit_delete(cptr);
            }

        /// <summary>
        /// Runs Dispose on the finalizer thread for kits that were never disposed explicitly.
        /// Dispose suppresses finalization, so a kit disposed by hand does not come back through
        /// here.
        /// </summary>
        ~MeshKit() { Dispose (); }

        /// <summary>
        /// Releases the native object at most once. The lock serialises concurrent calls, and the
        /// handle check turns any later call into a no-op apart from SuppressFinalize and
        /// base.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(cptr.Handle != global::System.IntPtr.Zero) {
                    // A kit built around a borrowed pointer (cMemOwn false) only forgets its
                    // handle and leaves the native object alone.
                    if(cMemOwn) {
                        // The flag is cleared before deleting. If deleteCptr throws, the handle is
                        // still set but ownership is gone, so a later Dispose skips the delete and
                        // just zeroes the handle.
                        cMemOwn = false;
                                            deleteCptr ();
                    }
                    // Zeroing the handle is what makes later Dispose calls skip this block. From
                    // here on, every forwarding method passes a zero handle to the native layer.
                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every call, including repeat calls, so the finalizer is never queued
                // after an explicit Dispose.
                global::System.GC.SuppressFinalize(this);
                // The base class releases its own state inside the same lock, after this class has
                // already dropped its handle.
                base.Dispose();
            }
        }

             /// <summary>
             /// Creates a new native mesh kit and makes this instance its owner.
             /// </summary>
             public MeshKit() : this(global::System.IntPtr.Zero, false) {
              global::System.IntPtr cPtr = HPS_pinvoke.HPS_MeshKit_MeshKit_0();
                                  // rebind installs the new pointer with ownership true, so
                                  // Dispose or the finalizer will pass it to deleteCptr.
                                  rebind(cPtr, true);
                // The error check comes after rebind. If it throws, the pointer already belongs to
                // this partly built object, and its finalizer is what disposes it.
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    }

             /// <summary>
             /// Asks the native side for a copy of in_kit and owns the result.
             /// </summary>
             public MeshKit(MeshKit in_kit) : this(global::System.IntPtr.Zero, false) {
                 // A null in_kit returns at once without throwing. This leaves a kit with a zero
                 // handle and no ownership.
                 if (in_kit == null) return;
              global::System.IntPtr cPtr = HPS_pinvoke.HPS_MeshKit_MeshKit_1(MeshKit.getCPtr(in_kit));
                                                  rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    }

        
                      /// <summary>
                      /// Returns the type tag reported by the native object. Show and
                      /// ShowMaterialMapping compare a tag like this with Type() to decide whether
                      /// a returned kit must be recast.
                      /// </summary>
                      public override HPS.Type ObjectType () {
               HPS.Type ret = HPS_pinvoke.HPS_MeshKit_ObjectType(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }
        
                      /// <summary>
                      /// Hands in_kit's native handle to HPS_MeshKit_Consume. Unlike the Set...
                      /// methods further down, it returns void and therefore ends a call chain.
                      /// </summary>
                      public  void Consume (MeshKit in_kit)
                   {
              HPS_pinvoke.HPS_MeshKit_Consume(cptr, MeshKit.getCPtr(in_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    }

                      /// <summary>
                      /// Forwards in_kit's handle to the native Set. Like Consume, it returns void
                      /// rather than this.
                      /// </summary>
                      public  void Set (MeshKit in_kit)
                   {
              HPS_pinvoke.HPS_MeshKit_Set(cptr, MeshKit.getCPtr(in_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    }

                      /// <summary>
                      /// Fills a freshly created kit with this kit's contents through the native
                      /// Show.
                      /// </summary>
                      public   void Show(out MeshKit out_kit)
                   {
              // out_kit is built before the native call because the call receives its handle as
              // the destination to write into.
              out_kit = new MeshKit();
              HPS_pinvoke.HPS_MeshKit_Show(cptr, MeshKit.getCPtr(out_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           // When Type() and ObjectType() disagree, castObject's result replaces out_kit, cast
           // back to MeshKit.
           if (out_kit.Type() != out_kit.ObjectType()) out_kit = (MeshKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
                    }

                      /// <summary>
                      /// Answered entirely by the native object; no managed state is consulted.
                      /// </summary>
                      public override bool Empty() {
               bool ret = HPS_pinvoke.HPS_MeshKit_Empty(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

        /// <summary>
        /// Null and objects that are not a MeshKit compare unequal without a native call. Any other
        /// object is decided by the typed Equals below.
        /// </summary>
        public override bool Equals(object obj) {
            if(obj == null) return false;
            MeshKit that = obj as MeshKit;
            if(that == null) return false;
            return this.Equals(that);
        }

        public static bool operator ==(MeshKit a, MeshKit b) {
            if(ReferenceEquals(a, b)) return true;
            // The casts to object keep these null tests from calling this operator again. The
            // both-null case was already caught by ReferenceEquals, so one null side here always
            // yields false.
            if(((object)((MeshKit)a) == null) || ((object)((MeshKit)b) == null)) return false;
            return a.Equals(b);
        }

        /// <summary>
        /// Defined through == so the two operators always give opposite answers.
        /// </summary>
        public static bool operator !=(MeshKit a, MeshKit b) {
            return !(a == b);
        }

        /// <summary>
        /// Derives the hash only from ObjectType(), scrambled by shifts, xors and one multiply
        /// that wraps on overflow in the default unchecked context. Trace with a hash of 0: the
        /// first step gives 0x3D (61); the add of h&lt;&lt;3 gives 61+488=549; then 549 ^
        /// (549&gt;&gt;4) = 549 ^ 34 = 519 before the multiply.
        /// </summary>
        public override int GetHashCode() {
            int h = ObjectType().GetHashCode();
            h = (h ^ 0x3D) ^ (h >> 16);
            h += (h << 3);
            // Shifting an int right is arithmetic, so a negative h keeps its sign bits through
            // these steps.
            h ^= (h >> 4);
            h *= 0x27D4EB2D;
            h ^= (h >> 15);
            return h;
        }

        
                      /// <summary>
                      /// Equality is decided by the native comparison of the two kits, not by
                      /// reference; == reaches this only after its own null checks.
                      /// </summary>
                      public  bool Equals(MeshKit in_kit)
                   {
               bool ret = HPS_pinvoke.HPS_MeshKit_Equals(cptr, MeshKit.getCPtr(in_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

                      /// <summary>
                      /// Returns the point count as a ulong read directly from the native kit.
                      /// </summary>
                      public  ulong GetPointCount ()
                   {
               ulong ret = HPS_pinvoke.HPS_MeshKit_GetPointCount(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

                      /// <summary>
                      /// Stores the priority on the native kit and returns this for chaining. Any
                      /// int, including a negative one, is passed through unchanged.
                      /// </summary>
                      public  MeshKit SetPriority (int in_priority)
                   {
              HPS_pinvoke.HPS_MeshKit_SetPriority(cptr, in_priority);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears the priority on the native kit and returns this.
                      /// </summary>
                      public  MeshKit UnsetPriority ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetPriority(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// The bool is the native call's result, and out_priority is whatever the
                      /// native side wrote. Read the two together.
                      /// </summary>
                      public   bool ShowPriority(out int out_priority)
                   {
               bool ret = HPS_pinvoke.HPS_MeshKit_ShowPriority(cptr, out out_priority);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

                      /// <summary>
                      /// Pins in_points so the garbage collector cannot move the array while the
                      /// native side reads through the raw pointer. The array length is sent as the
                      /// count, and no row or column counts are sent.
                      /// </summary>
                      public   MeshKit SetPoints (Point[] in_points)
                   {
               unsafe {
            // A null array pins as a zero pointer, but the Length read below then throws
            // NullReferenceException before the native call. An empty array pins as a zero pointer
            // and sends a count of 0.
            fixed (Point* p_in_points = in_points) {
              HPS_pinvoke.HPS_MeshKit_SetPoints_0(cptr, (ulong)in_points.Length, (global::System.IntPtr)p_in_points);
                 // The exception check runs inside the fixed block while the array is still
                 // pinned. The pin is released when the block exits, on a throw as well.
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Sends rows, columns and the array length as three separate values without
                      /// comparing them. A grid of 3 rows by 4 columns has 12 points, but an array
                      /// of any other length still reaches the native call unchanged.
                      /// </summary>
                      public   MeshKit SetPoints (ulong in_rows, ulong in_columns, Point[] in_points)
                   {
               unsafe {
            fixed (Point* p_in_points = in_points) {
              HPS_pinvoke.HPS_MeshKit_SetPoints_1(cptr, in_rows, in_columns, (ulong)in_points.Length, (global::System.IntPtr)p_in_points);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Forwards only the row count. The column count has its own setter, so the
                      /// two are independent calls.
                      /// </summary>
                      public  MeshKit SetRows (ulong in_rows)
                   {
              HPS_pinvoke.HPS_MeshKit_SetRows(cptr, in_rows);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Forwards only the column count, independent of SetRows.
                      /// </summary>
                      public  MeshKit SetColumns (ulong in_columns)
                   {
              HPS_pinvoke.HPS_MeshKit_SetColumns(cptr, in_columns);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears the points on the native kit and returns this.
                      /// </summary>
                      public  MeshKit UnsetPoints ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetPoints(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears only the row count.
                      /// </summary>
                      public  MeshKit UnsetRows ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetRows(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears only the column count.
                      /// </summary>
                      public  MeshKit UnsetColumns ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetColumns(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// A single native call that clears everything the native kit holds, instead
                      /// of calling each Unset method in turn.
                      /// </summary>
                      public  MeshKit UnsetEverything ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetEverything(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Receives one native array handle and lets PointArray take ownership of it
                      /// through the true flag. out_points is filled from that wrapper, which is
                      /// then disposed immediately.
                      /// </summary>
                      public   bool ShowPoints(out Point[] out_points)
                   {
              bool ret;
                   global::System.IntPtr out_points_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowPoints_0(cptr, out out_points_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           // Runs only after the pending-exception check. When that check throws, no wrapper is
           // created and the caller never sees out_points.
           PointArray out_points_array = new PointArray(out_points_ptr, true); out_points_array.ShowArray(out out_points); out_points_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Returns the row and column counts together with the points from one native call. The
        /// counts come back through direct out parameters and the points through an owned
        /// PointArray.
        /// </summary>
        public   bool ShowPoints(out ulong out_rows, out ulong out_columns, out Point[] out_points)
        {
              bool ret;
                   global::System.IntPtr out_points_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowPoints_1(cptr, out out_rows, out out_columns, out out_points_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           PointArray out_points_array = new PointArray(out_points_ptr, true); out_points_array.ShowArray(out out_points); out_points_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// in_start_index and in_count are passed unchanged. The length of the
                      /// returned array is whatever the native array holds, not necessarily
                      /// in_count.
                      /// </summary>
                      public   bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points)
                   {
              bool ret;
                   global::System.IntPtr out_points_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowPointsByRange(cptr, in_start_index, in_count, out out_points_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           PointArray out_points_array = new PointArray(out_points_ptr, true); out_points_array.ShowArray(out out_points); out_points_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Only the index array is pinned. The result pointer is wrapped after the fixed block
        /// closes because it refers to native memory that needs no pinning.
        /// </summary>
        public   bool ShowPointsByList(ulong[] in_indices, out Point[] out_points)
        {
              bool ret;
                   global::System.IntPtr out_points_ptr;
               unsafe {
            fixed (ulong* p_in_indices = in_indices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowPointsByList(cptr, (ulong)in_indices.Length, (global::System.IntPtr)p_in_indices, out out_points_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           PointArray out_points_array = new PointArray(out_points_ptr, true); out_points_array.ShowArray(out out_points); out_points_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Reads the row count into out_rows; the bool is the native result.
        /// </summary>
        public   bool ShowRows(out ulong out_rows)
        {
               bool ret = HPS_pinvoke.HPS_MeshKit_ShowRows(cptr, out out_rows);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

        /// <summary>
        /// Reads the column count into out_columns; the bool is the native result.
        /// </summary>
        public   bool ShowColumns(out ulong out_columns)
        {
               bool ret = HPS_pinvoke.HPS_MeshKit_ShowColumns(cptr, out out_columns);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

                      /// <summary>
                      /// Passes the native handle of a MaterialMappingKit; in_kit is not stored on
                      /// the managed side.
                      /// </summary>
                      public  MeshKit SetMaterialMapping (MaterialMappingKit in_kit)
                   {
              HPS_pinvoke.HPS_MeshKit_SetMaterialMapping(cptr, MaterialMappingKit.getCPtr(in_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Names each edge by the two vertex indices at the same position in in_vertices1 and
        /// in_vertices2, with its visibility at that position in in_visibilities. Only
        /// in_vertices1.Length is sent as the count, so all three arrays must be at least that
        /// long. With 3 entries in the first array, three entries are read through each pointer.
        /// </summary>
        public   MeshKit SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool[] in_visibilities)
        {
               unsafe {
            // The fixed statements are nested so that all three arrays stay pinned together for
            // the single native call.
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                     fixed (bool* p_in_visibilities = in_visibilities) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeVisibilitiesByList_0(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, (global::System.IntPtr)p_in_visibilities);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
            }
          return this;
                    }

        /// <summary>
        /// Applies the one in_visibility value to every listed edge. Only the two vertex arrays are
        /// pinned, and in_vertices1.Length is again the count for both.
        /// </summary>
        public   MeshKit SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool in_visibility)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeVisibilitiesByList_1(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, in_visibility);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Same edge-pair layout as the visibility setter, but with a float index color per edge.
        /// in_indices must be at least as long as in_vertices1 because only that length is sent.
        /// </summary>
        public   MeshKit SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float[] in_indices)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                     fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeIndexColorsByList_0(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
            }
          return this;
                    }

        /// <summary>
        /// One float index for every listed edge; both vertex arrays must be at least as long as
        /// in_vertices1.
        /// </summary>
        public   MeshKit SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float in_index)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeIndexColorsByList_1(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One RGBColor per edge pair. The count comes from in_vertices1.Length, so in_vertices2
        /// and in_rgb_colors must each hold at least that many entries.
        /// </summary>
        public   MeshKit SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor[] in_rgb_colors)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                     fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeRGBColorsByList_0(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, (global::System.IntPtr)p_in_rgb_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
            }
          return this;
                    }

        /// <summary>
        /// in_rgb_color is passed by ref to the native call. The parameter is already a local copy,
        /// so the caller's variable is untouched by whatever the callee does through that
        /// reference.
        /// </summary>
        public   MeshKit SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor in_rgb_color)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 HPS_pinvoke.HPS_MeshKit_SetEdgeRGBColorsByList_1(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2, ref in_rgb_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

                      /// <summary>
                      /// One native call produces five arrays: the two vertex-index lists of the
                      /// edges, plus their material types, RGB colors and float indices. Each array
                      /// is unpacked through its own owning helper.
                      /// </summary>
                      public   bool ShowEdgeColors(out ulong[] out_vertices1, out ulong[] out_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
                   {
              bool ret;
                   global::System.IntPtr out_vertices1_ptr;
                   global::System.IntPtr out_vertices2_ptr;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowEdgeColors(cptr, out out_vertices1_ptr, out out_vertices2_ptr, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           // Each wrapper is created, read and disposed before the next one, and all five pointers
           // come from the single native call above. The size_t vertex lists arrive as ulong[].
           SizeTArray out_vertices1_array = new SizeTArray(out_vertices1_ptr, true); out_vertices1_array.ShowArray(out out_vertices1); out_vertices1_array.Dispose();
           SizeTArray out_vertices2_array = new SizeTArray(out_vertices2_ptr, true); out_vertices2_array.ShowArray(out out_vertices2); out_vertices2_array.Dispose();
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Unlike the edge setters, this entry point takes the pointer before an int length for
        /// each vertex array, and it sends both lengths separately. The argument order and types
        /// must keep matching the HPS_pinvoke declaration.
        /// </summary>
        public   bool ShowEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
        {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowEdgeColorsByList(cptr, (global::System.IntPtr)p_in_vertices1, in_vertices1.Length, (global::System.IntPtr)p_in_vertices2, in_vertices2.Length, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
           // Vertex lists are not returned here because the caller supplied them. Only types, RGB
           // colors and indices are unpacked.
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Clears every edge color in one native call.
                      /// </summary>
                      public  MeshKit UnsetEdgeColors ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetEdgeColors(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Clears colors for the listed edge pairs. in_vertices1.Length is the count for both
        /// arrays, so in_vertices2 must be at least that long.
        /// </summary>
        public   MeshKit UnsetEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2)
        {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 HPS_pinvoke.HPS_MeshKit_UnsetEdgeColorsByList(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears every edge visibility in one native call.
                      /// </summary>
                      public  MeshKit UnsetEdgeVisibilities ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetEdgeVisibilities(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears all edge data in one native call.
                      /// </summary>
                      public  MeshKit UnsetEdgeEverything ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetEdgeEverything(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears visibilities for the listed pairs, using the same
                      /// count-then-pointers order and single count as UnsetEdgeColorsByList.
                      /// </summary>
                      public   MeshKit UnsetEdgeVisibilitiesByList (ulong[] in_vertices1, ulong[] in_vertices2)
                   {
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 HPS_pinvoke.HPS_MeshKit_UnsetEdgeVisibilitiesByList(cptr, (ulong)in_vertices1.Length, (global::System.IntPtr)p_in_vertices1, (global::System.IntPtr)p_in_vertices2);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

                      /// <summary>
                      /// Sends each vertex array as a pointer and its own int length. It returns
                      /// two parallel bool arrays, out_validities and out_visibilities, each
                      /// unpacked and disposed through a BoolArray.
                      /// </summary>
                      public   bool ShowEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, out bool[] out_validities, out bool[] out_visibilities)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
               unsafe {
            fixed (ulong* p_in_vertices1 = in_vertices1) {
                     fixed (ulong* p_in_vertices2 = in_vertices2) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowEdgeVisibilitiesByList(cptr, (global::System.IntPtr)p_in_vertices1, in_vertices1.Length, (global::System.IntPtr)p_in_vertices2, in_vertices2.Length, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Sends in_start and the array length as the range, plus the component chosen by
        /// in_apply_to. For example, in_start 5 with an array of 3 colors sends start 5 and count
        /// 3.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByRange_0_0(cptr, in_start, (ulong)in_rgb_colors.Length, (global::System.IntPtr)p_in_rgb_colors, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Same range encoding as the overload above, but no Mesh.Component is sent, so the
        /// component is left to the native side.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors)
        {
               unsafe {
            fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByRange_0_1(cptr, in_start, (ulong)in_rgb_colors.Length, (global::System.IntPtr)p_in_rgb_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One color covers the range, so in_count must be given explicitly. Start 2
                      /// and count 4 send one color along with start 2 and count 4.
                      /// </summary>
                      public   MeshKit SetVertexRGBColorsByRange (ulong in_start, ulong in_count, RGBColor in_rgb_color, Mesh.Component in_apply_to)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Single color over an explicit range, without a Mesh.Component.
                      /// </summary>
                      public   MeshKit SetVertexRGBColorsByRange (ulong in_start, ulong in_count, RGBColor in_rgb_color)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Pairs in_vertices[i] with in_rgb_colors[i] and sends only in_vertices.Length.
        /// in_rgb_colors must therefore hold at least that many colors.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByList_0_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_rgb_colors, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Parallel vertex and color arrays as above, without a Mesh.Component.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByList_0_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_rgb_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One color for every listed vertex; only the index array is pinned.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByList_1_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, ref in_rgb_color, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// One color for every listed vertex, without a Mesh.Component.
        /// </summary>
        public   MeshKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBColorsByList_1_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, ref in_rgb_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// RGBA counterpart of the range setter. It sends in_start with the array length as count,
        /// plus in_apply_to.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByRange_0_0(cptr, in_start, (ulong)in_rgba_colors.Length, (global::System.IntPtr)p_in_rgba_colors, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// RGBA colors over a range with no Mesh.Component.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors)
        {
               unsafe {
            fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByRange_0_1(cptr, in_start, (ulong)in_rgba_colors.Length, (global::System.IntPtr)p_in_rgba_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One RGBA color over an explicit start and count for the given component.
                      /// </summary>
                      public   MeshKit SetVertexRGBAColorsByRange (ulong in_start, ulong in_count, RGBAColor in_rgba_color, Mesh.Component in_apply_to)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByRange_1_0(cptr, in_start, in_count, ref in_rgba_color, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// One RGBA color over an explicit range, without a component.
                      /// </summary>
                      public   MeshKit SetVertexRGBAColorsByRange (ulong in_start, ulong in_count, RGBAColor in_rgba_color)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByRange_1_1(cptr, in_start, in_count, ref in_rgba_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel vertex and RGBA arrays. Only in_vertices.Length is sent, so in_rgba_colors must
        /// be at least that long.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByList_0_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_rgba_colors, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Parallel vertex and RGBA arrays, without a component.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByList_0_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_rgba_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One RGBA color for every listed vertex, passed by ref, for the given component.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByList_1_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, ref in_rgba_color, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// One RGBA color for every listed vertex, without a component.
        /// </summary>
        public   MeshKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexRGBAColorsByList_1_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, ref in_rgba_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Float index colors for a range given by in_start and the array length, applied to
        /// in_apply_to.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByRange_0_0(cptr, in_start, (ulong)in_indices.Length, (global::System.IntPtr)p_in_indices, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Index colors over a range, without a component.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices)
        {
               unsafe {
            fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByRange_0_1(cptr, in_start, (ulong)in_indices.Length, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One float index over an explicit start and count for the given component.
                      /// The float is passed by value, not by ref.
                      /// </summary>
                      public   MeshKit SetVertexIndexColorsByRange (ulong in_start, ulong in_count, float in_index, Mesh.Component in_apply_to)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// One float index over an explicit range, without a component.
                      /// </summary>
                      public   MeshKit SetVertexIndexColorsByRange (ulong in_start, ulong in_count, float in_index)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel vertex and float arrays. in_indices must be at least as long as in_vertices,
        /// whose length is the only count sent.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByList_0_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_indices, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Parallel vertex and index arrays, without a component.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByList_0_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One float index for every listed vertex on the given component.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, Mesh.Component in_apply_to)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByList_1_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, in_index, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// One float index for every listed vertex, without a component.
        /// </summary>
        public   MeshKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexIndexColorsByList_1_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Normals for a range given by in_start and the array length. There is no component
        /// parameter.
        /// </summary>
        public   MeshKit SetVertexNormalsByRange(ulong in_start, Vector[] in_normals)
        {
               unsafe {
            fixed (Vector* p_in_normals = in_normals) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexNormalsByRange_0(cptr, in_start, (ulong)in_normals.Length, (global::System.IntPtr)p_in_normals);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One normal over an explicit start and count, passed by ref.
                      /// </summary>
                      public   MeshKit SetVertexNormalsByRange (ulong in_start, ulong in_count, Vector in_normal)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel vertex and normal arrays. in_normals must hold at least in_vertices.Length
        /// entries.
        /// </summary>
        public   MeshKit SetVertexNormalsByList(ulong[] in_vertices, Vector[] in_normals)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (Vector* p_in_normals = in_normals) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexNormalsByList_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_normals);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One normal for every listed vertex.
        /// </summary>
        public   MeshKit SetVertexNormalsByList(ulong[] in_vertices, Vector in_normal)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexNormalsByList_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, ref in_normal);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Sends the flat parameter array, its total float count and in_param_width.
                      /// With width 2 and 6 floats starting at 10, the native call receives start
                      /// 10, count 6 and width 2; the wrapper does not divide, so the count is in
                      /// floats.
                      /// </summary>
                      public   MeshKit SetVertexParametersByRange (ulong in_start, float[] in_params, ulong in_param_width)
                   {
               unsafe {
            fixed (float* p_in_params = in_params) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexParametersByRange_0(cptr, in_start, (ulong)in_params.Length, (global::System.IntPtr)p_in_params, in_param_width);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Same as above but sends no width, which leaves it to the native side.
        /// </summary>
        public   MeshKit SetVertexParametersByRange(ulong in_start, float[] in_params)
        {
               unsafe {
            fixed (float* p_in_params = in_params) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexParametersByRange_1(cptr, in_start, (ulong)in_params.Length, (global::System.IntPtr)p_in_params);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Sends the vertex count and the float count separately, so 4 vertices at width 2 send 4
        /// and 8. Both arrays are pinned together.
        /// </summary>
        public   MeshKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params, ulong in_param_width)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (float* p_in_params = in_params) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexParametersByList_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (ulong)in_params.Length, (global::System.IntPtr)p_in_params, in_param_width);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Vertex and float counts are sent separately, with no width.
        /// </summary>
        public   MeshKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (float* p_in_params = in_params) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexParametersByList_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (ulong)in_params.Length, (global::System.IntPtr)p_in_params);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// Visibilities for a range given by in_start and the array length.
        /// </summary>
        public   MeshKit SetVertexVisibilitiesByRange(ulong in_start, bool[] in_visibilities)
        {
               unsafe {
            fixed (bool* p_in_visibilities = in_visibilities) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexVisibilitiesByRange_0(cptr, in_start, (ulong)in_visibilities.Length, (global::System.IntPtr)p_in_visibilities);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One visibility over an explicit start and count.
                      /// </summary>
                      public   MeshKit SetVertexVisibilitiesByRange (ulong in_start, ulong in_count, bool in_visibility)
                   {
              HPS_pinvoke.HPS_MeshKit_SetVertexVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel vertex and bool arrays. in_visibilities must hold at least in_vertices.Length
        /// entries.
        /// </summary>
        public   MeshKit SetVertexVisibilitiesByList(ulong[] in_vertices, bool[] in_visibilities)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                     fixed (bool* p_in_visibilities = in_visibilities) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexVisibilitiesByList_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, (global::System.IntPtr)p_in_visibilities);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One visibility for every listed vertex.
        /// </summary>
        public   MeshKit SetVertexVisibilitiesByList(ulong[] in_vertices, bool in_visibility)
        {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_SetVertexVisibilitiesByList_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, in_visibility);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears the material mapping set by SetMaterialMapping.
                      /// </summary>
                      public  MeshKit UnsetMaterialMapping ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetMaterialMapping(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears vertex colors without naming a component.
                      /// </summary>
                      public  MeshKit UnsetVertexColors ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexColors_0(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears vertex colors only for the component given in in_apply_to.
                      /// </summary>
                      public  MeshKit UnsetVertexColors (Mesh.Component in_apply_to)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexColors_1(cptr, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears colors of the listed vertices, sending the count before the
                      /// pointer.
                      /// </summary>
                      public   MeshKit UnsetVertexColorsByList (ulong[] in_vertices)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetVertexColorsByList_0(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears colors of the listed vertices on one component.
                      /// </summary>
                      public   MeshKit UnsetVertexColorsByList (ulong[] in_vertices, Mesh.Component in_apply_to)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetVertexColorsByList_1(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears colors over start and count; no range check happens here.
                      /// </summary>
                      public  MeshKit UnsetVertexColorsByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears colors over a range on one component.
                      /// </summary>
                      public  MeshKit UnsetVertexColorsByRange (ulong in_start, ulong in_count, Mesh.Component in_apply_to)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears all vertex normals.
                      /// </summary>
                      public  MeshKit UnsetVertexNormals ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexNormals(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears normals over start and count.
                      /// </summary>
                      public  MeshKit UnsetVertexNormalsByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexNormalsByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// This entry point takes the pointer first and then an int length, the
                      /// reverse of most ByList calls.
                      /// </summary>
                      public   MeshKit UnsetVertexNormalsByList (ulong[] in_vertices)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetVertexNormalsByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all vertex parameters.
                      /// </summary>
                      public  MeshKit UnsetVertexParameters ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexParameters(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears parameters over start and count.
                      /// </summary>
                      public  MeshKit UnsetVertexParametersByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexParametersByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Also pointer first, then int length.
                      /// </summary>
                      public   MeshKit UnsetVertexParametersByList (ulong[] in_vertices)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetVertexParametersByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all vertex visibilities.
                      /// </summary>
                      public  MeshKit UnsetVertexVisibilities ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexVisibilities(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears visibilities over start and count.
                      /// </summary>
                      public  MeshKit UnsetVertexVisibilitiesByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexVisibilitiesByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Count first, then pointer, like the setters.
                      /// </summary>
                      public   MeshKit UnsetVertexVisibilitiesByList (ulong[] in_vertices)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetVertexVisibilitiesByList(cptr, (ulong)in_vertices.Length, (global::System.IntPtr)p_in_vertices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all vertex data in one native call.
                      /// </summary>
                      public  MeshKit UnsetVertexEverything ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetVertexEverything(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Creates an empty MaterialMappingKit as the destination, lets the native
                      /// side fill it, and recasts it if its type tags disagree. The bool is the
                      /// native result.
                      /// </summary>
                      public   bool ShowMaterialMapping(out MaterialMappingKit out_kit)
                   {
              out_kit = new MaterialMappingKit();
              bool ret = HPS_pinvoke.HPS_MeshKit_ShowMaterialMapping(cptr, MaterialMappingKit.getCPtr(out_kit));
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           if (out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
                 return ret;
                    }

        /// <summary>
        /// Returns four separate arrays for the component in_apply_to: material types, RGB colors,
        /// RGBA colors and float indices. Each is unpacked from its own owning helper and disposed
        /// in turn.
        /// </summary>
        public   bool ShowVertexColors(Mesh.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices)
        {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_rgba_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexColors(cptr, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_rgba_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           RGBAColorArray out_rgba_colors_array = new RGBAColorArray(out_rgba_colors_ptr, true); out_rgba_colors_array.ShowArray(out out_rgba_colors); out_rgba_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Like ShowVertexColors but limited to in_start and in_count. The array
                      /// lengths come from the native arrays.
                      /// </summary>
                      public   bool ShowVertexColorsByRange (ulong in_start, ulong in_count, Mesh.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices)
                   {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_rgba_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_rgba_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           RGBAColorArray out_rgba_colors_array = new RGBAColorArray(out_rgba_colors_ptr, true); out_rgba_colors_array.ShowArray(out out_rgba_colors); out_rgba_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Sends the vertex list as a pointer and an int length, then unpacks the same four arrays
        /// after the pin is released.
        /// </summary>
        public   bool ShowVertexColorsByList(ulong[] in_vertices, Mesh.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices)
        {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_rgba_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexColorsByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_rgba_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           RGBAColorArray out_rgba_colors_array = new RGBAColorArray(out_rgba_colors_ptr, true); out_rgba_colors_array.ShowArray(out out_rgba_colors); out_rgba_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Returns a validity array and a normal array from one native call, unpacked
                      /// through BoolArray and VectorArray.
                      /// </summary>
                      public   bool ShowVertexNormals(out bool[] out_validities, out Vector[] out_normals)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexNormals(cptr, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and normals over start and count.
        /// </summary>
        public   bool ShowVertexNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexNormalsByRange(cptr, in_start, in_count, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and normals for the listed vertices; the list is passed as pointer and int
        /// length.
        /// </summary>
        public   bool ShowVertexNormalsByList(ulong[] in_vertices, out bool[] out_validities, out Vector[] out_normals)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexNormalsByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Returns validities and the flat parameter floats, without the width.
                      /// </summary>
                      public   bool ShowVertexParameters(out bool[] out_validities, out float[] out_params)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParameters_0(cptr, out out_validities_ptr, out out_params_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Also returns out_param_width, the value needed to split out_params into
                      /// per-vertex groups.
                      /// </summary>
                      public   bool ShowVertexParameters(out bool[] out_validities, out float[] out_params, out ulong out_param_width)
                   {
               bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParameters_1(cptr, out out_validities_ptr, out out_params_ptr, out out_param_width);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and parameters over start and count, without the width.
        /// </summary>
        public   bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParametersByRange_0(cptr, in_start, in_count, out out_validities_ptr, out out_params_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Range query that also returns the width.
                      /// </summary>
                      public   bool ShowVertexParametersByRange (ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
                   {
               bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParametersByRange_1(cptr, in_start, in_count, out out_validities_ptr, out out_params_ptr, out out_param_width);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Parameters for the listed vertices, without the width.
        /// </summary>
        public   bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParametersByList_0(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length, out out_validities_ptr, out out_params_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Parameters for the listed vertices, with the width.
        /// </summary>
        public   bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_params_ptr;
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexParametersByList_1(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length, out out_validities_ptr, out out_params_ptr, out out_param_width);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           FloatArray out_params_array = new FloatArray(out_params_ptr, true); out_params_array.ShowArray(out out_params); out_params_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Validities and visibilities for all vertices, each in its own BoolArray.
                      /// </summary>
                      public   bool ShowVertexVisibilities(out bool[] out_validities, out bool[] out_visibilities)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexVisibilities(cptr, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and visibilities over start and count.
        /// </summary>
        public   bool ShowVertexVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexVisibilitiesByRange(cptr, in_start, in_count, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and visibilities for the listed vertices, sent as pointer and int length.
        /// </summary>
        public   bool ShowVertexVisibilitiesByList(ulong[] in_vertices, out bool[] out_validities, out bool[] out_visibilities)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowVertexVisibilitiesByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Face colors for a range given by in_start and the array length. There is no component
        /// parameter, unlike the vertex setters.
        /// </summary>
        public   MeshKit SetFaceRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors)
        {
               unsafe {
            fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceRGBColorsByRange_0(cptr, in_start, (ulong)in_rgb_colors.Length, (global::System.IntPtr)p_in_rgb_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One face color over an explicit start and count, passed by ref.
                      /// </summary>
                      public   MeshKit SetFaceRGBColorsByRange (ulong in_start, ulong in_count, RGBColor in_rgb_color)
                   {
              HPS_pinvoke.HPS_MeshKit_SetFaceRGBColorsByRange_1(cptr, in_start, in_count, ref in_rgb_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel face and color arrays. in_rgb_colors must hold at least in_faces.Length
        /// entries.
        /// </summary>
        public   MeshKit SetFaceRGBColorsByList(ulong[] in_faces, RGBColor[] in_rgb_colors)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                     fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceRGBColorsByList_0(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, (global::System.IntPtr)p_in_rgb_colors);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One color for every listed face.
        /// </summary>
        public   MeshKit SetFaceRGBColorsByList(ulong[] in_faces, RGBColor in_rgb_color)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceRGBColorsByList_1(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, ref in_rgb_color);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Float index colors for a face range given by in_start and the array length.
        /// </summary>
        public   MeshKit SetFaceIndexColorsByRange(ulong in_start, float[] in_indices)
        {
               unsafe {
            fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceIndexColorsByRange_0(cptr, in_start, (ulong)in_indices.Length, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One float index over an explicit face range.
                      /// </summary>
                      public   MeshKit SetFaceIndexColorsByRange (ulong in_start, ulong in_count, float in_index)
                   {
              HPS_pinvoke.HPS_MeshKit_SetFaceIndexColorsByRange_1(cptr, in_start, in_count, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel face and index arrays, counted by in_faces.Length.
        /// </summary>
        public   MeshKit SetFaceIndexColorsByList(ulong[] in_faces, float[] in_indices)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                     fixed (float* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceIndexColorsByList_0(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One index for every listed face.
        /// </summary>
        public   MeshKit SetFaceIndexColorsByList(ulong[] in_faces, float in_index)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceIndexColorsByList_1(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Face normals for a range given by in_start and the array length.
        /// </summary>
        public   MeshKit SetFaceNormalsByRange(ulong in_start, Vector[] in_normals)
        {
               unsafe {
            fixed (Vector* p_in_normals = in_normals) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceNormalsByRange_0(cptr, in_start, (ulong)in_normals.Length, (global::System.IntPtr)p_in_normals);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One normal over an explicit face range.
                      /// </summary>
                      public   MeshKit SetFaceNormalsByRange (ulong in_start, ulong in_count, Vector in_normal)
                   {
              HPS_pinvoke.HPS_MeshKit_SetFaceNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel face and normal arrays, counted by in_faces.Length.
        /// </summary>
        public   MeshKit SetFaceNormalsByList(ulong[] in_faces, Vector[] in_normals)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                     fixed (Vector* p_in_normals = in_normals) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceNormalsByList_0(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, (global::System.IntPtr)p_in_normals);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One normal for every listed face.
        /// </summary>
        public   MeshKit SetFaceNormalsByList(ulong[] in_faces, Vector in_normal)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceNormalsByList_1(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, ref in_normal);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Face visibilities over in_start and the array length.
        /// </summary>
        public   MeshKit SetFaceVisibilitiesByRange(ulong in_start, bool[] in_visibilities)
        {
               unsafe {
            fixed (bool* p_in_visibilities = in_visibilities) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceVisibilitiesByRange_0(cptr, in_start, (ulong)in_visibilities.Length, (global::System.IntPtr)p_in_visibilities);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// One visibility over an explicit face range.
                      /// </summary>
                      public   MeshKit SetFaceVisibilitiesByRange (ulong in_start, ulong in_count, bool in_visibility)
                   {
              HPS_pinvoke.HPS_MeshKit_SetFaceVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

        /// <summary>
        /// Parallel face and visibility arrays, counted by in_faces.Length.
        /// </summary>
        public   MeshKit SetFaceVisibilitiesByList(ulong[] in_faces, bool[] in_visibilities)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                     fixed (bool* p_in_visibilities = in_visibilities) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceVisibilitiesByList_0(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, (global::System.IntPtr)p_in_visibilities);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
            }
          return this;
                    }

        /// <summary>
        /// One visibility for every listed face.
        /// </summary>
        public   MeshKit SetFaceVisibilitiesByList(ulong[] in_faces, bool in_visibility)
        {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_SetFaceVisibilitiesByList_1(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces, in_visibility);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all face colors.
                      /// </summary>
                      public  MeshKit UnsetFaceColors ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceColors(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears face colors over start and count.
                      /// </summary>
                      public  MeshKit UnsetFaceColorsByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceColorsByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears colors of the listed faces, sending the count before the pointer.
                      /// </summary>
                      public   MeshKit UnsetFaceColorsByList (ulong[] in_faces)
                   {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_UnsetFaceColorsByList(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all face normals.
                      /// </summary>
                      public  MeshKit UnsetFaceNormals ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceNormals(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears face normals over start and count.
                      /// </summary>
                      public  MeshKit UnsetFaceNormalsByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceNormalsByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// The indices in in_vertices are sent as pointer first, then int length.
                      /// </summary>
                      public   MeshKit UnsetFaceNormalsByList (ulong[] in_vertices)
                   {
               unsafe {
            fixed (ulong* p_in_vertices = in_vertices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetFaceNormalsByList(cptr, (global::System.IntPtr)p_in_vertices, in_vertices.Length);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all face visibilities.
                      /// </summary>
                      public  MeshKit UnsetFaceVisibilities ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceVisibilities(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears face visibilities over start and count.
                      /// </summary>
                      public  MeshKit UnsetFaceVisibilitiesByRange (ulong in_start, ulong in_count)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceVisibilitiesByRange(cptr, in_start, in_count);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Clears visibilities of the listed faces, sending the count before the
                      /// pointer.
                      /// </summary>
                      public   MeshKit UnsetFaceVisibilitiesByList (ulong[] in_faces)
                   {
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 HPS_pinvoke.HPS_MeshKit_UnsetFaceVisibilitiesByList(cptr, (ulong)in_faces.Length, (global::System.IntPtr)p_in_faces);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Clears all face data in one native call.
                      /// </summary>
                      public  MeshKit UnsetFaceEverything ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetFaceEverything(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Returns material types, RGB colors and float indices for faces as three
                      /// owned arrays. Unlike vertex colors, there is no RGBA array.
                      /// </summary>
                      public   bool ShowFaceColors(out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
                   {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceColors(cptr, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Face colors over start and count, unpacked the same way.
                      /// </summary>
                      public   bool ShowFaceColorsByRange (ulong in_start, ulong in_count, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
                   {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceColorsByRange(cptr, in_start, in_count, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Face colors for the listed faces, sent as pointer and int length.
        /// </summary>
        public   bool ShowFaceColorsByList(ulong[] in_faces, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
        {
              bool ret;
                   global::System.IntPtr out_types_ptr;
                   global::System.IntPtr out_rgb_colors_ptr;
                   global::System.IntPtr out_indices_ptr;
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceColorsByList(cptr, (global::System.IntPtr)p_in_faces, in_faces.Length, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_ptr, true); out_types_array.ShowArray(out out_types); out_types_array.Dispose();
           RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_ptr, true); out_rgb_colors_array.ShowArray(out out_rgb_colors); out_rgb_colors_array.Dispose();
           FloatArray out_indices_array = new FloatArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Validities and normals for all faces.
                      /// </summary>
                      public   bool ShowFaceNormals(out bool[] out_validities, out Vector[] out_normals)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceNormals(cptr, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and normals over a face range.
        /// </summary>
        public   bool ShowFaceNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceNormalsByRange(cptr, in_start, in_count, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and normals for the listed faces.
        /// </summary>
        public   bool ShowFaceNormalsByList(ulong[] in_faces, out bool[] out_validities, out Vector[] out_normals)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_normals_ptr;
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceNormalsByList(cptr, (global::System.IntPtr)p_in_faces, in_faces.Length, out out_validities_ptr, out out_normals_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           VectorArray out_normals_array = new VectorArray(out_normals_ptr, true); out_normals_array.ShowArray(out out_normals); out_normals_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Validities and visibilities for all faces.
                      /// </summary>
                      public   bool ShowFaceVisibilities(out bool[] out_validities, out bool[] out_visibilities)
                   {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceVisibilities(cptr, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and visibilities over a face range.
        /// </summary>
        public   bool ShowFaceVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceVisibilitiesByRange(cptr, in_start, in_count, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

        /// <summary>
        /// Validities and visibilities for the listed faces.
        /// </summary>
        public   bool ShowFaceVisibilitiesByList(ulong[] in_faces, out bool[] out_validities, out bool[] out_visibilities)
        {
              bool ret;
                   global::System.IntPtr out_validities_ptr;
                   global::System.IntPtr out_visibilities_ptr;
               unsafe {
            fixed (ulong* p_in_faces = in_faces) {
                 ret = HPS_pinvoke.HPS_MeshKit_ShowFaceVisibilitiesByList(cptr, (global::System.IntPtr)p_in_faces, in_faces.Length, out out_validities_ptr, out out_visibilities_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
           BoolArray out_validities_array = new BoolArray(out_validities_ptr, true); out_validities_array.ShowArray(out out_validities); out_validities_array.Dispose();
           BoolArray out_visibilities_array = new BoolArray(out_visibilities_ptr, true); out_visibilities_array.ShowArray(out out_visibilities); out_visibilities_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Stores in_data under the key in_index, but sends in_bytes as the size
                      /// rather than the array length. in_bytes must not exceed in_data.Length,
                      /// because only the pointer and that number reach the native side.
                      /// </summary>
                      public   MeshKit SetUserData (global::System.IntPtr in_index, ulong in_bytes, byte[] in_data)
                   {
               unsafe {
            fixed (byte* p_in_data = in_data) {
                 HPS_pinvoke.HPS_MeshKit_SetUserData_0(cptr, in_index, in_bytes, (global::System.IntPtr)p_in_data);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Sends in_data.Length as an int after the pointer, so the whole array is stored under
        /// in_index.
        /// </summary>
        public   MeshKit SetUserData(global::System.IntPtr in_index, byte[] in_data)
        {
               unsafe {
            fixed (byte* p_in_data = in_data) {
                 HPS_pinvoke.HPS_MeshKit_SetUserData_1(cptr, in_index, (global::System.IntPtr)p_in_data, in_data.Length);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

        /// <summary>
        /// Builds a ByteArrayArray from the jagged array before pinning the keys. It passes the
        /// helper's handle and disposes it once the native call has returned. in_indices.Length is
        /// the count, so in_data must match it.
        /// </summary>
        public   MeshKit SetUserData(global::System.IntPtr[] in_indices, byte[][] in_data)
        {
               ByteArrayArray data_array = new ByteArrayArray(in_data);
               try {
               unsafe {
            fixed (global::System.IntPtr* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_SetUserData_2(cptr, (global::System.IntPtr)p_in_indices, in_indices.Length, data_array.getCPtr());
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
               } finally {
               data_array.Dispose();
               }
          return this;
                    }

                      /// <summary>
                      /// Removes the data stored under one key.
                      /// </summary>
                      public  MeshKit UnsetUserData (global::System.IntPtr in_index)
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetUserData_0(cptr, in_index);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Removes the data under each listed key, sending the count before the
                      /// pointer.
                      /// </summary>
                      public   MeshKit UnsetUserData (global::System.IntPtr[] in_indices)
                   {
               unsafe {
            fixed (global::System.IntPtr* p_in_indices = in_indices) {
                 HPS_pinvoke.HPS_MeshKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (global::System.IntPtr)p_in_indices);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
               }
            }
          return this;
                    }

                      /// <summary>
                      /// Removes every user-data entry in one native call.
                      /// </summary>
                      public  MeshKit UnsetAllUserData ()
                   {
              HPS_pinvoke.HPS_MeshKit_UnsetAllUserData(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          return this;
                    }

                      /// <summary>
                      /// Returns how many user-data entries the native kit holds.
                      /// </summary>
                      public  ulong ShowUserDataCount ()
                   {
               ulong ret = HPS_pinvoke.HPS_MeshKit_ShowUserDataCount(cptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                 return ret;
                    }

                      /// <summary>
                      /// Returns every key as an IntPtr, unpacked from an owned IntPtrArray.
                      /// </summary>
                      public   bool ShowUserDataIndices(out global::System.IntPtr[] out_indices)
                   {
              bool ret;
                   global::System.IntPtr out_indices_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowUserDataIndices(cptr, out out_indices_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           IntPtrArray out_indices_array = new IntPtrArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Reads the bytes stored under in_index through an owned ByteArray. The bool
                      /// is the native result.
                      /// </summary>
                      public   bool ShowUserData(global::System.IntPtr in_index, out byte[] out_data)
                   {
              bool ret;
                   global::System.IntPtr out_data_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowUserData_0(cptr, in_index, out out_data_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           ByteArray out_data_array = new ByteArray(out_data_ptr, true); out_data_array.ShowArray(out out_data); out_data_array.Dispose();
                 return ret;
                    }

                      /// <summary>
                      /// Returns all keys and their byte arrays from one native call. The two
                      /// arrays are unpacked separately through IntPtrArray and ByteArrayArray and
                      /// are parallel by position.
                      /// </summary>
                      public   bool ShowUserData(out global::System.IntPtr[] out_indices, out byte[][] out_data)
                   {
              bool ret;
                   global::System.IntPtr out_indices_ptr;
                   global::System.IntPtr out_data_ptr;
                 ret = HPS_pinvoke.HPS_MeshKit_ShowUserData_1(cptr, out out_indices_ptr, out out_data_ptr);
                 if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
           IntPtrArray out_indices_array = new IntPtrArray(out_indices_ptr, true); out_indices_array.ShowArray(out out_indices); out_indices_array.Dispose();
           ByteArrayArray out_data_array = new ByteArrayArray(out_data_ptr, true); out_data_array.ShowArray(out out_data); out_data_array.Dispose();
                 return ret;
                    }

    }
}
