/*
 * Wraps a native kit that collects ShapeElement settings describing how shapes are highlighted. It
 * follows the same handle-ownership pattern as the element wrapper and rethrows pending native
 * exceptions after each call. Elements go in through SetElement, or through SetElements, which
 * turns the managed array into native handles. They come back through ShowElements, which unpacks
 * a native ShapeElementArray and recasts each entry. Show and GetDefault hand out new kits that
 * own their native memory, and the Unset methods clear settings so that Empty can report whether
 * anything remains.
 */
namespace HPS {
/// <summary>
/// The &lt;b&gt;ShapeKit&lt;/b&gt; class describes the shape highlighting
/// behavior through a set of shape elements.
/// </summary>
public class ShapeKit : Kit {
    /// <summary>
    /// Used by GetDefault and the public constructors; cMemoryOwn decides whether Dispose frees the
    /// wrapped native kit.
    /// </summary>
    internal ShapeKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// \cond
    protected internal override void deleteCptr() {
        // Reached only from Dispose while this wrapper owns its native kit.
        HPS_pinvoke.HPS_ShapeKit_delete (cptr);
    }

    /// <summary>
    /// Finalizer fallback; Dispose suppresses finalization after the first explicit call.
    /// </summary>
    ~ShapeKit() {
        Dispose();
    }
    /// \endcond

