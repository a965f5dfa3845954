/*
 * Gives read and write access to the camera of one segment through a native control. Setters such
 * as SetPosition, SetTarget, SetProjection and SetField, and movements such as Dolly, Orbit, Pan,
 * Roll and Zoom, each forward their arguments unchanged to the native control and return this for
 * chaining. Show methods return whether a setting is present and write its value to out
 * parameters. Disposal follows the shared wrapper pattern, and every native call is followed by a
 * pending-exception check that throws before any result is handed back.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>
  /// The CameraControl class represents one aspect of the camera that controls the view of a geometry database. It dictates the positioning of the camera, the field of view, the use of projections, and near-limit settings.
  /// </summary>
  public class CameraControl : Control {
    /// <summary>
    /// Used by the public constructors with a Zero, non-owning handle that rebind later replaces.
    /// The Control base receives the same pointer and ownership flag.
    /// </summary>
    internal CameraControl(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
    /// <summary>
    /// Frees the native object with the camera-control delete routine instead of the base routine.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_CameraControl_delete(cptr);
    }
    
    ~CameraControl() {
      Dispose();
    }
    /// <summary>
    /// Calls &lt;tt&gt;deleteCptr()&lt;/tt&gt; which deletes the memory pointed to by the &lt;tt&gt;cptr&lt;/tt&gt; pointer and sets &lt;tt&gt;cptr&lt;/tt&gt; to null, provided C-memory ownership is true.
    /// </summary>
    public override void Dispose() {
      // Clears ownership before deleting and zeroes the handle, then runs the Control base's
      // Dispose. The lock keeps two concurrent Dispose calls on this instance from deleting the
      // same native object.
      lock(this) {
        if (cptr.Handle != System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Constructs an instance of the camera control class with an instance of a SegmentKey.
    /// </summary>
    /// <param name="in_seg">SegmentKey, used to get a pointer to the camera currently assigned to this segment.
    /// </param>
    public CameraControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false) {
          // A segment equal to default(Key) returns at once, leaving a wrapper with a Zero handle
          // that owns nothing. Any other segment gets a native control created for it, and rebind
          // makes this wrapper its owner.
          if (in_seg == default(Key)) return;
          nint a = HPS_pinvoke.HPS_CameraControl_CameraControl_0(Object.getCPtr(in_seg, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// Constructs an instance of CameraControl.
/// </summary>
/// <param name="in_that">CameraControl.
/// </param>
public CameraControl(CameraControl in_that) : this(System.IntPtr.Zero, false) {
        if (in_that == null) return;
          // Builds an owned native copy of in_that's control. in_that is read through its handle
          // without giving up its ownership, so both wrappers dispose independently.
          nint a = HPS_pinvoke.HPS_CameraControl_CameraControl_1(HPS.CameraControl.getCPtr(in_that, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        

/// <summary>
/// Returns the Type of the instanced class.
/// </summary>
/// <returns>ControlType Value.  This distinguishes the specific type of Control for safe type casting.
/// </returns>
public override HPS.Type Type() {
          // Both type queries are answered by the native object, so they describe what the handle
          // refers to, not only the managed class.
          HPS.Type retval = HPS_pinvoke.HPS_CameraControl_Type(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Retrieves the type of the most-derived class.
/// </summary>
/// <returns>The object type.
/// </returns>
public override HPS.Type ObjectType() {
          HPS.Type retval = HPS_pinvoke.HPS_CameraControl_ObjectType(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Specifies the "up" vector to use when positioning the camera to look at its target. This allows for non-standard camera roll settings, such as when the primary viewing axis is not oriented with Y being "up".
/// </summary>
/// <param name="in_up">Vector defining the "up" direction for the camera.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetUpVector(Vector in_up) {
        // Vector and Point structs are passed by ref, which hands native code their address. Since
        // the parameter is already a copy, the caller's value is never changed.
        HPS_pinvoke.HPS_CameraControl_SetUpVector(cptr, ref in_up);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Assigns a location for the camera.
/// </summary>
/// <param name="in_position">Position at which to place the camera.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetPosition(Point in_position) {
        // Position and target are written by separate native calls. A caller that moves both
        // issues two calls, and each call is checked for a pending exception on its own.
        HPS_pinvoke.HPS_CameraControl_SetPosition(cptr, ref in_position);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Assigns a location for the camera to look at.
/// </summary>
/// <param name="in_target">Target at which the camera should be aimed.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetTarget(Point in_target) {
        HPS_pinvoke.HPS_CameraControl_SetTarget(cptr, ref in_target);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Toggles the "projection" setting of the camera.
/// </summary>
/// <param name="in_type">Projection setting. Default specifies "unassigned".
/// </param>
/// <param name="in_oblique_x_skew">For oblique perspective projections, this controls the vanishing point in the "X" direction. This field is ignored for other projections.
/// </param>
/// <param name="in_oblique_y_skew">For oblique perspective projections, this controls the vanishing point in the "Y" direction. This field is ignored for other projections.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetProjection(Camera.Projection in_type, float in_oblique_x_skew, float in_oblique_y_skew) {
        // The three SetProjection overloads call different native entry points. The shorter ones
        // leave the skew arguments out instead of passing zero, so any value used for a missing
        // skew is chosen natively.
        HPS_pinvoke.HPS_CameraControl_SetProjection_0(cptr, in_type, in_oblique_x_skew, in_oblique_y_skew);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Toggles the "projection" setting of the camera.
/// </summary>
/// <param name="in_type">Projection setting. Default specifies "unassigned".
/// </param>
/// <param name="in_oblique_x_skew">For oblique perspective projections, this controls the vanishing point in the "X" direction. This field is ignored for other projections.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetProjection(Camera.Projection in_type, float in_oblique_x_skew) {
        HPS_pinvoke.HPS_CameraControl_SetProjection_1(cptr, in_type, in_oblique_x_skew);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Toggles the "projection" setting of the camera.
/// </summary>
/// <param name="in_type">Projection setting. Default specifies "unassigned".
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetProjection(Camera.Projection in_type) {
        HPS_pinvoke.HPS_CameraControl_SetProjection_2(cptr, in_type);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Specifies the field of view for the camera in the "X" and "Y" directions.
/// </summary>
/// <param name="in_width">Field in the "X" direction.
/// </param>
/// <param name="in_height">Field in the "Y" direction.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetField(float in_width, float in_height) {
        // Width and height can only be set together in this one call, while ShowWidth and
        // ShowHeight can read them separately.
        HPS_pinvoke.HPS_CameraControl_SetField(cptr, in_width, in_height);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Specifies the "near-limit" value of the camera. By default, this camera property is negative, indicating that the camera's near plane should be allowed to calculate its position automatically.
/// </summary>
/// <param name="in_double">The distance from the camera to the near plane.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl SetNearLimit(float in_double) {
        // The value is forwarded as given, with no range check here. A negative value, which the
        // summary describes as the automatic setting, reaches native code unchanged.
        HPS_pinvoke.HPS_CameraControl_SetNearLimit(cptr, in_double);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Resets all of the stipulations on a camera control.
/// </summary>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl UnsetEverything() {
        // Clears every camera stipulation held by this control in a single native call and returns
        // this, so new settings can be chained straight after.
        HPS_pinvoke.HPS_CameraControl_UnsetEverything(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Queries whether an up vector is written out to the CameraControl.
/// </summary>
/// <param name="out_up_vector">The location where the up vector value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is an up vector.
/// </returns>
public bool ShowUpVector(out Vector out_up_vector) {
        // Each Show method returns whether the setting exists, and native code writes the out
        // value. The exception check runs before the caller can read either result.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowUpVector(cptr, out out_up_vector);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a position is written out to the CameraControl.
/// </summary>
/// <param name="out_position">The location where the position value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a position.
/// </returns>
public bool ShowPosition(out Point out_position) {
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowPosition(cptr, out out_position);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a target is written out to the CameraControl.
/// </summary>
/// <param name="out_target">The location where the target value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a target.
/// </returns>
public bool ShowTarget(out Point out_target) {
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowTarget(cptr, out out_target);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries the CameraControl to see if the given projection value is enabled.
/// </summary>
/// <param name="out_type">There is a projection.
/// </param>
/// <returns>The CameraControl has the projection value provided enabled and returns true if it is. Default is true here if nothing is provided to query.
/// </returns>
public bool ShowProjection(out Camera.Projection out_type) {
        // Reads only the projection type; the three-argument overload also returns the x and y
        // skews set through SetProjection.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowProjection_0(cptr, out out_type);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }

/// <summary>
/// Queries whether a projection value is written out to the CameraControl.
/// </summary>
/// <param name="out_type">There is a projection.
/// </param>
/// <param name="out_oblique_x_skew">There is a skew in the x direction.
/// </param>
/// <param name="out_oblique_y_skew">There is a skew in the y direction.
/// </param>
/// <returns>The CameraControl has the provided projection value enabled and returns true if it is. Default is true here if nothing is provided to query.
/// </returns>
public bool ShowProjection(out Camera.Projection out_type, out float out_oblique_x_skew, out float out_oblique_y_skew) {
        // Fills the type and both skews in one native call, so all three values come from the same
        // state.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowProjection_1(cptr, out out_type, out out_oblique_x_skew, out out_oblique_y_skew);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a width value is written out to the CameraControl.
/// </summary>
/// <param name="out_width">The location where the width value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a width.
/// </returns>
public bool ShowWidth(out float out_width) {
        // Width, height and the pair each have their own native query, so one dimension can be
        // read without the other.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowWidth(cptr, out out_width);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a height value is written out to the CameraControl.
/// </summary>
/// <param name="out_height">The location where the height value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a height.
/// </returns>
public bool ShowHeight(out float out_height) {
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowHeight(cptr, out out_height);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a width/height value pair is written out to the CameraControl.
/// </summary>
/// <param name="out_width">The location where the width value will be written out to if the CameraControl contains one.
/// </param>
/// <param name="out_height">The location where the height value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a width and height pair.
/// </returns>
public bool ShowField(out float out_width, out float out_height) {
        // Reads the width and height stored by SetField in one call and reports through the return
        // value whether the pair is present.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowField(cptr, out out_width, out out_height);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries whether a near limit value is written out to the CameraControl.
/// </summary>
/// <param name="out_near_limit">The location where the near limit value will be written out to if the CameraControl contains one.
/// </param>
/// <returns>True if there is a near limit.
/// </returns>
public bool ShowNearLimit(out float out_near_limit) {
        // Reports the value stored by SetNearLimit, including a negative one, when a near limit is
        // present.
        bool retval = HPS_pinvoke.HPS_CameraControl_ShowNearLimit(cptr, out out_near_limit);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Physically moves the camera through space.
/// </summary>
/// <param name="in_x_dir">Distance to dolly along the x axis.
/// </param>
/// <param name="in_up">Distance to dolly along the y axis.
/// </param>
/// <param name="in_forward">Distance to dolly along the z axis.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl Dolly(float in_x_dir, float in_up, float in_forward) {
        // The three distances are forwarded unchanged in the order sideways, up, forward. Per the
        // summary they move the camera's current location, so the result depends on the settings
        // already in place.
        HPS_pinvoke.HPS_CameraControl_Dolly(cptr, in_x_dir, in_up, in_forward);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Orbits the camera around its "look at" target.
/// </summary>
/// <param name="in_theta">The theta value.
/// </param>
/// <param name="in_phi">The phi value.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl Orbit(float in_theta, float in_phi) {
        // Orbit and Pan take the same two angles in the same order but call different native
        // routines. Per their summaries, Orbit moves the camera around its target, while Pan
        // changes the target.
        HPS_pinvoke.HPS_CameraControl_Orbit(cptr, in_theta, in_phi);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Pans the camera by changing its "look at" target.
/// </summary>
/// <param name="in_theta">The theta value.
/// </param>
/// <param name="in_phi">The phi value.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl Pan(float in_theta, float in_phi) {
        HPS_pinvoke.HPS_CameraControl_Pan(cptr, in_theta, in_phi);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Rolls the camera by changing its "up" vector.
/// </summary>
/// <param name="in_theta">Angle through which to roll the camera.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl Roll(float in_theta) {
        // A single angle is forwarded; per the summary, the roll is applied by changing the up
        // vector, the same setting that SetUpVector writes.
        HPS_pinvoke.HPS_CameraControl_Roll(cptr, in_theta);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Performs a simple dolly operation along the "look at" axis from the camera's position.
/// </summary>
/// <param name="in_zoom">Distance to zoom.
/// </param>
/// <returns>The instance itself.
/// </returns>
public HPS.CameraControl Zoom(float in_zoom) {
        // Takes one distance along the viewing axis. Unlike Dolly, it has no sideways or vertical
        // component.
        HPS_pinvoke.HPS_CameraControl_Zoom(cptr, in_zoom);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        
	}
}
