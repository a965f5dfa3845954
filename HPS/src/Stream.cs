/*
 * Wraps native stream import objects in managed classes that each hold a HandleRef to a native
 * pointer and a flag saying whether the wrapper must delete it. Each wrapper has the same
 * lifecycle: a constructor or rebind installs the pointer, getCPtr hands it to native calls and
 * can give up ownership, and Dispose (also run by the finalizer) deletes an owned pointer under a
 * lock and zeroes the handle. Most native calls are followed by a check of
 * HPSPendingException.Pending, which turns a native error into a managed exception. Import runs
 * through a Toolkit whose ParseBuffers takes an ImportOptionsKit and returns an ImportNotifier for
 * the results. ExportEvent and ExportEventHandler keep lock-guarded static caches that map native
 * pointers back to managed wrappers; for handlers the cache also records the owning kits and event
 * types.
 */
namespace HPS {
    public partial class Stream : global::System.IDisposable {
        /// <summary>
        /// Native pointer wrapped together with this object, so the wrapper stays reachable while
        /// any P/Invoke call that receives the HandleRef is running. A zero handle means the
        /// wrapper is empty or already disposed.
        /// </summary>
        protected global::System.Runtime.InteropServices.HandleRef cptr;

        /// <summary>
        /// True while this wrapper must delete the native object. Dispose and rebind call
        /// deleteCptr only when it is set, and getCPtr can clear it to hand ownership to native
        /// code.
        /// </summary>
        protected bool cMemOwn;

        /// <summary>
        /// Low-level constructor used by the public constructors and by factory code. It stores the
        /// pointer as given and makes no native call, so IntPtr.Zero with false yields an empty
        /// wrapper that owns nothing.
        /// </summary>
        internal Stream(global::System.IntPtr cPtr, bool cMemoryOwn) {
            this.cMemOwn = cMemoryOwn;
            this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Swaps in a new native pointer, first deleting the old one only if it is non-zero and
        /// owned. The public constructors depend on this order: they chain to the (Zero, false)
        /// constructor, so the check fails, nothing is deleted, and the freshly created native
        /// object is then bound with ownership.
        /// </summary>
        internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
            bool flag = this.cptr.Handle != global::System.IntPtr.Zero && this.cMemOwn;
            if (flag) { this.deleteCptr(); }
            this.cMemOwn = cMemoryOwn;
            this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls; a null wrapper maps to a zero handle instead
        /// of throwing. With takeCMemoryOwn set, the wrapper stops owning the pointer, so a later
        /// Dispose only zeroes the handle and leaves the object to the native side.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(global::HPS.Stream obj, bool takeCMemoryOwn = false) {
            bool flag = obj != null;
            global::System.Runtime.InteropServices.HandleRef result;
            if (flag) {
                if (takeCMemoryOwn) { obj.cMemOwn = false; }
                result = obj.cptr;
            }
            else { result = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); }
            return result;
        }