    /// <summary>
    /// Free the unmanaged resource associated with the object.
    /// </summary>
    /// <remarks>
    /// Each HPS object has underlying unmanaged resources associated with it.
    /// For efficiency, they are not automatically collected by the .NET garbage collector,
    /// and so should always be manually deallocated when no longer needed.
    /// As a convenience, the destructor will do this if necessary, but it may not be
    /// run in a timely manner, and so it is recommended that users always explicitly call
    /// the Dispose() method, or enclose use of HPS objects within "using" blocks.
    /// C# 8 introduced the syntax:
    /// <code>
    ///   using var photons = new HPS.Canvas();
    /// </code>
    /// which guarantees that {{photons}} will be disposed of as soon as it falls out
    /// of scope.
    /// For compatability with earlier .NET versions, users should use one of these
    /// methods:
    /// <code>
    ///   var photons = new HPS.Canvas();
    ///   using (photons) {
    ///	   // ...
    ///	   // do something with photons
    ///	   // ...
    ///   }
    /// </code>
    /// or:
    /// <code>
    ///   var photons = new HPS.Canvas();
    ///   // ...
    ///   // do something with photons
    ///   // ...
    ///   photons.Dispose();
    /// </code>
    /// </remarks>
    public override void Dispose() {
        // Serializes Dispose so the ownership test and delete run once even under concurrent
        // calls.
        lock(this) {
            if (cptr.Handle != global::System.IntPtr.Zero) {
                if (cMemOwn) {
                    // The flag is cleared before deleting, so no later path can delete the same
                    // native kit again.
                    cMemOwn = false;
                    deleteCptr();
                }
                // After the handle is zeroed, repeated calls skip the delete; base.Dispose then
                // releases base-class state.
                cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
            base.Dispose();
        }
    }

    /// <summary>
    /// Construct a new ShapeKit.
    /// </summary>
    public ShapeKit() : this(global::System.IntPtr.Zero, false) {
        // Starts from a zero handle, then binds a new native kit with ownership.
        global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapeKit_ShapeKit_0 ();
        rebind(A_0, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Construct a new ShapeKit from an existing ShapeKit object.
    /// </summary>
    /// <param name="in_kit">The existing ShapeKit object from which to copy attributes.</param>
    public ShapeKit(ShapeKit in_kit) : this(global::System.IntPtr.Zero, false) {
        // A null source yields a kit with a zero handle rather than an exception.
        if (in_kit == (ShapeKit)null) return;
        global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapeKit_ShapeKit_1 (HPS.Object.getCPtr(in_kit));
        rebind(A_0, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override HPS.Type ObjectType() {
    HPS.Type result = HPS_pinvoke.HPS_ShapeKit_ObjectType (cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Given a ShapeKit, clone its definition.
    /// </summary>
    /// <param name="in_kit">The ShapeKit to use for defining this object.</param>
    public void Set(ShapeKit in_kit) {
        // Replaces this kit's definition with in_kit's; this wrapper keeps its own handle.
        HPS_pinvoke.HPS_ShapeKit_Set (cptr, HPS.Object.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Gets a copy of the definition of the HPS::ShapeKit.
    /// </summary>
    /// <param name="out_kit">The object to clone the attributes of the Kit into. Any current values of the object are discarded.</param>
    public void Show(out ShapeKit out_kit) {
        // out_kit is always replaced by a fresh owned kit before the native fill, so whatever the
        // caller passed in is discarded.
        out_kit = new ShapeKit();
        HPS_pinvoke.HPS_ShapeKit_Show (cptr, getCPtr(out_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        // When out_kit's Type() differs from ObjectType(), castObject swaps it for a wrapper of
        // the type the native side reports.
        if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (ShapeKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Determine if a HPS::ShapeKit object has had any values set.
    /// </summary>
    /// <returns>True if no values are set, false otherwise.</returns>
    public override bool Empty() {
    // True right after construction or UnsetEverything, when no settings are present.
    bool result = HPS_pinvoke.HPS_ShapeKit_Empty (cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public override bool Equals(object obj) {
        if (obj == null)
            return false;
        ShapeKit compareTo = obj as ShapeKit;
        if ((object)compareTo == null)
            return false;
        return Equals(compareTo);
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public static bool operator == (ShapeKit a, ShapeKit b) {
        // Reference-equal or both-null compare true without a native call; exactly one null
        // compares false.
        if ((object)a == (object)b)
            return true;
        if ((object)a == null || (object)b == null)
            return false;
        return a.Equals(b);
    }

    /// <summary>
    /// Inequality operator.
    /// </summary>
    public static bool operator != (ShapeKit a, ShapeKit b) {
        return !(a == b);
    }

    /// <summary>
    /// Return a hash code for this object.
    /// </summary>
    public override int GetHashCode() {
        // The same mixing as the element wrapper, seeded from this kit's ObjectType(); the multiply
        // may overflow and wraps silently.
        int hashCode = ObjectType().GetHashCode();
        hashCode = hashCode ^ 61 ^ (hashCode >> 16);
        hashCode = hashCode + (hashCode << 3);
        hashCode = hashCode ^ (hashCode >> 4);
        hashCode = hashCode * 668265261;
        hashCode = hashCode ^ (hashCode >> 15);
        return hashCode;
    }

    /// <summary>
    /// Determine equality between two HPS::ShapeKit objects.
    /// </summary>
    /// <param name="in_kit">A ShapeKit object.</param>
    public bool Equals(ShapeKit in_kit) {
    // The native layer compares the kits' definitions.
    bool result = HPS_pinvoke.HPS_ShapeKit_Equals (cptr, HPS.Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Gets a cloned default ShapeKit.
    /// </summary>
    /// <param name="in_default_shape">The default ShapeKit to get.</param>
    public static ShapeKit GetDefault(Shape.Default in_default_shape) {
    // The native call returns a new object, and passing true gives this wrapper ownership, so the
    // caller must dispose the returned kit.
    ShapeKit result = new ShapeKit(HPS_pinvoke.HPS_ShapeKit_GetDefault (in_default_shape), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Apply an array of shape elements to this object.
    /// </summary>
    /// <param name="in_def">The array of shape elements to apply to this object.</param>
    public ShapeKit SetElements(ShapeElement[] in_def) {
        global::System.IntPtr[] cptr_in_def;
        // ToCptrArray turns each element into its native handle; the count sent is in_def.Length,
        // so an empty array sends 0 and the array itself must not be null.
        ShapeElementArray.ToCptrArray(in_def, out cptr_in_def);
        HPS_pinvoke.HPS_ShapeKit_SetElements (cptr, cptr_in_def, (int)in_def.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Apply a standalone shape element to the HPS::ShapeKit object.
    /// </summary>
    /// <param name="in_element">The shape element object to apply.</param>
    public ShapeKit SetElement(ShapeElement in_element) {
        // Adds a single element without building an array first.
        HPS_pinvoke.HPS_ShapeKit_SetElement (cptr, HPS.Object.getCPtr(in_element));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Remove any shape elements previously defined on this object.
    /// </summary>
    public ShapeKit UnsetElements() {
        // Clears only the element settings; UnsetEverything below clears every setting on the kit.
        HPS_pinvoke.HPS_ShapeKit_UnsetElements (cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Reset this shape kit so that nothing is defined on this object.
    /// </summary>
    public ShapeKit UnsetEverything() {
        HPS_pinvoke.HPS_ShapeKit_UnsetEverything (cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Get an array of the shape elements defined on this HPS::ShapeKit.
    /// </summary>
    /// <param name="out_def">Array of shape elements defined on this object.</param>
    public bool ShowElements(out ShapeElement[] out_def) {
        // Placeholder until ShowArray fills the real elements below.
        out_def = new ShapeElement[0];
    bool result;
    global::System.IntPtr cptr_out_def;
    result = HPS_pinvoke.HPS_ShapeKit_ShowElements (cptr, out cptr_out_def);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // Wraps the returned native array with ownership so that disposing the wrapper frees it.
    ShapeElementArray out_def_vec = new ShapeElementArray(cptr_out_def, true);
    out_def_vec.ShowArray(out out_def);
    //force the smart pointer to be disposed - we will no longer need it.
    out_def_vec.Dispose();
    // Each entry is recast to ShapeElement through castObject; the loop does nothing when no
    // elements were returned.
    for (int i=0; i<out_def.Length; i++) out_def[i] = (ShapeElement) HPS.hps.HPSInternalTypeCast.castObject(out_def[i]);
    return result;
    }
}
}
