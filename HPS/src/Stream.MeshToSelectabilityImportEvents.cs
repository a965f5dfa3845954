/*
 * Wraps native stream import events so managed code can create, read, change and free them. Each
 * event pairs a target key, usually a SegmentKey, with a payload: a geometry or attribute kit, a
 * name, a key, a priority or a condition. Every public constructor first chains to the internal
 * constructor with a zero pointer, then builds the native object and attaches it with rebind, then
 * rethrows any pending native error. Properties read and write the native fields through the
 * inherited cptr handle. Dispose frees the native object only while cMemOwn is set, then zeroes
 * cptr, so property calls made after disposal pass a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
public partial class Stream : IDisposable
{
  public partial class MeshImportEvent : HPS.Stream.ImportEvent
  {
    /// <summary>
    /// Chaining with IntPtr.Zero and false lets base setup run before any native object exists. The
    /// native constructor then builds the event from the segment key and the mesh kit.
    /// </summary>
    public MeshImportEvent(SegmentKey in_segment_key, MeshKit in_mesh_kit) : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_MeshImportEvent_MeshImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_mesh_kit, false));
      // Attaches the new pointer before the error check, so a throw on the next line still leaves
      // this wrapper holding it. The true argument marks the wrapper as owner, which is the state
      // Dispose tests through cMemOwn before deleting.
      rebind(ptr, true);
      // Native failures do not come back as return values; they are parked in a pending slot that
      // must be polled after the call, and Get() supplies the exception to throw.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Passes no cptr to the native call, so every instance of this class gets the same value, even
    /// after Dispose has zeroed the handle.
    /// </summary>
    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_MeshImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that places a mesh kit in a segment together with a modelling matrix, with one native
  /// field for each of the three properties.
  /// </summary>
  public class MeshInstanceImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        // Hands the native side the handle of the given key; the managed key object itself is not
        // kept by this wrapper.
        HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_segment_key_get(cptr);
        // A fresh wrapper is built on each get, with false as its second argument, which matches
        // the cMemoryOwn convention of this file's internal constructors. Two gets therefore
        // return two distinct managed objects.
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public MeshKit mesh_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_mesh_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_mesh_kit_get(cptr);
        MeshKit ret = new MeshKit(cPtr, false);
        return ret;
      }
    }

    public MatrixKit modelling_matrix
    {
      set
      {
        // Uses MatrixKit.getCPtr, not Object.getCPtr, to fetch the handle, unlike the key and kit
        // setters.
        HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_modelling_matrix_set(cptr, HPS.MatrixKit.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_modelling_matrix_get(cptr);
        // Like the key getter, this wraps the returned pointer with false, so each read yields a
        // new MatrixKit wrapper.
        MatrixKit ret = new MatrixKit(cPtr, false);
        return ret;
      }
    }

    /// <summary>
    /// Public constructors chain here with a zero pointer and false; cMemoryOwn is the flag that
    /// Dispose later reads as cMemOwn.
    /// </summary>
    internal MeshInstanceImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Called only from Dispose, and only while this wrapper owns the native object; it runs the
    /// delete function for this exact event type.
    /// </summary>
    protected internal override void deleteCptr()
     {
        HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_delete(cptr);
     }

    /// <summary>
    /// The finalizer routes through Dispose, so freeing the native object follows a single path
    /// whether the wrapper is disposed explicitly or collected.
    /// </summary>
    ~MeshInstanceImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      // Locking on the instance stops two concurrent Dispose calls, or a Dispose racing the
      // finalizer, from both reaching deleteCptr.
      lock(this)
      {
        // A zero handle means the native object was already released or never attached. A second
        // Dispose call skips straight to SuppressFinalize and base.Dispose.
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            // The flag is cleared before deleteCptr, so any later pass through this method cannot
            // delete the same native object twice.
            cMemOwn = false;
            deleteCptr();
          }
          // Replaces the handle with a zero one whether or not this wrapper owned the object. A
          // non-owning wrapper is detached without freeing anything.
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Once released, the finalizer has no work left, so it is cancelled.
        global::System.GC.SuppressFinalize(this);
        // Base cleanup runs last, still inside the lock, after this level has zeroed cptr.
        base.Dispose();
      }
    }
    public MeshInstanceImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      // Creates a native event with default fields, which the properties then fill in. This is the
      // same rebind and pending-check sequence as the other constructors.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_MeshInstanceImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public MeshInstanceImportEvent(SegmentKey in_segment_key, MeshKit in_mesh_kit, MatrixKit in_modelling_matrix) : this(global::System.IntPtr.Zero, false)
    {
      // Builds the native event from all three payload values at once, taking each through its
      // handle; the matrix again goes through MatrixKit.getCPtr.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_MeshInstanceImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_mesh_kit, false), HPS.MatrixKit.getCPtr(in_modelling_matrix, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      // Class-level identifier with no instance pointer, shared by all MeshInstanceImportEvent
      // objects.
      IntPtr ret = HPS_pinvoke.HPS_Stream_MeshInstanceImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that defines a named style inside a portfolio; the style's contents live in the
  /// segment given by style_key.
  /// </summary>
  public class NamedStyleDefinitionImportEvent : HPS.Stream.ImportEvent
  {
    public PortfolioKey portfolio_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_portfolio_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_portfolio_key_get(cptr);
        PortfolioKey ret = new PortfolioKey(cPtr, false);
        return ret;
      }
    }

    public string name
    {
      set
      {
        // The managed string goes straight to the native setter; no InternalString wrapper is
        // needed in this direction.
        HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_name_set(cptr, value);
      } 
      get
      {
        IntPtr ptr;
        // The native side returns its string through an out pointer that the caller must wrap and
        // release.
        HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_name_get(cptr, out ptr);
        // The true flag makes this temporary wrapper the owner of the native string. It exists
        // only long enough to copy the text into a managed string.
        InternalString ret_iterator = new InternalString(ptr, true);
        string ret = ret_iterator.ToString();
        // Disposing before the pending-error check ensures the native string is released even when
        // the next line throws.
        ret_iterator.Dispose();
        // Polled after the copy, so an error raised by the native getter still surfaces to the
        // caller of the property.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return ret;
      }
    }

    public SegmentKey style_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_style_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_style_key_get(cptr);
        // Although named style_key, this field is a SegmentKey, wrapped like the other key getters
        // with false.
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    internal NamedStyleDefinitionImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_delete(cptr);
     }

    ~NamedStyleDefinitionImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public NamedStyleDefinitionImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_NamedStyleDefinitionImportEvent_0();
      // Default-constructed definition; the portfolio key, name and style key must be assigned
      // afterwards through the properties.
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public NamedStyleDefinitionImportEvent(PortfolioKey in_portfolio_key, string in_name, SegmentKey in_style_key) : this(global::System.IntPtr.Zero, false)
    {
      // The name is passed as a managed string between the two key handles, in the same order as
      // the parameters.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_NamedStyleDefinitionImportEvent_1(HPS.Object.getCPtr(in_portfolio_key, false), in_name, HPS.Object.getCPtr(in_style_key, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_NamedStyleDefinitionImportEvent_GetClassID();
      // Same constant for every instance; it needs no live native object.
      return ret;
    }

  }

  /// <summary>
  /// An event that applies a named style to a segment, optionally limited by a condition and by a
  /// list of attribute-lock types.
  /// </summary>
  public class NamedStyleImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public string name
    {
      set
      {
        // A plain string, passed as-is, like the other name setters in this file.
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_name_set(cptr, value);
      } 
      get
      {
        IntPtr ptr;
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_name_get(cptr, out ptr);
        // The native string is wrapped as owned, copied out, then disposed before the error check,
        // so it is freed on both success and failure.
        InternalString ret_iterator = new InternalString(ptr, true);
        string ret = ret_iterator.ToString();
        ret_iterator.Dispose();
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return ret;
      }
    }

    public ConditionalExpression condition
    {
      set
      {
        // Stores the condition through its handle; the getter returns a new ConditionalExpression
        // wrapper built with false.
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_condition_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_condition_get(cptr);
        ConditionalExpression ret = new ConditionalExpression(cPtr, false);
        return ret;
      }
    }

    public HPS.AttributeLock.Type[] filter_types
    {
      set
      {
        // Pointer access over the managed array needs an unsafe block; the array's contents go to
        // the native setter without a separate copy step in this method.
        unsafe
        {
          // The array is pinned only for the duration of the block, so the native setter must read
          // or copy the elements during the call. Per the C# rules for fixed, an empty array
          // yields a null pointer; a null array throws NullReferenceException at value.Length on
          // the next line.
          fixed ( HPS.AttributeLock.Type* pinnedArray = value ) {
            // Length goes as a ulong count with the pinned address; for example, three types send
            // 3UL, and an empty array sends 0UL with a null pointer.
            HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_filter_types_set(cptr, (ulong)value.Length, (IntPtr)pinnedArray);
          }
        }
      } 
      get
      {
        IntPtr array_ptr;
        // The native getter hands back a pointer to an array object instead of filling a managed
        // buffer.
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_filter_types_get(cptr, out array_ptr);
        // Unlike the string getters, the pending error is checked here before the array pointer is
        // wrapped.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        HPS.AttributeLock.Type[] ret;
        // The true flag makes this wrapper the owner of the native array. ShowArray hands the
        // elements back as a managed array through its out parameter.
        AttributeLockTypeArray ret_iterator = new AttributeLockTypeArray(array_ptr, true);
        ret_iterator.ShowArray(out ret);
        // Disposed right after ShowArray, so the returned managed array must not depend on this
        // wrapper staying alive.
        ret_iterator.Dispose();
        return ret;
      }
    }

    internal NamedStyleImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_delete(cptr);
     }

    ~NamedStyleImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public NamedStyleImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      // The only public constructor of this class takes no arguments, so all four fields are set
      // afterwards through the properties.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_NamedStyleImportEvent();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_NamedStyleImportEvent_GetClassID();
      // Identifier for the class as a whole; no instance pointer is passed.
      return ret;
    }

  }

  /// <summary>
  /// An event that adds a NURBS curve, described by its kit, to a segment.
  /// </summary>
  public class NURBSCurveImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_segment_key_get(cptr);
        // Each read wraps the native key with false, producing a new SegmentKey each time.
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public NURBSCurveKit nurbs_curve_kit
    {
      set
      {
        // The kit is passed by handle; later changes to the managed kit are not shown to reach
        // this event.
        HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_nurbs_curve_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_nurbs_curve_kit_get(cptr);
        // A fresh NURBSCurveKit wrapper is built on each read, using the same false flag as the
        // key getter.
        NURBSCurveKit ret = new NURBSCurveKit(cPtr, false);
        return ret;
      }
    }

    /// <summary>
    /// Placeholder constructor that the public constructors chain into before the native object
    /// exists.
    /// </summary>
    internal NURBSCurveImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Runs the NURBS-curve-specific native delete; reached only through Dispose while cMemOwn
        // is set.
        HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_delete(cptr);
     }

    /// <summary>
    /// The finalizer defers to Dispose, which handles both owning and non-owning wrappers.
    /// </summary>
    ~NURBSCurveImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public NURBSCurveImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_NURBSCurveImportEvent_0();
      rebind(ptr, true);
      // Throws after rebind, so a failed construction still leaves the pointer attached for
      // Dispose to handle.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public NURBSCurveImportEvent(SegmentKey in_segment_key, NURBSCurveKit in_nurbs_curve_kit) : this(global::System.IntPtr.Zero, false)
    {
      // Builds the event from the segment key and curve kit handles in parameter order.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_NURBSCurveImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_nurbs_curve_kit, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_NURBSCurveImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that adds a NURBS surface, described by its kit, to a segment.
  /// </summary>
  public class NURBSSurfaceImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public NURBSSurfaceKit nurbs_surface_kit
    {
      set
      {
        // Stores the surface kit through its handle, like the curve event's kit setter.
        HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_nurbs_surface_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_nurbs_surface_kit_get(cptr);
        NURBSSurfaceKit ret = new NURBSSurfaceKit(cPtr, false);
        return ret;
      }
    }

    internal NURBSSurfaceImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Surface-specific native delete, called only while this wrapper owns the object.
        HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_delete(cptr);
     }

    ~NURBSSurfaceImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public NURBSSurfaceImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_NURBSSurfaceImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public NURBSSurfaceImportEvent(SegmentKey in_segment_key, NURBSSurfaceKit in_nurbs_surface_kit) : this(global::System.IntPtr.Zero, false)
    {
      // Two-handle constructor: the target segment, then the surface kit.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_NURBSSurfaceImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_nurbs_surface_kit, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_NURBSSurfaceImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that applies a NURBS surface attribute kit to a segment, rather than adding geometry.
  /// </summary>
  public class NURBSSurfaceAttributeImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public NURBSSurfaceAttributeKit nurbs_surface_attribute_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_nurbs_surface_attribute_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_nurbs_surface_attribute_kit_get(cptr);
        // Read access wraps the native attribute kit with false, so each call returns a new
        // managed wrapper.
        NURBSSurfaceAttributeKit ret = new NURBSSurfaceAttributeKit(cPtr, false);
        return ret;
      }
    }

    internal NURBSSurfaceAttributeImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Frees the native attribute event; Dispose guards this with the ownership flag.
        HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_delete(cptr);
     }

    ~NURBSSurfaceAttributeImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public NURBSSurfaceAttributeImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_NURBSSurfaceAttributeImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public NURBSSurfaceAttributeImportEvent(SegmentKey in_segment_key, NURBSSurfaceAttributeKit in_nurbs_surface_attribute_kit) : this(global::System.IntPtr.Zero, false)
    {
      // Builds the event from the segment and attribute kit handles.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_NURBSSurfaceAttributeImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_nurbs_surface_attribute_kit, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_NURBSSurfaceAttributeImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that applies a performance kit to a segment.
  /// </summary>
  public class PerformanceImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_PerformanceImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_PerformanceImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public PerformanceKit performance_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_PerformanceImportEvent_performance_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_PerformanceImportEvent_performance_kit_get(cptr);
        // Each read wraps the stored kit with false, producing a new PerformanceKit object.
        PerformanceKit ret = new PerformanceKit(cPtr, false);
        return ret;
      }
    }

    internal PerformanceImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Performance-event native delete, reached only from Dispose while owning.
        HPS_pinvoke.HPS_Stream_PerformanceImportEvent_delete(cptr);
     }

    ~PerformanceImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public PerformanceImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PerformanceImportEvent_PerformanceImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public PerformanceImportEvent(SegmentKey in_segment_key, PerformanceKit in_performance_kit) : this(global::System.IntPtr.Zero, false)
    {
      // Segment handle first, then the performance kit handle.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PerformanceImportEvent_PerformanceImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_performance_kit, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_PerformanceImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that adds a polygon, described by its kit, to a segment.
  /// </summary>
  public class PolygonImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_PolygonImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_PolygonImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public PolygonKit polygon_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_PolygonImportEvent_polygon_kit_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_PolygonImportEvent_polygon_kit_get(cptr);
        // Builds a new PolygonKit wrapper around the native pointer on every read.
        PolygonKit ret = new PolygonKit(cPtr, false);
        return ret;
      }
    }

    internal PolygonImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Polygon-event native delete; only Dispose calls it, and only while cMemOwn is set.
        HPS_pinvoke.HPS_Stream_PolygonImportEvent_delete(cptr);
     }

    ~PolygonImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public PolygonImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PolygonImportEvent_PolygonImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public PolygonImportEvent(SegmentKey in_segment_key, PolygonKit in_polygon_kit) : this(global::System.IntPtr.Zero, false)
    {
      // Creates the native event from the segment and polygon kit handles.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PolygonImportEvent_PolygonImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_polygon_kit, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_PolygonImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// Pairs a priority number with a key; the key is a general Key, not limited to a SegmentKey as
  /// in most events here.
  /// </summary>
  public class PriorityImportEvent : HPS.Stream.ImportEvent
  {
    public Key key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_PriorityImportEvent_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_PriorityImportEvent_key_get(cptr);
        // The key comes back as a plain Key wrapper built with false.
        Key ret = new Key(cPtr, false);
        return ret;
      }
    }

    public int priority
    {
      set
      {
        // The int passes by value, with no handle lookup and no pending-error check after the
        // call.
        HPS_pinvoke.HPS_Stream_PriorityImportEvent_priority_set(cptr, value);
      } 
      get
      {
        // Returns the stored number directly; no wrapper is created, so nothing needs disposing.
        int ret = HPS_pinvoke.HPS_Stream_PriorityImportEvent_priority_get(cptr);
        return ret;
      }
    }

    internal PriorityImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Priority-event native delete, called from Dispose only while owning.
        HPS_pinvoke.HPS_Stream_PriorityImportEvent_delete(cptr);
     }

    ~PriorityImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public PriorityImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PriorityImportEvent_PriorityImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public PriorityImportEvent(Key in_key, int in_priority) : this(global::System.IntPtr.Zero, false)
    {
      // Passes the key's handle and the priority value, for example priority 5 goes to the native
      // side as 5.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_PriorityImportEvent_PriorityImportEvent_1(HPS.Object.getCPtr(in_key, false), in_priority);
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_PriorityImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that places a reference to existing geometry, given by its key, into a segment under
  /// an optional condition.
  /// </summary>
  public class ReferenceGeometryImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public Key reference_geometry_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_reference_geometry_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_reference_geometry_key_get(cptr);
        // The referenced geometry comes back as a general Key wrapper built with false.
        Key ret = new Key(cPtr, false);
        return ret;
      }
    }

    public ConditionalExpression condition
    {
      set
      {
        HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_condition_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_condition_get(cptr);
        // Each read wraps the stored condition in a new ConditionalExpression built with false.
        ConditionalExpression ret = new ConditionalExpression(cPtr, false);
        return ret;
      }
    }

    internal ReferenceGeometryImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Reference-geometry native delete; Dispose calls it only while cMemOwn is set.
        HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_delete(cptr);
     }

    ~ReferenceGeometryImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public ReferenceGeometryImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_ReferenceGeometryImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public ReferenceGeometryImportEvent(SegmentKey in_segment_key, Key in_reference_geometry_key, ConditionalExpression in_conditional) : this(global::System.IntPtr.Zero, false)
    {
      // The in_conditional argument supplies the value later read back through the condition
      // property.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_ReferenceGeometryImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), HPS.Object.getCPtr(in_reference_geometry_key, false), HPS.Object.getCPtr(in_conditional, false));
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      IntPtr ret = HPS_pinvoke.HPS_Stream_ReferenceGeometryImportEvent_GetClassID();
      return ret;
    }

  }

  /// <summary>
  /// An event that creates a segment or names one, pairing its key with a name string.
  /// </summary>
  public class SegmentImportEvent : HPS.Stream.ImportEvent
  {
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_SegmentImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_SegmentImportEvent_segment_key_get(cptr);
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

    public string name
    {
      set
      {
        HPS_pinvoke.HPS_Stream_SegmentImportEvent_name_set(cptr, value);
      } 
      get
      {
        IntPtr ptr;
        HPS_pinvoke.HPS_Stream_SegmentImportEvent_name_get(cptr, out ptr);
        // The owned native string is copied out and then disposed before the error check, as in
        // the other name getters.
        InternalString ret_iterator = new InternalString(ptr, true);
        string ret = ret_iterator.ToString();
        ret_iterator.Dispose();
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return ret;
      }
    }

    internal SegmentImportEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected internal override void deleteCptr()
     {
        // Segment-event native delete, reached only through Dispose while owning.
        HPS_pinvoke.HPS_Stream_SegmentImportEvent_delete(cptr);
     }

    ~SegmentImportEvent()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if (this.cptr.Handle != global::System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public SegmentImportEvent() : this(global::System.IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke.HPS_Stream_SegmentImportEvent_SegmentImportEvent_0();
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public SegmentImportEvent(SegmentKey in_segment_key, string in_name) : this(global::System.IntPtr.Zero, false)
    {
      // The key handle and the managed name go to the native constructor in parameter order.
      IntPtr ptr = HPS_pinvoke.HPS_Stream_SegmentImportEvent_SegmentImportEvent_1(HPS.Object.getCPtr(in_segment_key, false), in_name);
      rebind(ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public IntPtr GetClassID()
    {
      // Identifier shared by all SegmentImportEvent instances; no cptr is involved.
      IntPtr ret = HPS_pinvoke.HPS_Stream_SegmentImportEvent_GetClassID();
      return ret;
    }

  }

  public partial class SelectabilityImportEvent : HPS.Stream.ImportEvent
  {
    /// <summary>
    /// The target segment of a selectability event, read and written through cptr like the other
    /// segment_key properties here.
    /// </summary>
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
      } 
      get
      {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_segment_key_get(cptr);
        // Wraps the native key with false, so each read returns a new SegmentKey object.
        SegmentKey ret = new SegmentKey(cPtr, false);
        return ret;
      }
    }

  }

}
}