        /// <summary>
        /// Frees the native object. It is virtual so each nested class calls its own native delete
        /// entry point, and it is reached only from rebind and Dispose while the ownership flag is
        /// set.
        /// </summary>
        protected internal virtual void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_delete(this.cptr); }

        /// <summary>
        /// Finalizer for wrappers that were never disposed explicitly. It reuses Dispose, so an
        /// owned native object is still freed exactly once.
        /// </summary>
        ~Stream() { this.Dispose(); }

        /// <summary>
        /// Idempotent teardown. The first call deletes an owned pointer and zeroes the handle, and
        /// later calls find a zero handle and only suppress finalization. Clearing cMemOwn before
        /// deleteCptr means a repeated call cannot delete the same pointer twice.
        /// </summary>
        public virtual void Dispose() {
            // Locking on the instance serialises an explicit Dispose with the finalizer or another
            // thread, so the check and the delete cannot interleave.
            lock (this) {
                bool flag = this.cptr.Handle != global::System.IntPtr.Zero;
                if (flag) {
                    bool flag2 = this.cMemOwn;
                    if (flag2) {
                        this.cMemOwn = false;
                        this.deleteCptr();
                    }
                    // The handle is zeroed whether or not it was owned, so a non-owning wrapper
                    // also stops pointing at the native object after disposal.
                    this.cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                // Finalization is suppressed even when the handle was already zero, because
                // nothing is left for the finalizer to release.
                global::System.GC.SuppressFinalize(this);
            }
        }


        /// <summary>
        /// Creates a native toolkit and returns a wrapper that owns it. The wrapper is built before
        /// the pending-error check, so when native code reports an error the exception is thrown,
        /// and the unreachable wrapper later frees any non-zero pointer through its finalizer.
        /// </summary>
        public static global::HPS.Stream.Toolkit CreateToolkit() {
            global::HPS.Stream.Toolkit result = new global::HPS.Stream.Toolkit(global::HPS.HPS_pinvoke.HPS_Stream_CreateToolkit(), true);
            // Native calls report failure through a pending-exception flag, not a return value.
            // Get produces the exception to throw, and the same check follows most native calls in
            // this file.
            bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
            if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

            return result;
        }


        /// <summary>
        /// Copy constructor. A null source leaves an empty, non-owning wrapper with a zero handle.
        /// Otherwise native code copies the source, and this wrapper takes ownership of the copy
        /// through rebind before the error check runs.
        /// </summary>
        public Stream(global::HPS.Stream in_that) : this(global::System.IntPtr.Zero, false) {
            bool flag = in_that == null;
            if (!flag) {
                global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_Stream(global::HPS.Stream.getCPtr(in_that));
                this.rebind(cPtr, true);
                bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }
        }


        /// <summary>
        /// Wrapper returned by Toolkit.ParseBuffers; GetResults gives the ImportResultsKit. It
        /// follows the same ownership scheme as Stream but uses its own native delete and
        /// ObjectType entry points.
        /// </summary>
        public class ImportNotifier : global::HPS.IONotifier {
            /// <summary>
            /// Hands the pointer and ownership flag straight to the IONotifier base constructor.
            /// </summary>
            internal ImportNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

           
            /// <summary>
            /// Overridden so that rebind and Dispose free the pointer through the notifier's own
            /// native delete function.
            /// </summary>
            protected internal override void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_delete(this.cptr); }

            ~ImportNotifier() { this.Dispose(); }

            /// <summary>
            /// Deletes the native notifier if owned, zeroes the handle and suppresses finalization,
            /// then runs base.Dispose. All of it runs under the instance lock, which Monitor lets
            /// the same thread take again.
            /// </summary>
            public override void Dispose() {
                lock (this) {
                    bool flag = this.cptr.Handle != global::System.IntPtr.Zero;
                    if (flag) {
                        bool flag2 = this.cMemOwn;
                        if (flag2) {
                            this.cMemOwn = false;
                            this.deleteCptr();
                        }
                        this.cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }


            /// <summary>
            /// Default constructor: native code creates a new notifier, and this wrapper takes
            /// ownership of it before checking for a pending error.
            /// </summary>
            public ImportNotifier() : this(global::System.IntPtr.Zero, false) {
                global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_ImportNotifier_0();
                this.rebind(cPtr, true);
                bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }


            /// <summary>
            /// Copy from another ImportNotifier. Null input gives an empty wrapper; otherwise this
            /// wrapper owns the native copy.
            /// </summary>
            public ImportNotifier(global::HPS.Stream.ImportNotifier in_that) : this(global::System.IntPtr.Zero, false) {
                bool flag = in_that == null;
                if (!flag) {
                    global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_ImportNotifier_1(global::HPS.Object.getCPtr(in_that));
                    this.rebind(cPtr, true);
                    bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
                }
            }


            /// <summary>
            /// Builds an ImportNotifier from any IONotifier through a separate native entry point.
            /// Null input behaves as in the other copy constructor.
            /// </summary>
            public ImportNotifier(global::HPS.IONotifier in_that) : this(global::System.IntPtr.Zero, false) {
                bool flag = in_that == null;
                if (!flag) {
                    global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_ImportNotifier_2(global::HPS.Object.getCPtr(in_that));
                    this.rebind(cPtr, true);
                    bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
                }
            }


            /// <summary>
            /// Returns the type tag reported by native code, not the managed runtime type.
            /// </summary>
            public override global::HPS.Type ObjectType() {
                global::HPS.Type    result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_ObjectType(this.cptr);
                bool                pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Copies the state of in_that into the native object this wrapper already points to.
            /// Because the method is declared with new, it hides the base member, and a call
            /// through a base-typed reference runs the base version instead.
            /// </summary>
            new public void Assign(global::HPS.Stream.ImportNotifier in_that) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_Assign(this.cptr, global::HPS.Object.getCPtr(in_that));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Each call returns a fresh ImportResultsKit wrapper that owns its native pointer, so
            /// its lifetime is separate from the notifier's and the caller must dispose it.
            /// </summary>
            public global::HPS.Stream.ImportResultsKit GetResults() {
                global::HPS.Stream.ImportResultsKit result = new global::HPS.Stream.ImportResultsKit(global::HPS.HPS_pinvoke.HPS_Stream_ImportNotifier_GetResults(this.cptr), true);
                bool                                 pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }
        }


        /// <summary>
        /// Options passed to ParseBuffers: a toolkit, a target segment, an alternate root, a
        /// portfolio and event handlers, each with its own set, unset and show method. Setters
        /// return this so calls can be chained.
        /// </summary>
        public class ImportOptionsKit : global::HPS.Kit {
            internal ImportOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            
            protected internal override void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_delete(this.cptr); }

            ~ImportOptionsKit() { this.Dispose(); }

            /// <summary>
            /// Same teardown order as ImportNotifier.Dispose: delete this kit's native object if
            /// owned, zero the handle, suppress finalization, then let the Kit base dispose.
            /// </summary>
            public override void Dispose() {
                lock (this) {
                    bool flag = this.cptr.Handle != global::System.IntPtr.Zero;
                    if (flag) {
                        bool flag2 = this.cMemOwn;
                        if (flag2) {
                            this.cMemOwn = false;
                            this.deleteCptr();
                        }
                        this.cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }


            /// <summary>
            /// Default constructor: allocates an empty native kit and takes ownership of it through
            /// rebind.
            /// </summary>
            public ImportOptionsKit() : this(global::System.IntPtr.Zero, false) {
                global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ImportOptionsKit_0();
                this.rebind(cPtr, true);
                bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }


            /// <summary>
            /// Copy constructor. Null leaves an empty wrapper; otherwise native code copies in_kit
            /// and this wrapper owns the copy.
            /// </summary>
            public ImportOptionsKit(global::HPS.Stream.ImportOptionsKit in_kit) : this(global::System.IntPtr.Zero, false) {
                bool flag = in_kit == null;
                if (!flag) {
                    global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ImportOptionsKit_1(global::HPS.Object.getCPtr(in_kit));
                    this.rebind(cPtr, true);
                    bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
                }
            }


            public override global::HPS.Type ObjectType() {
                global::HPS.Type    result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ObjectType(this.cptr);
                bool                pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Copies the settings of in_kit into this kit through native code. It hides the base
            /// Set, so the call depends on the static type of the reference used.
            /// </summary>
            new public void Set(global::HPS.Stream.ImportOptionsKit in_kit) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_Set(this.cptr, global::HPS.Object.getCPtr(in_kit));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Allocates a new owning kit before the native call and lets native code fill it, so
            /// out_kit is assigned to a wrapper the caller must dispose, even when an error is then
            /// thrown.
            /// </summary>
            new public void Show(out global::HPS.Stream.ImportOptionsKit out_kit) {
                out_kit = new global::HPS.Stream.ImportOptionsKit();
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_Show(this.cptr, global::HPS.Object.getCPtr(out_kit));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Native query for whether this kit holds any settings.
            /// </summary>
            public override bool Empty() {
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_Empty(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Object equality. Null, or an object of another type, gives false. Otherwise the call
            /// binds to the typed Equals overload because other is statically an ImportOptionsKit,
            /// and native code compares the settings.
            /// </summary>
            override public bool Equals(object obj) {
                bool result;
                if (obj == null) { result = false; }
                else {
                    global::HPS.Stream.ImportOptionsKit other = obj as global::HPS.Stream.ImportOptionsKit;
                    if ((object)other == null) { result = false; }
                    else { result = this.Equals(other); }
                }

                return result;
            }

            /// <summary>
            /// Reference-equal operands, including two nulls, compare equal without a native call.
            /// Exactly one null gives false, and otherwise native Equals decides. The casts to
            /// object stop these checks from calling this operator recursively.
            /// </summary>
            public static bool operator ==(global::HPS.Stream.ImportOptionsKit a, global::HPS.Stream.ImportOptionsKit b) {
                bool result;
                if ((object)a == (object)b) { result = true; }
                else if ((object)a == null || (object)b == null) { result = false; }
                else { result = a.Equals(b); }

                return result;
            }

            public static bool operator !=(global::HPS.Stream.ImportOptionsKit a, global::HPS.Stream.ImportOptionsKit b) { return !(a == b); }

            /// <summary>
            /// The hash depends only on the native type tag, mixed through xor, shift, add and
            /// multiply steps. Two kits with the same type tag therefore always get the same hash,
            /// whatever settings they hold.
            /// </summary>
            override public int GetHashCode() {
                int num = this.ObjectType().GetHashCode();
                // Arithmetic overflow in these steps wraps silently, because C# integer arithmetic
                // is unchecked unless the project enables checking.
                num = (num ^ 61 ^ (num >> 16));
                num += (num << 3);
                num ^= (num >> 4);
                num *= 668265261;
                num ^= (num >> 15);
                return num;
            }

            /// <summary>
            /// Typed comparison done entirely by native code. The operators and Equals(object)
            /// route here after their null and type checks.
            /// </summary>
            new public bool Equals(global::HPS.Stream.ImportOptionsKit in_kit) {
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_Equals(this.cptr, global::HPS.Object.getCPtr(in_kit));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Stores the toolkit in the options and returns this, so calls can be chained, for
            /// example new ImportOptionsKit().SetToolkit(t).SetSegment(s).
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit SetToolkit(global::HPS.Stream.Toolkit in_toolkit) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_SetToolkit(this.cptr, global::HPS.Object.getCPtr(in_toolkit));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Removes only the toolkit setting; the other settings stay as they are.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit UnsetToolkit() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetToolkit(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Returns whether a toolkit is set. out_toolkit is always a new Toolkit wrapper
            /// created before the native call, so it is assigned even when the result is false.
            /// </summary>
            public bool ShowToolkit(out global::HPS.Stream.Toolkit out_toolkit) {
                out_toolkit = new global::HPS.Stream.Toolkit();
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ShowToolkit(this.cptr, global::HPS.Object.getCPtr(out_toolkit));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Sets the target segment for the import; it chains like SetToolkit.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit SetSegment(global::HPS.SegmentKey in_segment) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_SetSegment(this.cptr, global::HPS.Object.getCPtr(in_segment));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Removes only the segment setting and returns this.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit UnsetSegment() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetSegment(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Like ShowToolkit, with a type fix-up afterwards. If the key's Type() differs from
            /// what ObjectType() reports, HPSInternalTypeCast.castObject replaces it with another
            /// wrapper cast back to SegmentKey, so the caller may receive a SegmentKey subtype.
            /// </summary>
            public bool ShowSegment(out global::HPS.SegmentKey out_segment) {
                out_segment = new global::HPS.SegmentKey();
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ShowSegment(this.cptr, global::HPS.Object.getCPtr(out_segment));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                // The fix-up runs only after the error check has passed, so it is skipped when
                // native code reports a failure.
                bool flag = out_segment.Type() != out_segment.ObjectType();
                if (flag) { out_segment = (global::HPS.SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment); }

                return result;
            }

            /// <summary>
            /// Sets the alternate root segment and returns this for chaining.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit SetAlternateRoot(global::HPS.SegmentKey in_segment) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_SetAlternateRoot(this.cptr, global::HPS.Object.getCPtr(in_segment));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Removes only the alternate root setting.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit UnsetAlternateRoot() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetAlternateRoot(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Same out-parameter allocation and type fix-up as ShowSegment, applied to the
            /// alternate root.
            /// </summary>
            public bool ShowAlternateRoot(out global::HPS.SegmentKey out_segment) {
                out_segment = new global::HPS.SegmentKey();
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ShowAlternateRoot(this.cptr, global::HPS.Object.getCPtr(out_segment));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                bool flag = out_segment.Type() != out_segment.ObjectType();
                if (flag) { out_segment = (global::HPS.SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment); }

                return result;
            }

            /// <summary>
            /// Sets the portfolio key used by the import and returns this.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit SetPortfolio(global::HPS.PortfolioKey in_portfolio) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_SetPortfolio(this.cptr, global::HPS.Object.getCPtr(in_portfolio));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Removes only the portfolio setting.
            /// </summary>
            public global::HPS.Stream.ImportOptionsKit UnsetPortfolio() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetPortfolio(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }

            /// <summary>
            /// Same pattern as ShowSegment, but the fix-up casts the result of castObject to
            /// PortfolioKey.
            /// </summary>
            public bool ShowPortfolio(out global::HPS.PortfolioKey out_portfolio) {
                out_portfolio = new global::HPS.PortfolioKey();
                bool result  = global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_ShowPortfolio(this.cptr, global::HPS.Object.getCPtr(out_portfolio));
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                bool flag = out_portfolio.Type() != out_portfolio.ObjectType();
                if (flag) { out_portfolio = (global::HPS.PortfolioKey)HPS.hps.HPSInternalTypeCast.castObject(out_portfolio); }

                return result;
            }

            /// <summary>
            /// Clears all settings in one native call and returns this. It hides the Kit version,
            /// so the static type decides which one runs.
            /// </summary>
            new public global::HPS.Stream.ImportOptionsKit UnsetEverything() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetEverything(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }
            /// <summary>
            /// Records the handler in the ImportEventHandler cache under this kit and in_type
            /// before the native call, so the entry exists by the time native code holds the
            /// handler. If native code reports an error, the entry is removed before throwing, so a
            /// failed registration does not stay recorded.
            /// </summary>
            new public global::HPS.Stream.ImportOptionsKit SetEventHandler(global::HPS.Stream.ImportEventHandler in_handler, global::System.IntPtr in_type) {
                global::HPS.Stream.ImportEventHandler.StoreCachedObject(in_handler, this, in_type);
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_SetEventHandler(this.cptr, global::HPS.Stream.ImportEventHandler.getCPtr(in_handler), in_type);
                if (global::HPS.HPS_pinvoke.HPSPendingException.Pending) {
                    global::HPS.Stream.ImportEventHandler.RemoveCachedObject(in_handler, this, in_type);
                    throw global::HPS.HPS_pinvoke.HPSPendingException.Get();
                }

                return this;
            }
            /// <summary>
            /// The native handler for in_type is removed first. The cache entry for this kit and
            /// type is dropped only after that call succeeds, so on error the entry is kept.
            /// </summary>
            new public global::HPS.Stream.ImportOptionsKit UnsetEventHandler(global::System.IntPtr in_type) {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetEventHandler(this.cptr, in_type);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                global::HPS.Stream.ImportEventHandler.RemoveCachedObject(this, in_type);
                return this;
            }
            /// <summary>
            /// Removes all event handlers from the native kit in one call and returns this.
            /// </summary>
            new public global::HPS.Stream.ImportOptionsKit UnsetEventHandlers() {
                global::HPS.HPS_pinvoke.HPS_Stream_ImportOptionsKit_UnsetEventHandlers(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return this;
            }
        }


        /// <summary>
        /// Native toolkit wrapper. ParseBuffers reads buffers under an ImportOptionsKit, and
        /// Restart is a virtual native call on the same object.
        /// </summary>
        public class Toolkit : global::HPS.Object {
            internal Toolkit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_delete(this.cptr); }

            ~Toolkit() { this.Dispose(); }

            public override void Dispose() {
                lock (this) {
                    bool flag = this.cptr.Handle != global::System.IntPtr.Zero;
                    if (flag) {
                        bool flag2 = this.cMemOwn;
                        if (flag2) {
                            this.cMemOwn = false;
                            this.deleteCptr();
                        }
                        this.cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }


            /// <summary>
            /// Default constructor: creates a native toolkit owned by this wrapper.
            /// </summary>
            public Toolkit() : this(global::System.IntPtr.Zero, false) {
                global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_Toolkit_0();
                this.rebind(cPtr, true);
                bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }


            /// <summary>
            /// Copy constructor. Null gives an empty wrapper; otherwise this wrapper owns the
            /// native copy of in_toolkit.
            /// </summary>
            public Toolkit(global::HPS.Stream.Toolkit in_toolkit) : this(global::System.IntPtr.Zero, false) {
                bool flag = in_toolkit == null;
                if (!flag) {
                    global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_Toolkit_1(global::HPS.Object.getCPtr(in_toolkit));
                    this.rebind(cPtr, true);
                    bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
                }
            }


            public override global::HPS.Type ObjectType() {
                global::HPS.Type    result  = global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_ObjectType(this.cptr);
                bool                pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Virtual wrapper over the native restart call; it throws when native code leaves a
            /// pending error.
            /// </summary>
            public virtual void Restart() {
                global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_Restart(this.cptr);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Packs the jagged byte array into a ByteArrayArray for the native call, returns an
            /// ImportNotifier that owns the native result, and disposes the ByteArrayArray before
            /// leaving on both the error path and the success path.
            /// </summary>
            public global::HPS.Stream.ImportNotifier ParseBuffers(byte[][] in_hsf_buffers, global::HPS.Stream.ImportOptionsKit in_options) {
                global::HPS.Stream.ImportNotifier       result;
                global::HPS.ByteArrayArray              byteArrayArray = new global::HPS.ByteArrayArray(in_hsf_buffers);
                // The notifier wrapper is created before the error check, so on failure it is
                // dropped, and its finalizer releases any pointer it holds.
                result = new global::HPS.Stream.ImportNotifier(global::HPS.HPS_pinvoke.HPS_Stream_Toolkit_ParseBuffers(this.cptr, byteArrayArray.getCPtr(), global::HPS.Object.getCPtr(in_options)), true);
                bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { byteArrayArray.Dispose(); throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                byteArrayArray.Dispose();
                return result;
            }
        }


        /// <summary>
        /// Native export event wrapper with a static cache keyed by native pointer. Code that has
        /// only a pointer can use the cache to get back the managed instance, including a user
        /// subclass, that represents it.
        /// </summary>
        public class ExportEvent : global::System.IDisposable {
            /// <summary>
            /// Read-locked lookup by native pointer; returns null when no wrapper is stored for it.
            /// </summary>
            internal static global::HPS.Stream.ExportEvent FindCachedObject(global::System.IntPtr cptr) {
                global::HPS.Stream.ExportEvent result = null;
                global::HPS.Stream.ExportEvent.mapLock.EnterReadLock();
                try {
                    bool flag = global::HPS.Stream.ExportEvent.cachedObjects.ContainsKey(cptr);
                    if (flag) { result = global::HPS.Stream.ExportEvent.cachedObjects[cptr]; }
                }
                finally { global::HPS.Stream.ExportEvent.mapLock.ExitReadLock(); }

                return result;
            }

            /// <summary>
            /// Returns the cached wrapper that shares obj's native pointer, or obj itself when none
            /// is cached, so a non-null obj never yields null.
            /// </summary>
            internal static global::HPS.Stream.ExportEvent FindCachedObject(global::HPS.Stream.ExportEvent obj) {
                global::HPS.Stream.ExportEvent exportEvent = global::HPS.Stream.ExportEvent.FindCachedObject(obj.cptr.Handle);
                bool flag = exportEvent == null;
                global::HPS.Stream.ExportEvent result;
                if (flag) { result = obj; }
                else { result = exportEvent; }

                return result;
            }

            /// <summary>
            /// Reuses a cached wrapper for cPtr if one exists. Otherwise it creates a plain
            /// ExportEvent and passes it through castEvent, which may return a more specific
            /// wrapper. The new wrapper is not stored; StoreCachedObject is a separate step.
            /// </summary>
            internal static global::HPS.Stream.ExportEvent NewCachedObject(global::System.IntPtr cPtr, bool cMemoryOwn) {
                global::HPS.Stream.ExportEvent exportEvent = global::HPS.Stream.ExportEvent.FindCachedObject(cPtr);
                bool flag = exportEvent == null;
                if (flag) {
                    exportEvent = new global::HPS.Stream.ExportEvent(cPtr, cMemoryOwn);
                    exportEvent = global::HPS.hps.HPSInternalStreamExportEventTypeCast.castEvent(exportEvent, cPtr, cMemoryOwn);
                }

                return exportEvent;
            }

            /// <summary>
            /// Inserts or overwrites the entry for obj's current native pointer under the write
            /// lock, so a second wrapper for the same pointer replaces the first.
            /// </summary>
            internal static void StoreCachedObject(global::HPS.Stream.ExportEvent obj) {
                global::HPS.Stream.ExportEvent.mapLock.EnterWriteLock();
                try { global::HPS.Stream.ExportEvent.cachedObjects[obj.cptr.Handle] = obj; }
                finally { global::HPS.Stream.ExportEvent.mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Dictionary.Remove does nothing for an absent key, so removing an unknown pointer has
            /// no effect.
            /// </summary>
            internal static void RemoveCachedObject(global::System.IntPtr cPtr) {
                global::HPS.Stream.ExportEvent.mapLock.EnterWriteLock();
                try { global::HPS.Stream.ExportEvent.cachedObjects.Remove(cPtr); }
                finally { global::HPS.Stream.ExportEvent.mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Removes by the wrapper's current handle. After Dispose that handle is zero, so the
            /// call then targets the zero key, not the original pointer.
            /// </summary>
            internal static void RemoveCachedObject(global::HPS.Stream.ExportEvent obj) { global::HPS.Stream.ExportEvent.RemoveCachedObject(obj.cptr.Handle); }

            /// <summary>
            /// Removes each pointer in turn; every removal takes and releases the write lock on its
            /// own.
            /// </summary>
            internal static void RemoveCachedObjects(global::System.IntPtr[] arr) {
                global::System.IntPtr[] array = arr;
                for (int i = 0; i < array.Length; i++) {
                    global::System.IntPtr cptr = array[i];
                    global::HPS.Stream.ExportEvent.RemoveCachedObject(cptr);
                }
            }

            internal static void RemoveCachedObjects(global::HPS.Stream.ExportEvent[] arr) {
                foreach (global::HPS.Stream.ExportEvent obj in arr) { global::HPS.Stream.ExportEvent.RemoveCachedObject(obj); }
            }

            /// <summary>
            /// DirectorConnect registers this with native code for user-derived events. When the
            /// native object is destroyed, native code passes its pointer here and the cache entry
            /// is dropped, so the cache stops handing out a wrapper for a freed pointer.
            /// </summary>
            [global::HPS.MonoPInvokeCallback(typeof(global::HPS.Stream.ExportEvent.DtorDelegate))]
            protected static void DtorCallback(global::System.IntPtr p) { global::HPS.Stream.ExportEvent.RemoveCachedObject(p); }


            /// <summary>
            /// Byte data held by the native event, converted between a native buffer and a managed
            /// byte array on each access.
            /// </summary>
            public byte[] non_db_user_data {
                get {
                    global::System.IntPtr          intPtr;
                    // Native code returns the data through an out pointer, which is then wrapped
                    // below.
                    global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_non_db_user_data_get(this.cptr, out intPtr);
                    bool pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                    byte[]          result;
                    // Wrapped with ownership, so disposing the ByteArray right after ShowArray
                    // also releases the native array the getter returned.
                    global::HPS.ByteArray byteArray = new global::HPS.ByteArray(intPtr, true);
                    byteArray.ShowArray(out result);
                    byteArray.Dispose();
                    return result;
                }

                set {
                    unsafe {
                        // Pins value so the garbage collector cannot move it while native code
                        // reads its length and address. The pin ends when the fixed block exits.
                        fixed (byte* ptr = value) {
                            global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_non_db_user_data_set(this.cptr, (ulong)value.Length, (global::System.IntPtr)ptr);
                        }
                    }
                }
            }


            /// <summary>
            /// Low-level constructor; stores the pointer and ownership flag without registering
            /// callbacks.
            /// </summary>
            internal ExportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) {
                this.cMemOwn = cMemoryOwn;
                this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// Same rule as Stream.rebind: the old pointer is deleted only if it is non-zero and
            /// owned.
            /// </summary>
            internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
                bool flag = this.cptr.Handle != global::System.IntPtr.Zero && this.cMemOwn;
                if (flag) { this.deleteCptr(); }
                this.cMemOwn = cMemoryOwn;
                this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
            }

            /// <summary>
            /// Same handle and ownership hand-off as Stream.getCPtr, for export events.
            /// </summary>
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(global::HPS.Stream.ExportEvent obj, bool takeCMemoryOwn = false) {
                bool flag = obj != null;
                global::System.Runtime.InteropServices.HandleRef result;
                if (flag) {
                    if (takeCMemoryOwn) { obj.cMemOwn = false; }
                    result = obj.cptr;
                }
                else { result = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); }
                return result;
            }

            /// <summary>
            /// Native delete for export events, reached only through rebind and Dispose while the
            /// ownership flag is set.
            /// </summary>
            protected internal virtual void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_delete(this.cptr); }

            ~ExportEvent() { this.Dispose(); }

            /// <summary>
            /// Mirrors Stream.Dispose. It does not touch the static cache, so cachedObjects entries
            /// are removed through DtorCallback or RemoveCachedObject.
            /// </summary>
            public virtual void Dispose() {
                lock (this) {
                    bool flag = this.cptr.Handle != global::System.IntPtr.Zero;
                    if (flag) {
                        bool flag2 = this.cMemOwn;
                        if (flag2) {
                            this.cMemOwn = false;
                            this.deleteCptr();
                        }
                        this.cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }


            /// <summary>
            /// Native query on this event, returned as a raw IntPtr after the usual pending-error
            /// check.
            /// </summary>
            public global::System.IntPtr GetClassID() {
                global::System.IntPtr result  = global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_GetClassID(this.cptr);
                bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }

                return result;
            }

            /// <summary>
            /// Copy constructor. The native copy is owned by this wrapper, and DirectorConnect
            /// registers callbacks on it before the pending check. Null input leaves an empty
            /// wrapper with no callbacks registered.
            /// </summary>
            public ExportEvent(global::HPS.Stream.ExportEvent in_that) : this(global::System.IntPtr.Zero, false) {
                bool flag = in_that == null;
                if (!flag) {
                    global::System.IntPtr cPtr  = global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_ExportEvent(global::HPS.Stream.ExportEvent.getCPtr(in_that));
                    this.rebind(cPtr, true);
                    this.DirectorConnect();
                    bool                  pending = global::HPS.HPS_pinvoke.HPSPendingException.Pending;
                    if (pending) { throw global::HPS.HPS_pinvoke.HPSPendingException.Get(); }
                }
            }


            /// <summary>
            /// Passes the destructor callback only for user-derived instances; for a plain
            /// ExportEvent the field stays null and null is registered. Keeping the delegate in a
            /// field keeps it reachable while native code may call it, because a collected
            /// delegate's native entry point becomes invalid.
            /// </summary>
            private void DirectorConnect() {
                bool flag = this.IsUserDerived();
                if (flag) { this.hpsDtorDelegate = global::HPS.Stream.ExportEvent.DtorCallback; }

                global::HPS.HPS_pinvoke.HPS_Stream_ExportEvent_RegisterCallbacks(this.cptr, this.hpsDtorDelegate);
            }

            /// <summary>
            /// True only for subclasses, since IsSubclassOf returns false for ExportEvent itself.
            /// base.GetType() is Object.GetType, so it gives the runtime type.
            /// </summary>
            protected virtual bool IsUserDerived() { return base.GetType().IsSubclassOf(typeof(global::HPS.Stream.ExportEvent)); }

            /// <summary>
            /// Looks up an instance method, public or not, with exactly these parameter types on
            /// the runtime type. It reports whether a class derived from ExportEvent declares that
            /// method, rather than ExportEvent itself.
            /// </summary>
            protected virtual bool DerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
                global::System.Reflection.MethodInfo method = base.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, methodTypes, null);
                return method.DeclaringType.IsSubclassOf(typeof(global::HPS.Stream.ExportEvent));
            }

            protected global::System.Runtime.InteropServices.HandleRef cptr;

            protected bool cMemOwn;

            /// <summary>
            /// Guards cachedObjects: lookups share the read lock, and inserts and removals take the
            /// write lock. SupportsRecursion lets a thread that already holds the lock enter it
            /// again.
            /// </summary>
            protected static global::System.Threading.ReaderWriterLockSlim mapLock =
                new global::System.Threading.ReaderWriterLockSlim(global::System.Threading.LockRecursionPolicy.SupportsRecursion);

            /// <summary>
            /// Shared by all ExportEvent instances; maps each native pointer to at most one managed
            /// wrapper.
            /// </summary>
            protected static global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::HPS.Stream.ExportEvent>
                cachedObjects = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::HPS.Stream.ExportEvent>();

            private global::HPS.Stream.ExportEvent.DtorDelegate hpsDtorDelegate;

            /// <summary>
            /// Signature native code uses to report the pointer of a destroyed event.
            /// </summary>
            public delegate void DtorDelegate(global::System.IntPtr cPtr);
        }


        public partial class ExportEventHandler : global::System.IDisposable {
            /// <summary>
            /// Scans the cache keys for the handler whose current handle equals cptr and returns
            /// the first match or null. The keys are handler objects, not pointers, so a direct
            /// dictionary lookup is not possible.
            /// </summary>
            internal static global::HPS.Stream.ExportEventHandler FindCachedObject(global::System.IntPtr cptr) {
                global::HPS.Stream.ExportEventHandler result = null;
                global::HPS.Stream.ExportEventHandler.mapLock.EnterReadLock();
                try {
                    foreach (global::HPS.Stream.ExportEventHandler current in global::HPS.Stream.ExportEventHandler.cachedObjects.Keys) {
                        bool flag = current.cptr.Handle == cptr;
                        if (flag) {
                            result = current;
                            break;
                        }
                    }
                }
                finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitReadLock(); }

                return result;
            }

            /// <summary>
            /// Returns the cached handler for obj's pointer, or obj itself when none is cached.
            /// </summary>
            internal static global::HPS.Stream.ExportEventHandler FindCachedObject(global::HPS.Stream.ExportEventHandler obj) {
                global::HPS.Stream.ExportEventHandler result        = global::HPS.Stream.ExportEventHandler.FindCachedObject(obj.cptr.Handle);
                global::HPS.Stream.ExportEventHandler exportEventHandler = result;
                bool                                   flag          = exportEventHandler == null;
                if (flag) { exportEventHandler = obj; }
                return exportEventHandler;
            }

            /// <summary>
            /// Returns a cached handler or a new wrapper. A new wrapper is not stored, because
            /// storing needs a parent kit and an event type.
            /// </summary>
            internal static global::HPS.Stream.ExportEventHandler NewCachedObject(global::System.IntPtr cPtr, bool cMemoryOwn) {
                global::HPS.Stream.ExportEventHandler result = global::HPS.Stream.ExportEventHandler.FindCachedObject(cPtr);
                global::HPS.Stream.ExportEventHandler exportEventHandler = result;
                bool flag = exportEventHandler == null;
                if (flag) {
                    exportEventHandler = new global::HPS.Stream.ExportEventHandler(cPtr, cMemoryOwn);
                }
                return exportEventHandler;
            }

            /// <summary>
            /// Records that handler obj is registered on kit parent for event type type, creating
            /// the nested levels when needed. Example: storing H on kit K for T1, then T2, gives
            /// cachedObjects[H][K] = {T1, T2}; storing T1 again changes nothing, because
            /// HashSet.Add ignores duplicates. As a dictionary key, obj stays strongly reachable
            /// while it is registered.
            /// </summary>
            internal static void StoreCachedObject(global::HPS.Stream.ExportEventHandler obj, global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) {
                global::HPS.Stream.ExportEventHandler.mapLock.EnterWriteLock();
                try {
                    bool flag = !global::HPS.Stream.ExportEventHandler.cachedObjects.ContainsKey(obj);
                    if (flag) { global::HPS.Stream.ExportEventHandler.cachedObjects[obj] = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Collections.Generic.HashSet<global::System.IntPtr>>(); }
                    // Parent kits are keyed by their native handle, not by the kit object.
                    global::System.IntPtr handle = global::HPS.Object.getCPtr(parent).Handle;
                    bool flag2 = !global::HPS.Stream.ExportEventHandler.cachedObjects[obj].ContainsKey(handle);
                    if (flag2) { global::HPS.Stream.ExportEventHandler.cachedObjects[obj][handle] = new global::System.Collections.Generic.HashSet<global::System.IntPtr>(); }
                    global::HPS.Stream.ExportEventHandler.cachedObjects[obj][handle].Add(type);
                }
                finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Prunes after a removal. An empty type set for parentCptr is removed, and if obj is
            /// then left with no parent kits, obj is removed too. Both keys must exist, since the
            /// indexers otherwise throw KeyNotFoundException, and each shown caller holds the write
            /// lock.
            /// </summary>
            internal static void CleanupDictionary(global::HPS.Stream.ExportEventHandler obj, global::System.IntPtr parentCptr) {
                bool flag = global::HPS.Stream.ExportEventHandler.cachedObjects[obj][parentCptr].Count == 0;
                if (flag) {
                    global::HPS.Stream.ExportEventHandler.cachedObjects[obj].Remove(parentCptr);
                    bool flag2 = global::HPS.Stream.ExportEventHandler.cachedObjects[obj].Count == 0;
                    if (flag2) { global::HPS.Stream.ExportEventHandler.cachedObjects.Remove(obj); }
                }
            }

            /// <summary>
            /// Drops the handler with this pointer together with every parent and type recorded for
            /// it.
            /// </summary>
            internal static void RemoveCachedObject(global::System.IntPtr cPtr) {
                global::HPS.Stream.ExportEventHandler.mapLock.EnterWriteLock();
                try {
                    global::HPS.Stream.ExportEventHandler exportEventHandler = global::HPS.Stream.ExportEventHandler.FindCachedObject(cPtr);
                    bool flag                                   = exportEventHandler != null;
                    // Removing the top-level key discards all of this handler's parent and type
                    // entries at once.
                    if (flag) { global::HPS.Stream.ExportEventHandler.cachedObjects.Remove(exportEventHandler); }
                }
                finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(global::HPS.Stream.ExportEventHandler obj) { global::HPS.Stream.ExportEventHandler.RemoveCachedObject(obj.cptr.Handle); }

            internal static void RemoveCachedObjects(global::System.IntPtr[] cPtrs) {
                global::System.IntPtr[] array = cPtrs;
                for (int i = 0; i < array.Length; i++) {
                    global::System.IntPtr cptr = array[i];
                    global::HPS.Stream.ExportEventHandler.RemoveCachedObject(cptr);
                }
            }

            internal static void RemoveCachedObjects(global::HPS.Stream.ExportEventHandler[] objs) {
                foreach (global::HPS.Stream.ExportEventHandler obj in objs) { global::HPS.Stream.ExportEventHandler.RemoveCachedObject(obj); }
            }

            /// <summary>
            /// Unregisters one event type for one parent. Example: with cachedObjects[H][K] = {T1,
            /// T2}, removing T1 leaves {T2}; removing T2 then empties the set, so CleanupDictionary
            /// removes K and, if K was H's last parent, H as well. An unknown handler, parent or
            /// type changes nothing.
            /// </summary>
            internal static void RemoveCachedObject(global::System.IntPtr cPtr, global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) {
                global::HPS.Stream.ExportEventHandler.mapLock.EnterWriteLock();
                try {
                    global::HPS.Stream.ExportEventHandler exportEventHandler = global::HPS.Stream.ExportEventHandler.FindCachedObject(cPtr);
                    bool flag                                   = exportEventHandler != null;
                    if (flag) {
                        global::System.IntPtr handle = global::HPS.Object.getCPtr(parent).Handle;
                        bool flag2 = global::HPS.Stream.ExportEventHandler.cachedObjects[exportEventHandler].ContainsKey(handle);
                        if (flag2) {
                            global::HPS.Stream.ExportEventHandler.cachedObjects[exportEventHandler][handle].Remove(type);
                            global::HPS.Stream.ExportEventHandler.CleanupDictionary(exportEventHandler, handle);
                        }
                    }
                }
                finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Clears all event types this handler has on parent, looked up by the handler's
            /// current handle.
            /// </summary>
            internal static void RemoveCachedObject(global::HPS.Stream.ExportEventHandler obj, global::HPS.Stream.ExportOptionsKit parent) { global::HPS.Stream.ExportEventHandler.RemoveCachedObject(obj.cptr.Handle, parent); }

            /// <summary>
            /// Clears every event type the handler has on parent. The lookup runs before the write
            /// lock is taken, so both ContainsKey checks are repeated under the lock in case
            /// another thread removed the entry in between.
            /// </summary>
            internal static void RemoveCachedObject(global::System.IntPtr cPtr, global::HPS.Stream.ExportOptionsKit parent) {
                global::HPS.Stream.ExportEventHandler exportEventHandler = global::HPS.Stream.ExportEventHandler.FindCachedObject(cPtr);
                bool flag                                   = exportEventHandler == null;
                if (!flag) {
                    global::HPS.Stream.ExportEventHandler.mapLock.EnterWriteLock();
                    try {
                        global::System.IntPtr handle = global::HPS.Object.getCPtr(parent).Handle;
                        bool flag2 = global::HPS.Stream.ExportEventHandler.cachedObjects.ContainsKey(exportEventHandler) && global::HPS.Stream.ExportEventHandler.cachedObjects[exportEventHandler].ContainsKey(handle);
                        if (flag2) {
                            global::HPS.Stream.ExportEventHandler.cachedObjects[exportEventHandler][handle].Clear();
                            global::HPS.Stream.ExportEventHandler.CleanupDictionary(exportEventHandler, handle);
                        }
                    }
                    finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitWriteLock(); }
                }
            }

            /// <summary>
            /// Removes type from every handler registered on parent. Matching handlers are
            /// collected first and changed in a second loop, because CleanupDictionary may remove
            /// keys, and changing a Dictionary while enumerating its Keys throws
            /// InvalidOperationException.
            /// </summary>
            internal static void RemoveCachedObject(global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) {
                global::System.IntPtr handle = global::HPS.Object.getCPtr(parent).Handle;
                global::HPS.Stream.ExportEventHandler.mapLock.EnterWriteLock();
                try {
                    System.Collections.Generic.List<global::HPS.Stream.ExportEventHandler> list = new global::System.Collections.Generic.List<global::HPS.Stream.ExportEventHandler>();
                    foreach (global::HPS.Stream.ExportEventHandler current in global::HPS.Stream.ExportEventHandler.cachedObjects.Keys) {
                        bool flag = !global::HPS.Stream.ExportEventHandler.cachedObjects[current].ContainsKey(handle);
                        if (!flag) {
                            bool flag2 = global::HPS.Stream.ExportEventHandler.cachedObjects[current][handle].Contains(type);
                            if (flag2) { list.Add(current); }
                        }
                    }
                    foreach (global::HPS.Stream.ExportEventHandler current2 in list) {
                        global::HPS.Stream.ExportEventHandler.cachedObjects[current2][handle].Remove(type);
                        global::HPS.Stream.ExportEventHandler.CleanupDictionary(current2, handle);
                    }
                }
                finally { global::HPS.Stream.ExportEventHandler.mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(global::HPS.Stream.ExportEventHandler obj, global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) { global::HPS.Stream.ExportEventHandler.RemoveCachedObject(obj.cptr.Handle, parent, type); }

            /// <summary>
            /// Applies the single-type removal to each pointer; each call takes the write lock
            /// separately.
            /// </summary>
            internal static void RemoveCachedObjects(global::System.IntPtr[] cPtrs, global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) {
                global::System.IntPtr[] array = cPtrs;
                for (int i = 0; i < array.Length; i++) {
                    global::System.IntPtr cptr = array[i];
                    global::HPS.Stream.ExportEventHandler.RemoveCachedObject(cptr, parent, type);
                }
            }

            internal static void RemoveCachedObjects(global::HPS.Stream.ExportEventHandler[] objs, global::HPS.Stream.ExportOptionsKit parent, global::System.IntPtr type) {
                foreach (global::HPS.Stream.ExportEventHandler obj in objs) { global::HPS.Stream.ExportEventHandler.RemoveCachedObject(obj, parent, type); }
            }

            /// <summary>
            /// Low-level constructor; stores the pointer and ownership flag without touching the
            /// cache.
            /// </summary>
            internal ExportEventHandler(global::System.IntPtr cPtr, bool cMemoryOwn) {
                this.cMemOwn = cMemoryOwn;
                this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// Same rule as Stream.rebind: the old pointer is deleted only if it is non-zero and
            /// owned.
            /// </summary>
            internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
                bool flag = this.cptr.Handle != global::System.IntPtr.Zero && this.cMemOwn;
                if (flag) { this.deleteCptr(); }
                this.cMemOwn = cMemoryOwn;
                this.cptr    = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
            }

            /// <summary>
            /// Same handle and ownership hand-off as Stream.getCPtr, for export event handlers.
            /// </summary>
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(global::HPS.Stream.ExportEventHandler obj, bool takeCMemoryOwn = false) {
                bool flag = obj != null;
                global::System.Runtime.InteropServices.HandleRef result;
                if (flag) {
                    if (takeCMemoryOwn) { obj.cMemOwn = false; }
                    result = obj.cptr;
                }
                else { result = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); }
                return result;
            }

            /// <summary>
            /// Native delete for handlers, used by rebind while the ownership flag is set.
            /// </summary>
            protected internal virtual void deleteCptr() { global::HPS.HPS_pinvoke.HPS_Stream_ExportEventHandler_delete(this.cptr); }

            protected global::System.Runtime.InteropServices.HandleRef cptr;

            protected bool cMemOwn;

            /// <summary>
            /// Keeps a delegate instance reachable for as long as this handler object is alive.
            /// </summary>
            private global::HPS.Stream.ExportEventHandler.ExportEventHandlerDelegate_0 hpsDelegate0;
        }
    }
}
