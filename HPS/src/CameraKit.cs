/*
 * Wraps a native camera kit behind a managed handle, and each member passes that handle to one
 * native entry point. After the call it checks the pending-exception flag and rethrows whatever
 * the native side recorded, so errors surface as managed exceptions straight after the call.
 * Setters, Unset calls and the dolly, orbit, pan, roll and zoom calls change the native kit and
 * return the same instance, so calls chain. The Show queries fill out parameters and return a bool
 * telling whether the kit holds that setting. The wrapper deletes the native kit only when it was
 * bound with ownership, and Dispose or the finalizer does so at most once.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>The `%CameraKit` handles all the camera related information.  For
  /// more detailed information about setting up a camera, please see the
  /// specific methods in `hps::Canvas` and `hps::View`.  
  /// A camera only affects contents of a canvas when attached to a view.</summary>
  /// <remarks>The camera consists of:
  /// - the `Position` of a camera will identify where in 3d space we are looking from.
  /// This position value is a world space point.
  /// - the `Target` of a camera will identify where in 3d space we are looking at.
  /// The target position is a world space point.
  /// - the `UpVector` of a camera identifies what 3d space vector is treated as being up. Up is
  /// arbitrary, so the `UpVector` is effectively the rotation of the camera in space.  This vector is a world space
  /// direction.  It must not be zero and must be perpendicular to the vector defined by the `Position` and `Target` points.
  /// - the `Projection` of a camera identifies if we are using an orthographic camera or a perspective camera in 3d.
  /// - the `Field` of a camera identifies the viewing volume of what we are looking at.  
  /// - the `NearLimit` of a camera identifies where to clip the near clipping plane.
  ///
  /// <para>Note that unspecified members of a camera kit will automatically resolve to
  /// their defaults when a camera is queried.</para></remarks>
  /// \ingroup HPS
  [CLSCompliant(false)]
  public class CameraKit : Kit
  {
    /// <summary>
    /// Binds an existing native pointer without creating anything. cMemoryOwn decides whether
    /// Dispose will later delete that native kit, so a pointer that another wrapper still owns has
    /// to be bound with false.
    /// </summary>
    internal CameraKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
    /// <summary>
    /// Dispose calls this only while the wrapper owns the native kit and its handle is non-zero.
    /// Resetting the handle afterwards is left to Dispose.
    /// </summary>
    protected internal override void deleteCptr()
    {
      // Deletes the native kit that cptr points to; the managed handle still holds the old pointer
      // until Dispose replaces it.
      HPS_pinvoke.HPS_CameraKit_delete(cptr);
    }
    /// <summary>
    /// Handles kits that were never disposed explicitly. It goes through the same Dispose, whose
    /// ownership flag and cleared handle stop the native delete from running a second time.
    /// </summary>
    ~CameraKit()
    {
      // If Dispose already ran, SuppressFinalize normally keeps this from running at all; if it
      // does run, the zero handle makes the native branch a no-op.
      Dispose();
    }
    /// <summary>
    /// Frees the native kit once and leaves the wrapper with a zero handle, then lets the base
    /// class release its own part. A second call, or a call on a kit built from null, skips the
    /// native step.
    /// </summary>
    public override void Dispose()
    {
      // Locking on the instance keeps an explicit Dispose and another thread from interleaving, so
      // the ownership check and the delete happen as one step.
      lock(this) {
        // A zero handle means the native kit was already released or never bound, so nothing
        // native is touched on this path.
        if(cptr.Handle != global::System.IntPtr.Zero) {
          // Kits bound with ownership false only drop their handle here; the native kit is left
          // for its owner to delete.
          if(cMemOwn) {
            // The flag is cleared before the delete, so a repeated or re-entrant call finds the
            // kit unowned and cannot delete the same native object twice.
            cMemOwn = false;
            // Runs the type-specific native delete while cptr still holds the pointer.
            deleteCptr();
          }
          // Swapping in a zero handle makes every later Dispose skip the native branch, and any
          // later native call on this wrapper gets a zero pointer.
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Once the native kit is released the finalizer has nothing left to do, so the object is
        // taken off the finalization queue.
        global::System.GC.SuppressFinalize(this);
        // The base class is disposed last, after this class has dealt with its own native kit and
        // cleared the handle.
        base.Dispose();
      }
    }
    /// <summary>
    /// Chains to the binding constructor with a zero, unowned handle first, so the base is set up
    /// before any native object exists. It then creates the native kit and rebinds to it with
    /// ownership.
    /// </summary>
    public CameraKit() : this(global::System.IntPtr.Zero, false)
    {
      // Until rebind runs, the wrapper still holds the zero handle from the chained constructor.
      global::System.IntPtr ptr = HPS_pinvoke.HPS_CameraKit_CameraKit_0();
      // Passing true hands ownership of the newly created native kit to this wrapper, so Dispose
      // or the finalizer will delete it.
      rebind(ptr, true);
      // Errors come back as a pending flag rather than a return value. Because this check runs
      // after rebind, the wrapper already owns whatever pointer was returned when it throws, and
      // the finalizer can still release it.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Builds a new native kit from in_kit's native handle and binds it to this wrapper with
    /// ownership. A null argument gives a wrapper with no native kit.
    /// </summary>
    public CameraKit(CameraKit in_kit) : this(global::System.IntPtr.Zero, false)
    {
      // With a null argument the constructor stops here, leaving a zero, unowned handle; Dispose
      // then skips the native delete for it.
      if (in_kit == null) return;
      // Only in_kit's native handle is passed along; in_kit keeps its own native kit and its
      // ownership of it.
      global::System.IntPtr ptr = HPS_pinvoke.HPS_CameraKit_CameraKit_1(Object.getCPtr(in_kit, false));
      // Ownership of the native result passes to this wrapper, in the same way as in the
      // parameterless constructor.
      rebind(ptr, true);
      // If the native side flagged an error, it is thrown here, after rebind.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the type that the native object reports for itself. Show compares it with Type() to
    /// decide whether the kit it returns has to be replaced by HPSInternalTypeCast.castObject. Like
    /// every member below, it makes one native call, checks the pending-exception flag, and then
    /// returns.
    /// </summary>
    public override Type ObjectType() { Type ret = HPS_pinvoke.HPS_CameraKit_ObjectType(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>GetDefault returns the default value of the camera.
    /// </summary>
    /// <returns>The default value of the camera</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public static /*@Local*/ CameraKit GetDefault(){ CameraKit ret = new CameraKit(HPS_pinvoke.HPS_CameraKit_GetDefault(), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>By setting the state of a camera kit object to match that found in
    /// `in_kit`, we can then use the camera kit to set this value for any camera or canvas.</summary>
    /// <param name="in_kit">The camera kit from which to draw the information to copy into `this`.</param>
    /// <see cref="self">Data_Types Camera</see>
    public void Set(/*@In@AllowEmpty*/ CameraKit in_kit){ HPS_pinvoke.HPS_CameraKit_Set(cptr, Object.getCPtr(in_kit, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
    /// <summary>By placing the state of this camera kit object into `out_kit`, we then have
    /// a copy of the camera kit, which we may then use to query the value of the current `hps::Camera`,
    /// or `hps::Canvas`.</summary>
    /// <param name="out_kit">The target to which to copy the information from `this`.</param>
    /// <see cref="self">Data_Types Camera</see>
    public void Show(out CameraKit out_kit){ out_kit = new CameraKit(); HPS_pinvoke.HPS_CameraKit_Show(cptr, Object.getCPtr(out_kit, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); if(out_kit.Type() != out_kit.ObjectType()) out_kit = (CameraKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }
    /// <summary>Indicates whether this camera kit has no members set.
    /// @see GetDefault</summary>
    /// <see cref="self">Data_Types Camera</see>
    public override bool Empty(){ bool ret = HPS_pinvoke.HPS_CameraKit_Empty(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>
    /// Null, or anything that is not a CameraKit, is unequal. Any other kit goes to the typed
    /// Equals, so the native side compares the contents rather than the references.
    /// </summary>
    public override bool Equals(object obj) { if (obj == null) return false; CameraKit in_var_kit = obj as CameraKit; if((object)in_var_kit == null) return false; else return Equals(in_var_kit); }
    /// <summary>
    /// Casting to object makes the null and identity tests compare references instead of recursing
    /// into this operator. The same instance, or two nulls, is equal at once, and a kit against
    /// null is unequal. In every other case the native Equals decides, so two separate kits with
    /// matching settings compare equal.
    /// </summary>
    public static bool operator ==(CameraKit a, CameraKit b) { if ((object)a == (object)b) return true; if (((object)a == null) || ((object)b == null)) return false; return a.Equals(b); }
    /// <summary>
    /// Defined as the negation of ==, so it keeps the same null and identity rules.
    /// </summary>
    public static bool operator !=(CameraKit a, CameraKit b) { return !(a == b); }
    /// <summary>
    /// Starts from the hash of ObjectType() and scrambles it with xors, shifts, an add and a
    /// multiply by 0x27d4eb2d. In the default unchecked context the multiply wraps rather than
    /// throwing. For a hash of 0, the first three steps give 61, then 549, then 519 before the
    /// multiply.
    /// </summary>
    public override int GetHashCode() { int h = ObjectType().GetHashCode(); h = (h ^ 61) ^ (h >> 16); h += (h << 3); h ^= (h >> 4); h *= 0x27d4eb2d; h ^= (h >> 15); return h; }
    /// <summary>By comparing a camera kit value, we will check if the camera is equivalent.
    /// This is used by the equals (`==`) operator.
    /// @see operator ==</summary>
    /// <param name="in_kit">An camera kit to compare to `*this`.</param>
    /// <returns>`true` if the camera kits are equivalent, `false` otherwise.</returns>
    /// <see cref="self">Data_Types Camera</see>
    public bool Equals(/*@In*/ CameraKit in_kit){ bool ret = HPS_pinvoke.HPS_CameraKit_Equals(cptr, Object.getCPtr(in_kit, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Defines the vector a camera kit and by
    /// association a Camera will use for its up vector.
    /// @see Roll
    /// @see Orbit</summary>
    /// <param name="in_up">The up vector of the camera kit. The vector must not be zero, and has to be perpendicular to the vector
    /// formed by the position and target points of the camera.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the up vector, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit SetUpVector(/*@In@AllowEmpty*/ Vector in_up){ HPS_pinvoke.HPS_CameraKit_SetUpVector(cptr, ref in_up); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the position of an `hps::Camera` using the `SetPosition` method, which defines a
    /// point that is to be from where you are looking at the scene from.
    /// @see Dolly
    /// @see Pan
    /// @see Orbit</summary>
    /// <param name="in_position">The position point of the camera kit, always in World coordinates.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the position point, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetPosition(/*@In@NoCopy@AllowEmpty*/ Point in_position){ HPS_pinvoke.HPS_CameraKit_SetPosition(cptr, ref in_position); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the target of an `hps::Camera` using the `SetTarget` method, which defines a
    /// point that is to be where you are looking at.
    /// @see Dolly
    /// @see Zoom
    /// @see Pan</summary>
    /// <param name="in_target">The target point of the camera kit, always in World coordinates.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the target point, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetTarget(/*@In@NoCopy@AllowEmpty*/ Point in_target){ HPS_pinvoke.HPS_CameraKit_SetTarget(cptr, ref in_target); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the projection of an `hps::Camera` using the `SetProjection` method, which defines how
    /// much perspective should be applied to the camera when viewing a scene.  `Perspective` will
    /// simulate a camera with depth, so close objects will appear bigger than far away objects.
    /// `Orthographic` will effectively have no depth.
    /// Oblique projections are skewed along `in_oblique_y_skew` and `in_oblique_x_skew`.
    /// @see Field</summary>
    /// <param name="in_type">This is one of the enumerated camera projections to use for a camera.</param>
    /// <param name="in_oblique_y_skew">The skew along the y axis, used with oblique projections.</param>
    /// <param name="in_oblique_x_skew">The skew along the x axis, used with oblique projections.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the projection, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetProjection(Camera.Projection in_type, float in_oblique_y_skew, float in_oblique_x_skew){ HPS_pinvoke.HPS_CameraKit_SetProjection_0(cptr, in_type, in_oblique_y_skew, in_oblique_x_skew); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the projection of an `hps::Camera` using the `SetProjection` method, which defines how
    /// much perspective should be applied to the camera when viewing a scene.
    /// @see Field</summary>
    /// <param name="in_type">This is one of the enumerated camera projections to use for a camera.</param>
    /// <param name="in_oblique_y_skew">The skew along the y axis, used with oblique projections.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the projection, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetProjection(Camera.Projection in_type, float in_oblique_y_skew){ HPS_pinvoke.HPS_CameraKit_SetProjection_1(cptr, in_type, in_oblique_y_skew); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the projection of an `hps::Camera` using the `SetProjection` method, which defines how
    /// much perspective should be applied to the camera when viewing a scene.
    /// @see Field</summary>
    /// <param name="in_type">This is one of the enumerated camera projections to use for a camera.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the projection, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetProjection(Camera.Projection in_type){ HPS_pinvoke.HPS_CameraKit_SetProjection_2(cptr, in_type); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the field (viewing volume) of an `hps::Camera` using the `SetField` method.
    /// This method defines how much of any given scene is seen through the
    /// camera, expressed as the width and height of the viewing volume.
    /// @see Projection</summary>
    /// <param name="in_width">The width of the viewing volume.</param>
    /// <param name="in_height">The height of the viewing volume.</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the field, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetField(float in_width, float in_height){ HPS_pinvoke.HPS_CameraKit_SetField(cptr, in_width, in_height); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>We may change the near_limit of an `hps::Camera` using the `SetNearLimit` method.
    /// This method defines the near plane of a camera, which is how close to the camera you are willing to see geometry.
    /// @see Projection</summary>
    /// <param name="in_limit">How close to the camera the user wishes to see geometry</param>
    /// <remarks>This does not affect anything in a camera unless the kit is used in a `hps::Camera::SetCamera` or `hps::Canvas::SetCamera` call.</remarks>
    /// <returns>changes the near_limit, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit SetNearLimit(float in_limit){ HPS_pinvoke.HPS_CameraKit_SetNearLimit(cptr, in_limit); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera `UpVector`.  So a camera no longer knows about the current `UpVector`,
    /// and the `UpVector` has the effective value as the camera default.
    /// @see GetDefault</summary>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit UnsetUpVector(){ HPS_pinvoke.HPS_CameraKit_UnsetUpVector(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera `Position`.  So a camera no longer knows about the
    /// current `Position`, and the `Position` has the effective value as the
    /// camera default. This is useful when you wish to set a new camera.  
    /// @see GetDefault</summary>
    /// <returns>changes the camera, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetPosition(){ HPS_pinvoke.HPS_CameraKit_UnsetPosition(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera `Target`.  So a camera no longer knows about the
    /// current `Target`, and the `Target` has the effective value as the
    /// camera default. This is useful when you wish to set a new camera.  
    /// @see GetDefault</summary>
    /// <returns>changes the camera, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetTarget(){ HPS_pinvoke.HPS_CameraKit_UnsetTarget(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera projection.  So a camera no longer knows about
    /// the camera projection, and the projection has the effective value as
    /// the camera default. 
    /// @see GetDefault</summary>
    /// <returns>changes the projection, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetProjection(){ HPS_pinvoke.HPS_CameraKit_UnsetProjection(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera field of view.  So a camera no longer knows about the
    /// camera field of view, and the field has the effective value as the
    /// camera default. 
    /// @see GetDefault</summary>
    /// <returns>changes the field, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetField(){ HPS_pinvoke.HPS_CameraKit_UnsetField(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets the camera near_limit.  So a camera no longer knows about the
    /// camera near_limit, and the near_limit has the effective value as the 
    /// camera default. 
    /// @see GetDefault</summary>
    /// <returns>changes the near_limit, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetNearLimit(){ HPS_pinvoke.HPS_CameraKit_UnsetNearLimit(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>This unsets all options and attributes held in this kit for the
    /// camera. This is equivalent to starting with an empty kit and using
    /// "Unset" calls on each possible attribute.
    /// @see GetDefault</summary>
    /// <returns>changes the camera, allowing for better chaining.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public CameraKit UnsetEverything(){ HPS_pinvoke.HPS_CameraKit_UnsetEverything(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>Use `ShowUpVector` to find out whether the camera kit references
    /// a world space UpVector as its UpVector value.</summary>
    /// <param name="out_up_vector">On exit, `out_up_vector` will be set to value of the `UpVector` of the camera.</param>
    /// <returns>`true` if a camera kit references a `UpVector` that does exists, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowUpVector(/*@Out*/ out Vector out_up_vector){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowUpVector(cptr, out out_up_vector); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowPosition` to find out whether the camera kit references
    /// a world space Position as its Position value.</summary>
    /// <param name="out_position">On exit, `out_position` will be set to value of the Position of the camera.</param>
    /// <returns>`true` if a camera kit references a Position that does exists, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowPosition(/*@Out*/ out Point out_position){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowPosition(cptr, out out_position); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowTarget` to find out whether the camera kit references
    /// a world space Target as its Target value.</summary>
    /// <param name="out_target">On exit, `out_target` will be set to value of the Target of the camera.</param>
    /// <returns>`true` if a camera kit references a Target that does exists, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowTarget(/*@Out*/ out Point out_target){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowTarget(cptr, out out_target); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowProjection` to find out whether the camera kit references
    /// an explicit `Projection` value.</summary>
    /// <param name="out_type">The `Projection` is copied into `out_type` if this camera kit specifies one.</param>
    /// <returns>`true` if this camera kit specifies a `Projection` and `out_type` is filled, `false` otherwise.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowProjection(out Camera.Projection out_type){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowProjection_0(cptr, out out_type); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowProjection` to find out whether the camera kit references
    /// an explicit `Projection` value.</summary>
    /// <param name="out_type">The `Projection` is copied into `out_type` if this camera kit specifies one.</param>
    /// <param name="out_oblique_y_skew">The `Projection`'s oblique y skew.</param>
    /// <param name="out_oblique_x_skew">The `Projection`'s oblique x skew.</param>
    /// <returns>`true` if this camera kit specifies a `Projection` and `out_type` is filled, `false` otherwise.</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowProjection(out Camera.Projection out_type, out float out_oblique_y_skew, out float out_oblique_x_skew){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowProjection_1(cptr, out out_type, out out_oblique_y_skew, out out_oblique_x_skew); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowWidth` to find out whether the camera kit references
    /// the width of the field as the field value.</summary>
    /// <param name="out_width">On exit, `out_width` will be set to value of the width of the field of the camera.</param>
    /// <returns>`true` if a camera kit references a width that does exists for width of the field, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowWidth(/*@Out*/ out float out_width){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowWidth(cptr, out out_width); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowHeight` to find out whether the camera kit references
    /// the height of the field as the field value.</summary>
    /// <param name="out_height">On exit, `out_height` will be set to value of the height of the field of the camera.</param>
    /// <returns>`true` if a camera kit references a height that does exists for height of the field, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowHeight(/*@Out*/ out float out_height){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowHeight(cptr, out out_height); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowField` to find out whether the camera kit references
    /// the height and width of the field as the field value.</summary>
    /// <param name="out_width">On exit, `out_width` will be set to value of the width of the field of the camera.</param>
    /// <param name="out_height">On exit, `out_height` will be set to value of the height of the field of the camera.</param>
    /// <returns>`true` if a camera kit references both a height and a width that does exists for the field, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowField(/*@Out*/ out float out_width, out float out_height){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowField(cptr, out out_width, out out_height); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Use `ShowNearLimit` to find out whether the camera kit references
    /// the near_limit as the near_limit value.</summary>
    /// <param name="out_near_limit">On exit, `out_near_limit` will be set to value of the near_limit of the camera.</param>
    /// <returns>`true` if a camera kit references a near_limit that does exists, `false` otherwise</returns>
    /// <see cref="self">Data_Types Camera</see> 
    public bool ShowNearLimit(/*@Out*/ out float out_near_limit){ bool ret = HPS_pinvoke.HPS_CameraKit_ShowNearLimit(cptr, out out_near_limit); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret; }
    /// <summary>Dollies modify the current position of the camera by
    /// translating the camera `Position` and camera `Target` along
    /// the camera's x direction, the up vector direction, and the forward vector direction.
    /// The `Position` and `Target` are translated equally and in the same direction.</summary>
    /// <param name="in_x_dir">The amount to dolly along the "x" axis of the camera 
    /// (the vector perpendicular to the `UpVector` and the vector along `Position` and `Target`.)</param>
    /// <param name="in_up">The amount to dolly along the `UpVector` of the camera.</param>
    /// <param name="in_forward">The amount to dolly along the vector formed by the position and target points.</param>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit Dolly(float in_x_dir, float in_up, float in_forward){ HPS_pinvoke.HPS_CameraKit_Dolly(cptr, in_x_dir, in_up, in_forward); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>Orbits modify the current position of the camera by
    /// rotating the camera `Position` about its current `Target` point.</summary>
    /// <param name="in_theta">The amount (in degrees) to orbit the position about the up vector of the camera.</param>
    /// <param name="in_phi">The amount (in degrees) to orbit the position about an axis perpendicular to the up vector.</param>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit Orbit(float in_theta, float in_phi){ HPS_pinvoke.HPS_CameraKit_Orbit(cptr, in_theta, in_phi); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>Pans modify the current target of the camera by
    /// rotating the camera `Target` about its current `Position` point.</summary>
    /// <param name="in_theta">The amount (in degrees) to pan the target about the up vector of the camera.</param>
    /// <param name="in_phi">The amount (in degrees) to pan the target about an axis perpendicular to the up vector.</param>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit Pan(float in_theta, float in_phi){ HPS_pinvoke.HPS_CameraKit_Pan(cptr, in_theta, in_phi); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>Rolls the camera about its line of sight.</summary>
    /// <param name="in_theta">The angle (in degrees) to roll the camera.</param>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit Roll(float in_theta){ HPS_pinvoke.HPS_CameraKit_Roll(cptr, in_theta); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
    /// <summary>Zooms a camera in or out along the vector of the `Target` and `Position`.</summary>
    /// <param name="in_zoom">The amount to zoom.</param>
    /// <returns>changes the camera, allowing for better chaining</returns>
    /// <see cref="self">Data_Types Camera</see>
    public CameraKit Zoom(float in_zoom){ HPS_pinvoke.HPS_CameraKit_Zoom(cptr, in_zoom); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this;}
  }
}
