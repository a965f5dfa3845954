/*
 * Wraps native stream import-event objects, one class for each kind of imported data, and most of
 * them pair a key (segment, portfolio or distant light) with the settings read for it. The
 * wrappers keep their native handle in cptr and reach the native side only through HPS_pinvoke
 * calls named after the class and member. Each public constructor first chains to the internal
 * (IntPtr.Zero, false) constructor, then creates the native object, passes its pointer to rebind,
 * and only then throws any exception the native call left pending. Properties forward reads and
 * writes to native accessors and build a fresh managed wrapper around each returned pointer.
 * Dispose, which the finalizer also calls, deletes the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public partial class Stream : IDisposable
    {
        public partial class ColorInterpolationImportEvent : Stream.ImportEvent
        {

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Passes no instance handle, so the id depends only on the native class and is the
             // same for every ColorInterpolationImportEvent. Because the method is declared new
             // rather than override, a call through a Stream.ImportEvent reference reaches the
             // base version instead.
             return HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event for a comment string attached to a segment. The comment has no setter here,
        /// so it can only come from the two-argument constructor or from native code.
        /// </summary>
        public class CommentImportEvent : Stream.ImportEvent
        {
            /// <summary>
            /// The segment the comment belongs to is kept on the native object, not in a managed
            /// field, so every get and set is a native call.
            /// </summary>
            public SegmentKey segment_key
            {
                set
                {
                    // Hands only the key's native pointer to the setter, so this wrapper does not
                    // keep a reference to the managed SegmentKey object it was given.
                    HPS_pinvoke.HPS_Stream_CommentImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // Builds a new SegmentKey around the native pointer on every read, passing
                    // false as the second argument, which is the cMemoryOwn position in this
                    // file's own internal constructors. Two reads therefore give two distinct
                    // managed objects.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CommentImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            public string comment
            {
                get
                {
                    // Filled by the native getter's out parameter with a pointer to a native
                    // string.
                    IntPtr ptr;
                    HPS_pinvoke.HPS_Stream_CommentImportEvent_comment_get(cptr, out ptr);
                    // The true argument lets the InternalString manage the pointer, and its
                    // Dispose two lines down releases it once the text has been copied into a
                    // managed string.
                    InternalString _retObj = new InternalString(ptr, true);
                    string retObj = _retObj.ToString();
                    _retObj.Dispose();
                    // The pending-exception check comes after Dispose, so the native string
                    // wrapper is released even when the native call reported an error and this
                    // getter throws.
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    return retObj;
                }
            }

            /// <summary>
            /// The public constructors call this with a zero handle and no ownership before the
            /// native object exists; other code in the assembly can use it to wrap a native pointer
            /// it already has. cMemoryOwn decides whether Dispose will delete that pointer.
            /// </summary>
            internal CommentImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            /// <summary>
            /// Called only from Dispose, after cMemOwn has been cleared. It sends deletion to the
            /// native destructor for this exact class, not to the base import event.
            /// </summary>
            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_CommentImportEvent_delete(cptr);
            }

            /// <summary>
            /// Runs on the finalizer thread only when Dispose was never called, because Dispose
            /// suppresses finalization for this instance.
            /// </summary>
            ~CommentImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Locking on the instance stops a call from user code and a call from the finalizer
            /// from both deleting the native object.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    // A zero handle means the wrapper was already disposed or never received a
                    // pointer. A second Dispose therefore skips deletion and only repeats the base
                    // cleanup.
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            // The ownership flag is cleared before deleteCptr runs, so if deletion
                            // throws, a later Dispose will not try to delete the same native
                            // object again.
                            cMemOwn = false;
                            deleteCptr();
                        }
                        // After this reset, later property access passes a zero handle to native
                        // code instead of the address that was just freed.
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    // Suppression happens whether or not anything was deleted, so the finalizer
                    // never runs for an instance that has been disposed explicitly.
                    GC.SuppressFinalize(this);
                    // Runs last, after this class has already zeroed cptr, so the base cleanup
                    // sees the handle as released.
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates an empty native comment event. The chained internal constructor first leaves
            /// a zero handle, which rebind then replaces.
            /// </summary>
            public CommentImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CommentImportEvent_CommentImportEvent_0();
                // Passes true for ownership, as the internal constructor does with cMemoryOwn, so
                // Dispose is where the new native object is deleted.
                rebind(ptr, true);
                // Because this check runs after rebind, any pointer that native construction
                // returned is already attached to the wrapper before the exception propagates.
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Neither argument is checked for null here, unlike the single-key
            /// ConditionImportEvent constructor below. The comment text goes to native code as a
            /// managed string.
            /// </summary>
            public CommentImportEvent(SegmentKey in_segment_key , string in_comment) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CommentImportEvent_CommentImportEvent_1(Object.getCPtr(in_segment_key), in_comment);
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // A static native lookup with no handle argument, so it still works on a disposed
             // instance and returns one value for the whole CommentImportEvent class.
             return HPS_pinvoke.HPS_Stream_CommentImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event holding a list of condition names for a segment. Unlike the comment above,
        /// this list can be both read and replaced.
        /// </summary>
        public class ConditionImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_ConditionImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // A new non-owning SegmentKey wrapper on each read, as in the other events in
                    // this file.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_ConditionImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The list is read and written as a whole array. Changing an element of the returned
            /// array has no native effect until that array is assigned back through the setter.
            /// </summary>
            public string[] conditions
            {
                get
                {
                    IntPtr ptr;
                    HPS_pinvoke.HPS_Stream_ConditionImportEvent_conditions_get(cptr, out ptr);
                    // UTF8Array takes the native array with true and is disposed right after
                    // ShowArray has copied its entries into a managed string array.
                    UTF8Array _retObj = new UTF8Array(ptr, true);
                    string[] retObj;
                    _retObj.ShowArray(out retObj);
                    _retObj.Dispose();
                    return retObj;
                }
                set
                {
                    // Sends the array together with its element count, so {"a", "b"} goes over
                    // with length 2 and an empty array with length 0. A null array throws
                    // NullReferenceException at value.Length before any native call is made.
                    HPS_pinvoke.HPS_Stream_ConditionImportEvent_conditions_set(cptr, value, (ulong)value.Length);
                }
            }

            /// <summary>
            /// Wraps an existing native pointer. The public constructors reach it with a zero
            /// handle and no ownership.
            /// </summary>
            internal ConditionImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for condition events, reached only through Dispose.
                HPS_pinvoke.HPS_Stream_ConditionImportEvent_delete(cptr);
            }

            ~ConditionImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Same order as the other events: lock, delete only if owned, zero the handle,
            /// suppress finalization, then dispose the base.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates a native condition event with no segment and no conditions set from the
            /// managed side.
            /// </summary>
            public ConditionImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_ConditionImportEvent_ConditionImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            public ConditionImportEvent(SegmentKey in_segment_key) : this(IntPtr.Zero, false)
            {
                // Rejects a null key with ArgumentNullException before anything reaches native
                // code, comparing it against a null cast to Key. The other key-taking constructors
                // in this file pass their keys on unchecked.
                if (in_segment_key == (Key)null) throw new ArgumentNullException("in_segment_key"); var ptr = HPS_pinvoke.HPS_Stream_ConditionImportEvent_ConditionImportEvent_1(Object.getCPtr(in_segment_key));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Hides the base method, so the id returned depends on the static type the call is
             // made through, not on the object's runtime type.
             return HPS_pinvoke.HPS_Stream_ConditionImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with a contour-line kit. Both values live on the native
        /// object.
        /// </summary>
        public class ContourLineImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_ContourLineImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // Wraps the native segment pointer anew on each read, with false as the second
                    // argument.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_ContourLineImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The getter wraps the returned pointer in a new ContourLineKit with false as the
            /// second argument. The setter sends Object.getCPtr of the given kit to native code.
            /// </summary>
            public ContourLineKit contour_line_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_ContourLineImportEvent_contour_line_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ContourLineKit retObj = new ContourLineKit(HPS_pinvoke.HPS_Stream_ContourLineImportEvent_contour_line_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Internal wrapper constructor that the public constructors chain to with a zero
            /// handle.
            /// </summary>
            internal ContourLineImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for contour-line events, called by Dispose only while cMemOwn
                // is true.
                HPS_pinvoke.HPS_Stream_ContourLineImportEvent_delete(cptr);
            }

            /// <summary>
            /// Finalizer fallback that funnels into the same Dispose path.
            /// </summary>
            ~ContourLineImportEvent()
            {
                Dispose();
            }

            public override void Dispose()
            {
                lock (this)
                {
                    // Skips deletion once the handle is zero, so Dispose can run again without
                    // effect beyond the base call.
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Default construction through native code, then binding and the pending-exception
            /// check, in that order.
            /// </summary>
            public ContourLineImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_ContourLineImportEvent_ContourLineImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Takes the segment key and kit by position; native code receives both as handles from
            /// Object.getCPtr.
            /// </summary>
            public ContourLineImportEvent(SegmentKey in_segment_key , ContourLineKit in_contour_line_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_ContourLineImportEvent_ContourLineImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_contour_line_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Native class id for contour-line events, looked up without an instance handle.
             return HPS_pinvoke.HPS_Stream_ContourLineImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with a cutting-section kit.
        /// </summary>
        public class CuttingSectionImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // Returns a fresh SegmentKey wrapper each time rather than a cached one.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The kit crosses as a native pointer in both directions, and a new CuttingSectionKit
            /// wrapper is built for every read.
            /// </summary>
            public CuttingSectionKit cutting_section_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_cutting_section_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CuttingSectionKit retObj = new CuttingSectionKit(HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_cutting_section_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Binds an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
            /// </summary>
            internal CuttingSectionImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for cutting-section events.
                HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_delete(cptr);
            }

            ~CuttingSectionImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Locked disposal: delete when owned, then clear the handle so a repeated call skips
            /// the native delete.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            // Cleared before deletion so that a throw from deleteCptr cannot lead
                            // to a second delete.
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates an empty native cutting-section event and takes ownership of it through
            /// rebind.
            /// </summary>
            public CuttingSectionImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_CuttingSectionImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Segment key and kit are passed on without null checks.
            /// </summary>
            public CuttingSectionImportEvent(SegmentKey in_segment_key , CuttingSectionKit in_cutting_section_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_CuttingSectionImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_cutting_section_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Static id for this class, independent of any instance state.
             return HPS_pinvoke.HPS_Stream_CuttingSectionImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with cutting-section attribute settings.
        /// </summary>
        public class CuttingSectionAttributeImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // A new SegmentKey wrapper is built on each read.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The attribute kit is read and written through native accessors, and every read
            /// builds a new CuttingSectionAttributeKit wrapper.
            /// </summary>
            public CuttingSectionAttributeKit cutting_section_attribute_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_cutting_section_attribute_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CuttingSectionAttributeKit retObj = new CuttingSectionAttributeKit(HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_cutting_section_attribute_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Internal constructor for wrapping a native pointer that already exists.
            /// </summary>
            internal CuttingSectionAttributeImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for cutting-section attribute events.
                HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_delete(cptr);
            }

            ~CuttingSectionAttributeImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Dispose follows the shared pattern and runs under a lock on this instance.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        // Zeroing the handle marks the wrapper as released for any later Dispose.
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Default native construction followed by binding and the pending-exception check.
            /// </summary>
            public CuttingSectionAttributeImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_CuttingSectionAttributeImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Both arguments go to native code as handles obtained from Object.getCPtr.
            /// </summary>
            public CuttingSectionAttributeImportEvent(SegmentKey in_segment_key , CuttingSectionAttributeKit in_cutting_section_attribute_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_CuttingSectionAttributeImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_cutting_section_attribute_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Static native lookup of this class's id.
             return HPS_pinvoke.HPS_Stream_CuttingSectionAttributeImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event describing a cube map defined in a portfolio: a name, six face images and
        /// texture options.
        /// </summary>
        public class CubeMapDefinitionImportEvent : Stream.ImportEvent
        {
            /// <summary>
            /// The portfolio the definition belongs to, exposed as a new PortfolioKey wrapper on
            /// each read.
            /// </summary>
            public PortfolioKey portfolio_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_portfolio_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    PortfolioKey retObj = new PortfolioKey(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_portfolio_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Unlike the comment event's text, the name here has both a getter and a setter.
            /// </summary>
            public string name
            {
                get
                {
                    IntPtr ptr;
                    // The native getter returns the name through an out pointer to a native
                    // string.
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_name_get(cptr, out ptr);
                    InternalString _retObj = new InternalString(ptr, true);
                    string retObj = _retObj.ToString();
                    _retObj.Dispose();
                    // Checked only after the InternalString is disposed, so a thrown error does
                    // not keep the native string alive.
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                    return retObj;
                }
                set
                {
                    // Passes the managed string straight to the native setter.
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_name_set(cptr, value);
                }
            }

            /// <summary>
            /// Each of the six face properties maps to its own native getter and setter. All of
            /// them are ImageDefinition, so assigning an image to the wrong face is not caught by
            /// the compiler.
            /// </summary>
            public ImageDefinition negative_z
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_z_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // A new ImageDefinition wrapper with false as its second argument on every
                    // read.
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_z_get(cptr), false);
                    return retObj;
                }
            }

            public ImageDefinition positive_z
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_z_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_z_get(cptr), false);
                    return retObj;
                }
            }

            public ImageDefinition negative_x
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_x_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_x_get(cptr), false);
                    return retObj;
                }
            }

            public ImageDefinition positive_x
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_x_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_x_get(cptr), false);
                    return retObj;
                }
            }

            public ImageDefinition negative_y
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_y_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_negative_y_get(cptr), false);
                    return retObj;
                }
            }

            public ImageDefinition positive_y
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_y_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    ImageDefinition retObj = new ImageDefinition(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_positive_y_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Texture options for the whole cube map, carried as a separate kit alongside the six
            /// faces.
            /// </summary>
            public TextureOptionsKit texture_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_texture_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    TextureOptionsKit retObj = new TextureOptionsKit(HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_texture_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Internal constructor used by the public ones with a zero handle before native
            /// creation.
            /// </summary>
            internal CubeMapDefinitionImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for cube-map definition events.
                HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_delete(cptr);
            }

            ~CubeMapDefinitionImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Same locked, owner-only disposal as the other events.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates an empty native cube-map definition event.
            /// </summary>
            public CubeMapDefinitionImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_CubeMapDefinitionImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// The faces come in the order negative_z, positive_z, negative_x, positive_x,
            /// negative_y, positive_y, which is the order of the native call below. Swapping two of
            /// them still compiles and assigns an image to the wrong face.
            /// </summary>
            public CubeMapDefinitionImportEvent(PortfolioKey in_portfolio_key , string in_name , ImageDefinition in_negative_z , ImageDefinition in_positive_z , ImageDefinition in_negative_x , ImageDefinition in_positive_x , ImageDefinition in_negative_y , ImageDefinition in_positive_y , TextureOptionsKit in_texture_kit) : this(IntPtr.Zero, false)
            {
                // Each face and the kit cross as native pointers, and the name crosses as a
                // managed string.
                var ptr = HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_CubeMapDefinitionImportEvent_1(Object.getCPtr(in_portfolio_key), in_name, Object.getCPtr(in_negative_z), Object.getCPtr(in_positive_z), Object.getCPtr(in_negative_x), Object.getCPtr(in_positive_x), Object.getCPtr(in_negative_y), Object.getCPtr(in_positive_y), Object.getCPtr(in_texture_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Native class id for cube-map definition events.
             return HPS_pinvoke.HPS_Stream_CubeMapDefinitionImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with culling settings.
        /// </summary>
        public class CullingImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CullingImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // A fresh non-owning SegmentKey wrapper on each read.
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CullingImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The culling kit goes to native code as a pointer on set and comes back in a new
            /// CullingKit wrapper on get.
            /// </summary>
            public CullingKit culling_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CullingImportEvent_culling_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CullingKit retObj = new CullingKit(HPS_pinvoke.HPS_Stream_CullingImportEvent_culling_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Wraps an existing native culling event.
            /// </summary>
            internal CullingImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for culling events, called by Dispose only when this wrapper
                // owns the object.
                HPS_pinvoke.HPS_Stream_CullingImportEvent_delete(cptr);
            }

            ~CullingImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Locked disposal shared with the other event types.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Default construction; any pending native error is thrown after binding.
            /// </summary>
            public CullingImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CullingImportEvent_CullingImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// No null checks on the segment key or the kit.
            /// </summary>
            public CullingImportEvent(SegmentKey in_segment_key , CullingKit in_culling_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CullingImportEvent_CullingImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_culling_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Static native id for culling events.
             return HPS_pinvoke.HPS_Stream_CullingImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with curve attribute settings.
        /// </summary>
        public class CurveAttributeImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// A new CurveAttributeKit wrapper is built around the native pointer on every read.
            /// </summary>
            public CurveAttributeKit curve_attribute_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_curve_attribute_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CurveAttributeKit retObj = new CurveAttributeKit(HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_curve_attribute_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Binds a native pointer with the given ownership.
            /// </summary>
            internal CurveAttributeImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for curve attribute events.
                HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_delete(cptr);
            }

            ~CurveAttributeImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Deletes only if owned, then zeroes the handle, under a lock on this instance.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Default native construction, then rebind, then the pending-exception check.
            /// </summary>
            public CurveAttributeImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_CurveAttributeImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Segment key and kit are forwarded by pointer.
            /// </summary>
            public CurveAttributeImportEvent(SegmentKey in_segment_key , CurveAttributeKit in_curve_attribute_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_CurveAttributeImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_curve_attribute_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Native class id for curve attribute events.
             return HPS_pinvoke.HPS_Stream_CurveAttributeImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with cylinder attribute settings.
        /// </summary>
        public class CylinderAttributeImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Reads and writes the cylinder attribute kit through native accessors, with a new
            /// wrapper for each read.
            /// </summary>
            public CylinderAttributeKit cylinder_attribute_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_cylinder_attribute_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CylinderAttributeKit retObj = new CylinderAttributeKit(HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_cylinder_attribute_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Internal constructor chained to by the public ones.
            /// </summary>
            internal CylinderAttributeImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for cylinder attribute events.
                HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_delete(cptr);
            }

            ~CylinderAttributeImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Same disposal order as the other events, so the base cleanup runs after cptr is
            /// zeroed.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates an empty native cylinder attribute event.
            /// </summary>
            public CylinderAttributeImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_CylinderAttributeImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Both arguments are forwarded as native pointers without null checks.
            /// </summary>
            public CylinderAttributeImportEvent(SegmentKey in_segment_key , CylinderAttributeKit in_cylinder_attribute_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_CylinderAttributeImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_cylinder_attribute_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Static native id for this class.
             return HPS_pinvoke.HPS_Stream_CylinderAttributeImportEvent_GetClassID() ;
            }

        }

        /// <summary>
        /// Import event pairing a segment with cylinder geometry settings, as opposed to the
        /// cylinder attribute event above.
        /// </summary>
        public class CylinderImportEvent : Stream.ImportEvent
        {
            public SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CylinderImportEvent_segment_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    SegmentKey retObj = new SegmentKey(HPS_pinvoke.HPS_Stream_CylinderImportEvent_segment_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// A new CylinderKit wrapper around the native pointer on each read; the setter sends
            /// the given kit's pointer.
            /// </summary>
            public CylinderKit cylinder_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_CylinderImportEvent_cylinder_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    CylinderKit retObj = new CylinderKit(HPS_pinvoke.HPS_Stream_CylinderImportEvent_cylinder_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Wraps an existing native cylinder event.
            /// </summary>
            internal CylinderImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for cylinder events.
                HPS_pinvoke.HPS_Stream_CylinderImportEvent_delete(cptr);
            }

            ~CylinderImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Locked, owner-only deletion followed by handle reset and base disposal.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Default native construction followed by the pending-exception check.
            /// </summary>
            public CylinderImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CylinderImportEvent_CylinderImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Segment key and cylinder kit are passed on by pointer.
            /// </summary>
            public CylinderImportEvent(SegmentKey in_segment_key , CylinderKit in_cylinder_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_CylinderImportEvent_CylinderImportEvent_1(Object.getCPtr(in_segment_key), Object.getCPtr(in_cylinder_kit));
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// used in message dispatching
            /// </summary>
            public new nint GetClassID()
            {
             // Native class id for cylinder events.
             return HPS_pinvoke.HPS_Stream_CylinderImportEvent_GetClassID() ;
            }

        }

        public partial class DistantLightPropertyImportEvent : Stream.ImportEvent
        {
            /// <summary>
            /// Unlike the other events here, this one is keyed by a distant light rather than by a
            /// segment.
            /// </summary>
            public DistantLightKey distant_light_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_distant_light_key_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    // Each read builds a new DistantLightKey wrapper with false as the second
                    // argument.
                    DistantLightKey retObj = new DistantLightKey(HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_distant_light_key_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// The light's settings, read into a new DistantLightKit wrapper and written by native
            /// pointer.
            /// </summary>
            public DistantLightKit distant_light_kit
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_distant_light_kit_set(cptr, Object.getCPtr(value));
                }
                get
                {
                    DistantLightKit retObj = new DistantLightKit(HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_distant_light_kit_get(cptr), false);
                    return retObj;
                }
            }

            /// <summary>
            /// Internal constructor for wrapping a native distant-light property event.
            /// </summary>
            internal DistantLightPropertyImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

            protected internal override void deleteCptr()
            {
                // Native destructor for distant-light property events.
                HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_delete(cptr);
            }

            ~DistantLightPropertyImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Same locked disposal as the other events; cMemOwn is cleared before deleteCptr runs.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }
            /// <summary>
            /// Creates an empty native distant-light property event and binds it.
            /// </summary>
            public DistantLightPropertyImportEvent() : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_DistantLightPropertyImportEvent_0();
                rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// The light key and kit are forwarded by pointer without null checks.
            /// </summary>
            public DistantLightPropertyImportEvent(DistantLightKey in_distant_light_key , DistantLightKit in_distant_light_kit) : this(IntPtr.Zero, false)
            {
                var ptr = HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_DistantLightPropertyImportEvent_1(Object.getCPtr(in_distant_light_key), Object.getCPtr(in_distant_light_kit));
                rebind(ptr, true);
                // Thrown only after rebind, so the returned pointer is already attached to the
                // wrapper before the exception propagates.
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

        }
    }
}
