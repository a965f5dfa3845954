/*
 * Wraps a native shape-element record that flags whether a vertex, edge or face takes part in
 * disjointed highlighting and in filled highlighting. Each instance holds a native handle (cptr)
 * and an ownership flag. The constructors create the native object, and rebind then takes
 * ownership of it. Dispose, or the finalizer as a fallback, frees the native object once. After
 * every native call the code checks for a pending native exception and rethrows it as a managed
 * one. The setters return this so calls can be chained, and the Show methods report through an out
 * parameter.
 */
namespace HPS {
/// <summary>
/// The &lt;b&gt;ShapeElement&lt;/b&gt; class describes the visual representation of a
/// single sub-element vertex, edge, or face of a shape.
/// </summary>
public class ShapeElement : Object {
    /// <summary>
    /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether
    /// Dispose will free it, so pass false for native memory that something else owns.
    /// </summary>
    internal ShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// \cond
    protected internal override void deleteCptr() {
        // Reached only from Dispose, and only while this wrapper still owns the native memory.
        HPS_pinvoke.HPS_ShapeElement_delete (cptr);
    }

    /// <summary>
    /// Fallback for callers that never dispose; Dispose suppresses finalization, so an explicitly
    /// disposed object does not come through here again.
    /// </summary>
    ~ShapeElement() {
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
        // The lock keeps two concurrent Dispose calls from both passing the ownership check and
        // deleting the same native object.
        lock(this) {
            if (cptr.Handle != global::System.IntPtr.Zero) {
                if (cMemOwn) {
                    // The flag is cleared before the delete, so a repeated call can never reach
                    // deleteCptr a second time.
                    cMemOwn = false;
                    deleteCptr();
                }
                // A zero handle turns later calls into a no-op at this level; base.Dispose still
                // runs each time to release the base class's own state.
                cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
            base.Dispose();
        }
    }

    /// <summary>
    /// Construct a new ShapeElement.
    /// </summary>
    public ShapeElement() : this(global::System.IntPtr.Zero, false) {
        // The chained constructor leaves a zero, unowned handle; the newly created native object
        // is then bound with ownership, so this wrapper frees it.
        global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapeElement_ShapeElement_0 ();
        rebind(A_0, true);
        // This check must follow the native call directly, or a native failure would go unnoticed
        // until some unrelated later call.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Construct a new ShapeElement from an existing ShapeElement object.
    /// </summary>
    /// <param name="in_that">The existing ShapeElement object from which to copy attributes.</param>
    public ShapeElement(ShapeElement in_that) : this(global::System.IntPtr.Zero, false) {
        // A null source leaves this wrapper bound to a zero handle instead of throwing.
        if (in_that == (ShapeElement)null) return;
        global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapeElement_ShapeElement_1 (HPS.Object.getCPtr(in_that));
        rebind(A_0, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override HPS.Type ObjectType() {
    HPS.Type result = HPS_pinvoke.HPS_ShapeElement_ObjectType (cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Update the attributes of this instance with the values found in another ShapeElement object.
    /// </summary>
    /// <param name="in_that">The existing ShapeElement object from which to copy attributes.</param>
    public void Set(ShapeElement in_that) {
        HPS_pinvoke.HPS_ShapeElement_Set (cptr, HPS.Object.getCPtr(in_that));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public override bool Equals(object obj) {
        if (obj == null)
            return false;
        // An argument of any other type returns false rather than throwing an invalid-cast error.
        ShapeElement compareTo = obj as ShapeElement;
        if ((object)compareTo == null)
            return false;
        return Equals(compareTo);
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public static bool operator == (ShapeElement a, ShapeElement b) {
        // Reference-equal arguments, including two nulls, are equal with no native call; a single
        // null is unequal, so the native comparison never receives null from here.
        if ((object)a == (object)b)
            return true;
        if ((object)a == null || (object)b == null)
            return false;
        return a.Equals(b);
    }

    /// <summary>
    /// Inequality operator.
    /// </summary>
    public static bool operator != (ShapeElement a, ShapeElement b) {
        return !(a == b);
    }

    /// <summary>
    /// Return a hash code for this object.
    /// </summary>
    public override int GetHashCode() {
        // Scrambles the ObjectType() hash with shifts, XORs and a multiply so nearby values spread
        // over the int range; overflow wraps under C#'s default unchecked arithmetic.
        int hashCode = ObjectType().GetHashCode();
        hashCode = hashCode ^ 61 ^ (hashCode >> 16);
        hashCode = hashCode + (hashCode << 3);
        hashCode = hashCode ^ (hashCode >> 4);
        hashCode = hashCode * 668265261;
        hashCode = hashCode ^ (hashCode >> 15);
        return hashCode;
    }

    /// <summary>
    /// Check equality of this  ShapeElement object with another.
    /// </summary>
    public bool Equals(ShapeElement in_that) {
    // The native layer decides equality from the element's settings, not from reference identity.
    bool result = HPS_pinvoke.HPS_ShapeElement_Equals (cptr, HPS.Object.getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Set whether the given shape element is used in highlighting when shown disjointed.
    /// </summary>
    /// <param name="in_state">Whether or not the  shape element is used in a disjoint highlight.</param>
    public ShapeElement SetDisjointed(bool in_state) {
        // Returns this for chaining, for example new
        // ShapeElement().SetDisjointed(true).SetFill(false).
        HPS_pinvoke.HPS_ShapeElement_SetDisjointed (cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Show the current setting of the disjoint flag.
    /// </summary>
    /// <param name="out_state">Whether or not the shape element is used in a disjoint highlight.</param>
    public bool ShowDisjointed(out bool out_state) {
    // out_state receives the flag, and the bool returned by the native call is passed back
    // unchanged.
    bool result = HPS_pinvoke.HPS_ShapeElement_ShowDisjointed (cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }

    /// <summary>
    /// Set whether the given shape element is used in fill highlighting.
    /// </summary>
    /// <param name="in_state">Whether or not the shape element is used in a fill highlight.</param>
    public ShapeElement SetFill(bool in_state) {
        // Independent of the disjointed flag, so an element can take part in both kinds of
        // highlighting at once.
        HPS_pinvoke.HPS_ShapeElement_SetFill (cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
    }

    /// <summary>
    /// Show whether the given shape element is used in fill highlighting.
    /// </summary>
    /// <param name="out_state">Whether or not the shape element is used in a fill highlight.</param>
    public bool ShowFill(out bool out_state) {
    // Same contract as ShowDisjointed: the flag comes back in out_state, and the native result is
    // returned unchanged.
    bool result = HPS_pinvoke.HPS_ShapeElement_ShowFill (cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }
}
}
