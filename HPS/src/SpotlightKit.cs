/*
 * Holds a standalone bundle of spotlight settings in a native kit object that can be built and
 * edited without touching any scene. The public constructors and GetDefault produce a wrapper that
 * owns its native handle, and Dispose or the finalizer releases it exactly once. Every other
 * method passes cptr to one HPS_pinvoke entry point, then checks HPSPendingException and rethrows
 * any recorded error. Setters and unsetters return this for chaining, and Show methods report
 * through a bool whether an attribute is set. Equality goes to a native comparison while hashing
 * uses ObjectType(). User data goes in as pinned managed arrays and comes back out through
 * short-lived native array wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>A <a href="Spotlight.html#LOAD">Spotlight</a> Kit</summary>
public class SpotlightKit : Kit
{
/// <summary>
/// Binds an existing native pointer without calling native code. cMemoryOwn decides whether Dispose
/// deletes it, and GetDefault uses this constructor directly with true.
/// </summary>
internal SpotlightKit(IntPtr cPtr, bool cMemoryOwn) : base ( cPtr, cMemoryOwn )
{
}
/// <summary>
/// Reached only from Dispose while this wrapper owns its handle, so the native kit is deleted at
/// most once per wrapper.
/// </summary>
protected internal override void deleteCptr()
{
 HPS_pinvoke.HPS_SpotlightKit_delete ( cptr );
}
 /// <summary>
 /// The finalizer reuses Dispose, so an undisposed kit still releases its owned native object when
 /// it is collected.
 /// </summary>
 ~SpotlightKit ( )
{
 Dispose ( );
}
 public override void Dispose ( )
{
 // The lock keeps two concurrent Dispose calls from both finding a live handle and deleting it
 // twice.
 lock(this)
 {
 if (cptr.Handle != IntPtr.Zero) {
 if (cMemOwn) {
 // Ownership is cleared before deleting, so re-entering this block cannot delete the same native
 // kit again.
 cMemOwn = false;
 deleteCptr ();
 }
 // A zero handle makes every later Dispose skip the release step.
 cptr = new HandleRef ( null, IntPtr.Zero );
 }
 // The native kit is already released, so finalization is suppressed before Kit's own Dispose
 // runs.
 GC.SuppressFinalize(this);
 base.Dispose ( );
 }
}
public SpotlightKit() : this ( IntPtr.Zero, false )
{
 // The native side creates a new kit, and rebind with true hands ownership to this wrapper. The
 // exception check afterwards turns a native failure into a managed exception.
 IntPtr tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_SpotlightKit_0 ( );
 rebind ( tmpRetVal, true );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

public SpotlightKit(SpotlightKit in_kit) : this ( IntPtr.Zero, false )
{
 // A null source produces an empty, non-owning wrapper rather than an exception.
 if (in_kit == (SpotlightKit) null)
 return;
 // in_kit's handle is only lent for this call; the returned pointer becomes this wrapper's own.
 IntPtr tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_SpotlightKit_1 ( Object.getCPtr ( in_kit, false ) );
 rebind ( tmpRetVal, true );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}
public override Type ObjectType()
{
 // Returns the type the native object reports. Show compares it with Type() to decide whether to
 // re-wrap its result.
 Type tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ObjectType ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the global default setting</summary>
/// <returns>A <a href="Kit.html#LOAD">Kit</a> object that contains the information</returns>
/// <defCsharp>public static SpotlightKit GetDefault()</defCsharp>
/// <defJava>public static SpotlightKit GetDefault()</defJava>
/// <defPython>def GetDefault()</defPython>
/// <defxtable>GetDefault</defxtable>
public static SpotlightKit GetDefault()
{
 // Wraps the returned pointer straight through the internal constructor with ownership set,
 // skipping the empty-then-rebind steps of the public constructors. Each call yields a new wrapper
 // that the caller must dispose.
 SpotlightKit tmpRetVal = new SpotlightKit ( HPS_pinvoke.HPS_SpotlightKit_GetDefault (), true );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Copies attribute settings from the given <a href="SpotlightKit.html#LOAD">Spotlight Kit</a></summary>
/// <param name="in_kit">Any settings found in the kit are consumed and unset from the kit</param>
/// <remarks>Settings in the given kit replace existing attribute values in the Kit</remarks>
/// <defCsharp>public void Consume( SpotlightKit in_kit )</defCsharp>
/// <defJava>public void Consume( SpotlightKit in_kit )</defJava>
/// <defPython>def Consume( self, in_kit )</defPython>
/// <defxtable>Consume</defxtable>
public void Consume( SpotlightKit in_kit)
{
 // Per the parameter note, settings taken from in_kit are unset there, so in_kit ends up holding
 // only what this call did not take.
 HPS_pinvoke.HPS_SpotlightKit_Consume ( cptr, Object.getCPtr ( in_kit, false ) );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

/// <summary>Copies attribute settings from the given <a href="SpotlightKit.html#LOAD">Spotlight Kit</a></summary>
/// <param name="in_kit">Any settings found in the kit</param>
/// <remarks>Settings in the given kit replace existing attribute values in the Kit</remarks>
/// <defCsharp>public void Set( SpotlightKit in_kit )</defCsharp>
/// <defJava>public void Set( SpotlightKit in_kit )</defJava>
/// <defPython>def Set( self, in_kit )</defPython>
/// <defxtable>Set</defxtable>
public void Set( SpotlightKit in_kit)
{
 // Copies without the documented unsetting that Consume performs, so in_kit stays usable as a
 // template.
 HPS_pinvoke.HPS_SpotlightKit_Set ( cptr, Object.getCPtr ( in_kit, false ) );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

/// <summary>Returns attribute settings by putting them in the given <a href="Kit.html#LOAD">Kit</a></summary>
/// <param name="out_kit">Set to the results of the operation</param>
/// <defCsharp>public void Show(out SpotlightKit out_kit)</defCsharp>
/// <defJava>public void Show(SpotlightKit out_kit)</defJava>
/// <defPython>def Show(self)</defPython>
/// <defxtable>tkoShowKit</defxtable>
public void Show(out SpotlightKit out_kit)
{
 // A new kit is created every call, so the copy never aliases this kit or one the caller already
 // holds.
 out_kit = new SpotlightKit();
 HPS_pinvoke.HPS_SpotlightKit_Show ( cptr, Object.getCPtr ( out_kit, false ) );
if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
// If the native object reports a type other than the wrapper's Type(), castObject swaps out_kit
// for a wrapper of the matching class.
if (!(out_kit.Type() == out_kit.ObjectType()))
 out_kit = (SpotlightKit) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
}
/// <summary>Indicates whether this Kit contains any settings</summary>
/// <returns><a href="Boolean.html#LOAD">hpsTrue</a> if any value found, <a href="Boolean.html#LOAD">hpsFalse</a> otherwise</returns>
/// <defCsharp>public virtual bool Empty()</defCsharp>
/// <defJava>public boolean Empty()</defJava>
/// <defPython>def Empty()</defPython>
/// <defxtable>Empty</defxtable>
public override bool Empty()
{
 // Overrides Kit.Empty so the check reaches the spotlight kit's own native entry point rather than
 // any managed state.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_Empty ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}
 public override bool Equals(object obj)
 {
 // Null is never equal to a kit, and this check runs before any cast.
 if (obj == null)
 return false;
 SpotlightKit buf = obj as SpotlightKit;
 // The cast to object makes this a plain reference test; writing buf == null would call the
 // overloaded operator below.
 if ((object) buf == null)
 return false;

 // Hands over to the typed Equals, so object equality and == use the same native comparison.
 return Equals(buf);
 }
 public static bool operator == ( SpotlightKit a, SpotlightKit b )
 {
 // Returns true for the same instance and also when both sides are null.
 if ((object) a == (object) b)
 return true;
 // Exactly one null side means not equal. The casts keep these tests from recursing into this
 // operator.
 if ((object) a == null || (object) b == null)
 return false;
 // Only a pair of non-null kits reaches the native comparison.
 return a.Equals(b);
 }
public static bool operator != ( SpotlightKit a, SpotlightKit b )
{
 // Defined through ==, so the two operators always give opposite answers.
 return !(a == b);
}
 public override int GetHashCode()
 {
 // Starts from the hash of ObjectType(), not from the kit's settings, and mixes its bits in the
 // steps that follow. Traced from a hash of 0: 61, then 549, then 519, then a wrapped product.
 int hash = ObjectType().GetHashCode();
 // XORs with 61 and folds the high 16 bits onto the low ones; 0 becomes 61.
 hash = ((hash ^ 61) ^ (hash >> 16));
 // Adds the value shifted left by 3, which is eight times itself: 61 + 488 = 549.
 hash = hash + (hash << 3);
 // Folds bits down by four places: 549 XOR 34 = 519.
 hash = hash ^ (hash >> 4);
 // The product overflows and wraps in default unchecked int arithmetic, spreading low bits into
 // the high ones.
 hash = hash * 668265261;
 // Folds the high bits back down so both halves of the result depend on the whole input.
 hash = hash ^ (hash >> 15);
 return hash;
 }
/// <summary>Equality operator</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if objects are the same</returns>
/// <defCsharp>public bool Equals( SpotlightKit in_kit )</defCsharp>
/// <defJava>public boolean Equals( SpotlightKit in_kit )</defJava>
/// <defPython>def Equals(in_kit)</defPython>
public bool Equals( SpotlightKit in_kit )
{
 // Called from Equals(object) and ==, which pass only non-null kits. getCPtr with false only lends
 // in_kit's handle for the comparison.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_Equals ( cptr, Object.getCPtr ( in_kit, false ) );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Sets the priority of the light that controls whether it will be one of the potential lights at a given vertex or triangle</summary>
/// <param name="in_priority">Sets the priority attribute of the light</param>
/// <defCsharp>public SpotlightKit SetPriority( int in_priority )</defCsharp>
/// <defJava>public SpotlightKit SetPriority( int in_priority )</defJava>
/// <defPython>def SetPriority( self, in_priority )</defPython>
/// <defxtable>SetPriority</defxtable>
public SpotlightKit SetPriority( int in_priority )
{
 // Any int, including negative values, is passed unchanged; ShowPriority reads it back and
 // UnsetPriority removes it.
 HPS_pinvoke.HPS_SpotlightKit_SetPriority ( cptr, in_priority );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the position of the light</summary>
/// <param name="in_position">Sets the position attribute of the light to the given <a href="Point.html#LOAD">Point</a></param>
/// <defCsharp>public SpotlightKit SetPosition( Point in_position )</defCsharp>
/// <defJava>public SpotlightKit SetPosition( Point in_position )</defJava>
/// <defPython>def SetPosition( self, in_position )</defPython>
/// <defxtable>SetPosition</defxtable>
public SpotlightKit SetPosition( Point in_position )
{
 // Stores only the position. The target is a separate attribute with its own setter, so the two
 // may be set in either order.
 HPS_pinvoke.HPS_SpotlightKit_SetPosition ( cptr, ref in_position );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the target of the spotlight</summary>
/// <param name="in_target">Sets the target attribute of the light to the given <a href="Point.html#LOAD">Point</a></param>
/// <defCsharp>public SpotlightKit SetTarget( Point in_target )</defCsharp>
/// <defJava>public SpotlightKit SetTarget( Point in_target )</defJava>
/// <defPython>def SetTarget( self, in_target )</defPython>
/// <defxtable>SetTarget</defxtable>
public SpotlightKit SetTarget( Point in_target )
{
 // Stored apart from the position; UnsetTarget clears only this attribute.
 HPS_pinvoke.HPS_SpotlightKit_SetTarget ( cptr, ref in_target );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the color of nearby geometry, either red, green, blue, or alpha.  Any component which is less than zero will leave that component unchanged.</summary>
/// <param name="in_rgba_color">Sets the color of the kit</param>
/// <defCsharp>public SpotlightKit SetColor( RGBAColor in_rgba_color )</defCsharp>
/// <defJava>public SpotlightKit SetColor( RGBAColor in_rgba_color )</defJava>
/// <defPython>def SetColor( self, in_rgba_color )</defPython>
/// <defxtable>SetColor</defxtable>
public SpotlightKit SetColor( RGBAColor in_rgba_color )
{
 // Following the summary's rule, red 0.5, green -1, blue -1 and alpha 1 would change only red and
 // alpha.
 HPS_pinvoke.HPS_SpotlightKit_SetColor ( cptr, ref in_rgba_color );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the color of nearby geometry to a color from the segment's style</summary>
/// <param name="in_index">Value of the index that represents the value of the style to use as this segment's color.</param>
/// <remarks>Styles are stored as a list of colors.  The indexes are zero-based.  The number of indices will be determined by the number of entries in the list. If the index is less than 0.0, or greater than the number of indices, then no color is set.  If the index is non-integer, then interpolation between two indices is performed</remarks>
/// <defCsharp>public SpotlightKit SetColorByIndex( float in_index )</defCsharp>
/// <defJava>public SpotlightKit SetColorByIndex( float in_index )</defJava>
/// <defPython>def SetColorByIndex( self, in_index )</defPython>
/// <defxtable>SetColorByIndex</defxtable>
public SpotlightKit SetColorByIndex( float in_index )
{
 // Following the remarks, with a five-color style an index of 3.5 would blend entries 3 and 4, and
 // an index of -2 would set no color.
 HPS_pinvoke.HPS_SpotlightKit_SetColorByIndex ( cptr, in_index );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the outer limit of the cone of light</summary>
/// <param name="in_size">Sets the value of the attribute</param>
/// <param name="in_units">A value of Degrees sets the given units, a value of Ratio sets the value given as a ratio</param>
/// <defCsharp>public SpotlightKit SetOuterCone( float in_size, Spotlight.OuterConeUnits in_units )</defCsharp>
/// <defJava>public SpotlightKit SetOuterCone( float in_size, Spotlight.OuterConeUnits in_units )</defJava>
/// <defPython>def SetOuterCone( self, in_size, in_units )</defPython>
/// <defxtable>SetOuterCone</defxtable>
public SpotlightKit SetOuterCone( float in_size,  Spotlight.OuterConeUnits in_units )
{
 // in_size reaches the native side without a range check, and in_units says how to read it.
 HPS_pinvoke.HPS_SpotlightKit_SetOuterCone_0 ( cptr, in_size, in_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the outer limit of the cone of light in degrees</summary>
/// <param name="in_size">Sets the value of the outer cone attribute</param>
/// <defCsharp>public SpotlightKit SetOuterCone( float in_size )</defCsharp>
/// <defJava>public SpotlightKit SetOuterCone( float in_size )</defJava>
/// <defPython>def SetOuterCone( self, in_size )</defPython>
/// <defxtable>SetOuterCone</defxtable>
public SpotlightKit SetOuterCone( float in_size )
{
 // Uses a separate native entry point with no units argument; the summary gives degrees as its
 // unit.
 HPS_pinvoke.HPS_SpotlightKit_SetOuterCone_1 ( cptr, in_size );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the inner limit of the cone of light</summary>
/// <param name="in_size">Sets the value of the attribute</param>
/// <param name="in_units">A value of Degrees sets the given units, a value of Ratio sets the value given as a ratio</param>
/// <remarks>The inner cone must be smaller than the outer cone, or a default value of 90% of the outer cone will be set as the inner cone.  Both cone settings are in degrees</remarks>
/// <defCsharp>public SpotlightKit SetInnerCone( float in_size, Spotlight.InnerConeUnits in_units )</defCsharp>
/// <defJava>public SpotlightKit SetInnerCone( float in_size, Spotlight.InnerConeUnits in_units )</defJava>
/// <defPython>def SetInnerCone( self, in_size, in_units )</defPython>
/// <defxtable>SetInnerCone</defxtable>
public SpotlightKit SetInnerCone( float in_size,  Spotlight.InnerConeUnits in_units )
{
 // Managed code never compares in_size with the outer cone; the remarks' rule is applied outside
 // this wrapper.
 HPS_pinvoke.HPS_SpotlightKit_SetInnerCone_0 ( cptr, in_size, in_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the inner limit of the cone of light in degrees</summary>
/// <param name="in_size">Sets the value of the inner cone attribute</param>
/// <remarks>The inner cone must be smaller than the outer cone, or a default value of 90% of the outer cone will be set as the inner cone.  Both cone settings are in degrees</remarks>
/// <defCsharp>public SpotlightKit SetInnerCone( float in_size )</defCsharp>
/// <defJava>public SpotlightKit SetInnerCone( float in_size )</defJava>
/// <defPython>def SetInnerCone( self, in_size )</defPython>
/// <defxtable>SetInnerCone</defxtable>
public SpotlightKit SetInnerCone( float in_size )
{
 // The one-argument form has its own native entry point and is passed no units argument.
 HPS_pinvoke.HPS_SpotlightKit_SetInnerCone_1 ( cptr, in_size );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the concentration amount, or how tightly to light is focussed</summary>
/// <param name="in_concentration">Sets the value of the attribute</param>
/// <defCsharp>public SpotlightKit SetConcentration( float in_concentration )</defCsharp>
/// <defJava>public SpotlightKit SetConcentration( float in_concentration )</defJava>
/// <defPython>def SetConcentration( self, in_concentration )</defPython>
/// <defxtable>SetConcentration</defxtable>
public SpotlightKit SetConcentration( float in_concentration )
{
 // Passed as given, with no clamping here.
 HPS_pinvoke.HPS_SpotlightKit_SetConcentration ( cptr, in_concentration );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Controls whether the position and target of the light are subject to any camera movements</summary>
/// <param name="in_state"><a href="Boolean.html#LOAD">PBoolean</a> On sets the attribute to true; off to false</param>
/// <defCsharp>public SpotlightKit SetCameraRelative( bool in_state )</defCsharp>
/// <defJava>public SpotlightKit SetCameraRelative( boolean in_state )</defJava>
/// <defPython>def SetCameraRelative( self, in_state )</defPython>
/// <defxtable>SetCameraRelative</defxtable>
public SpotlightKit SetCameraRelative( bool in_state )
{
 // ShowCameraRelative returns this flag in its out parameter.
 HPS_pinvoke.HPS_SpotlightKit_SetCameraRelative ( cptr, in_state );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets the priority of the light</summary>
/// <defCsharp>public SpotlightKit UnsetPriority()</defCsharp>
/// <defJava>public SpotlightKit UnsetPriority()</defJava>
/// <defPython>def UnsetPriority( self )</defPython>
/// <defxtable>UnsetPriority</defxtable>
public SpotlightKit UnsetPriority()
{
 // The matching Show method is how to confirm afterwards that the priority is no longer set.
 HPS_pinvoke.HPS_SpotlightKit_UnsetPriority ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets the position of the light so that the default position will be used</summary>
/// <defCsharp>public SpotlightKit UnsetPosition()</defCsharp>
/// <defJava>public SpotlightKit UnsetPosition()</defJava>
/// <defPython>def UnsetPosition( self )</defPython>
/// <defxtable>UnsetPosition</defxtable>
public SpotlightKit UnsetPosition()
{
 // Removes only the position and leaves the target untouched.
 HPS_pinvoke.HPS_SpotlightKit_UnsetPosition ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets the target of the light so that the default target will be used</summary>
/// <defCsharp>public SpotlightKit UnsetTarget()</defCsharp>
/// <defJava>public SpotlightKit UnsetTarget()</defJava>
/// <defPython>def UnsetTarget( self )</defPython>
/// <defxtable>UnsetTarget</defxtable>
public SpotlightKit UnsetTarget()
{
 // Removes only the target.
 HPS_pinvoke.HPS_SpotlightKit_UnsetTarget ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets any color set with this kit</summary>
/// <defCsharp>public SpotlightKit UnsetColor()</defCsharp>
/// <defJava>public SpotlightKit UnsetColor()</defJava>
/// <defPython>def UnsetColor( self )</defPython>
/// <defxtable>UnsetColor</defxtable>
public SpotlightKit UnsetColor()
{
 // Removes a color whether it was set with SetColor or with SetColorByIndex, since both go through
 // this one unset call.
 HPS_pinvoke.HPS_SpotlightKit_UnsetColor ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets the outer cone of light</summary>
/// <defCsharp>public SpotlightKit UnsetOuterCone()</defCsharp>
/// <defJava>public SpotlightKit UnsetOuterCone()</defJava>
/// <defPython>def UnsetOuterCone( self )</defPython>
/// <defxtable>UnsetOuterCone</defxtable>
public SpotlightKit UnsetOuterCone()
{
 // Clears only the outer cone, leaving any inner-cone setting in place.
 HPS_pinvoke.HPS_SpotlightKit_UnsetOuterCone ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets the inner cone of light</summary>
/// <defCsharp>public SpotlightKit UnsetInnerCone()</defCsharp>
/// <defJava>public SpotlightKit UnsetInnerCone()</defJava>
/// <defPython>def UnsetInnerCone( self )</defPython>
/// <defxtable>UnsetInnerCone</defxtable>
public SpotlightKit UnsetInnerCone()
{
 // Clears only the inner cone.
 HPS_pinvoke.HPS_SpotlightKit_UnsetInnerCone ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets any concentration setting</summary>
/// <defCsharp>public SpotlightKit UnsetConcentration()</defCsharp>
/// <defJava>public SpotlightKit UnsetConcentration()</defJava>
/// <defPython>def UnsetConcentration( self )</defPython>
/// <defxtable>UnsetConcentration</defxtable>
public SpotlightKit UnsetConcentration()
{
 // Clears the value stored by SetConcentration.
 HPS_pinvoke.HPS_SpotlightKit_UnsetConcentration ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unset camera setting</summary>
/// <defCsharp>public SpotlightKit UnsetCameraRelative()</defCsharp>
/// <defJava>public SpotlightKit UnsetCameraRelative()</defJava>
/// <defPython>def UnsetCameraRelative( self )</defPython>
/// <defxtable>UnsetCameraRelative</defxtable>
public SpotlightKit UnsetCameraRelative()
{
 // Removes the flag entirely, which differs from setting it to false: ShowCameraRelative then
 // reports that no setting exists.
 HPS_pinvoke.HPS_SpotlightKit_UnsetCameraRelative ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}
/// <summary>Unsets settings in a kit</summary>
/// <defCsharp>public SpotlightKit UnsetEverything()</defCsharp>
/// <defJava>public SpotlightKit UnsetEverything()</defJava>
/// <defPython>def UnsetEverything( self )</defPython>
/// <defxtable>UnsetEverything</defxtable>
public SpotlightKit UnsetEverything()
{
 // A single native call covers every setting, instead of chaining each Unset method above.
 HPS_pinvoke.HPS_SpotlightKit_UnsetEverything ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return this;
}
/// <summary>Gets priority of the light that controls whether it will be one of the potential lights at a given vertex or triangle</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_priority">Returns the set attribute</param>
/// <defCsharp>public bool ShowPriority( out int out_priority )</defCsharp>
/// <defJava>public boolean ShowPriority( int out_priority )</defJava>
/// <defPython>def ShowPriority( self )</defPython>
/// <defxtable>ShowPriority</defxtable>
public bool ShowPriority( out int out_priority )
{
 // The result says whether a priority is set, so check it before reading out_priority.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowPriority ( cptr, out out_priority );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the position of the light</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set since the last call to Set, false otherwise</returns>
/// <param name="out_position">Returns the set attribute</param>
/// <defCsharp>public bool ShowPosition( out Point out_position )</defCsharp>
/// <defJava>public boolean ShowPosition( Point out_position )</defJava>
/// <defPython>def ShowPosition( self )</defPython>
/// <defxtable>tkoShowPoint</defxtable>
public bool ShowPosition( out Point out_position )
{
 // Check the result before relying on out_position.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowPosition ( cptr, out out_position );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the target of the spotlight</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set since the last call to Set, false otherwise</returns>
/// <param name="out_target">Returns the set attribute</param>
/// <defCsharp>public bool ShowTarget( out Point out_target )</defCsharp>
/// <defJava>public boolean ShowTarget( Point out_target )</defJava>
/// <defPython>def ShowTarget( self )</defPython>
/// <defxtable>tkoShowPoint</defxtable>
public bool ShowTarget( out Point out_target )
{
 // A false result means no target is stored, and out_target should then be ignored.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowTarget ( cptr, out out_target );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Reveals the color settings</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_type">Value of <a href="Style.Type.html#LOAD">hoptShowStyle</a> indicates what attribute has been set</param>
/// <param name="out_rgba_color">Color returned from showing the attribute, if the attribute is a Color</param>
/// <param name="out_index">Index returned from showing the attribute, if the attribute is an Index</param>
/// <defCsharp>public bool ShowColor( out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index )</defCsharp>
/// <defJava>public boolean ShowColor( Material.Type out_type, RGBAColorout_rgba_color, float out_index )</defJava>
/// <defPython>def ShowColor( self )</defPython>
/// <defxtable>ShowColor</defxtable>
public bool ShowColor( out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index )
{
 // One native call fills all three outputs. out_type decides whether out_rgba_color or out_index
 // holds the real setting.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowColor ( cptr, out out_type, out out_rgba_color, out out_index );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the outer limit of the size of the cone</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_size">Returns the value set with this kit</param>
/// <param name="out_units">A value of Degrees returns the given units, a value of Ratio returns the value given as a ratio</param>
/// <defCsharp>public bool ShowOuterCone( out float out_size, out Spotlight.OuterConeUnits out_units )</defCsharp>
/// <defJava>public boolean ShowOuterCone( float out_size, Spotlight.OuterConeUnits out_units )</defJava>
/// <defPython>def ShowOuterCone( self )</defPython>
/// <defxtable>ShowOuterCone</defxtable>
public bool ShowOuterCone( out float out_size, out Spotlight.OuterConeUnits out_units )
{
 // A size returned with Ratio units is not a degree value, so it should not be fed to the
 // one-argument SetOuterCone.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowOuterCone ( cptr, out out_size, out out_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the inner limit of the size of the cone</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_size">Returns the value set with this kit</param>
/// <param name="out_units">A value of Degrees returns the given units, a value of Ratio returns the value given as a ratio</param>
/// <defCsharp>public bool ShowInnerCone( out float out_size, out Spotlight.InnerConeUnits out_units )</defCsharp>
/// <defJava>public boolean ShowInnerCone( float out_size, Spotlight.InnerConeUnits out_units )</defJava>
/// <defPython>def ShowInnerCone( self )</defPython>
/// <defxtable>ShowInnerCone</defxtable>
public bool ShowInnerCone( out float out_size, out Spotlight.InnerConeUnits out_units )
{
 // Uses the inner-cone units type, which is separate from the outer-cone one.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowInnerCone ( cptr, out out_size, out out_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Shows the concentration set with this kit</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_concentration">Returns the set attribute</param>
/// <defCsharp>public bool ShowConcentration( out float out_concentration )</defCsharp>
/// <defJava>public boolean ShowConcentration( float out_concentration )</defJava>
/// <defPython>def ShowConcentration( self )</defPython>
/// <defxtable>ShowConcentration</defxtable>
public bool ShowConcentration( out float out_concentration )
{
 // False means no concentration is stored in this kit.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowConcentration ( cptr, out out_concentration );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Shows whether setting controls whether the position and target of the light are subject to any camera movements</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_state"><a href="Boolean.html#LOAD">PBoolean</a> Returns On if the attribute has been set to true; off to false</param>
/// <defCsharp>public bool ShowCameraRelative( out bool out_state )</defCsharp>
/// <defJava>public boolean ShowCameraRelative( boolean out_state )</defJava>
/// <defPython>def ShowCameraRelative( self )</defPython>
/// <defxtable>ShowCameraRelative</defxtable>
public bool ShowCameraRelative( out bool out_state )
{
 // The return value says whether the flag exists, and out_state gives its value only when it does.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowCameraRelative ( cptr, out out_state );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}
/// <summary>Stores data on this object in association with the given index</summary>
/// <returns>A reference of this object so that operations can be chained together</returns> 
/// <param name="in_index">Index of the data stored on this object</param>
/// <param name="in_bytes">The number of bytes to copy from the pointer</param>
/// <param name="in_data">Pointer to some memory of at least in_bytes to copy</param>
/// <remarks>Any data previously stored on this object at the same index is released first, unsetUserData</remarks>
/// <defCsharp>public SpotlightKit SetUserData( nint in_index, ulong in_bytes, byte[] in_data )</defCsharp>
/// <defJava>public SpotlightKit SetUserData( long in_index, long in_bytes, byte[] in_data )</defJava>
/// <defPython>def SetUserData( self, in_index, in_data )</defPython>
/// <defxtable>SetUserDataD</defxtable>
public SpotlightKit SetUserData ( nint in_index, ulong in_bytes, byte[] in_data )
{
 // The unsafe block is needed to take a raw pointer to the managed array.
 unsafe {
 // Pinning stops the garbage collector from moving the array while native code reads it. The
 // pointer is valid only inside this block, and a null or empty array pins as a null pointer.
 fixed ( byte* tmp1 = in_data)
 {
 // in_bytes is passed as given and never compared with in_data.Length here. For example, a 16-byte
 // array with in_bytes 8 hands over only its first 8 bytes, and in_bytes must not exceed the
 // array's length.
 HPS_pinvoke.HPS_SpotlightKit_SetUserData_0 ( cptr, in_index, in_bytes, (IntPtr) tmp1 );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 }

 }
// Returns after the pinned block has closed, so the array can move again.
return this;

}

/// <summary>Stores data on this object in association with the given index</summary>
/// <returns>A reference of this object so that operations can be chained together</returns> 
/// <param name="in_index">Index of the data stored on this object</param>
/// <param name="in_data">Data to associate with the given index</param>
/// <remarks>Any data previously stored on this object at the same index is released first, unsetUserData</remarks>
/// <defCsharp>public SpotlightKit SetUserData( nint in_index, byte[] in_data )</defCsharp>
/// <defJava>public SpotlightKit SetUserData( long in_index, byte[] in_data )</defJava>
/// <defPython>def SetUserData( self, in_index, in_data )</defPython>
/// <defxtable>SetUserDataString</defxtable>
public SpotlightKit SetUserData ( nint in_index, byte[] in_data )
{
 unsafe {
 fixed ( byte* tmp1 = in_data)
 {
 // The length comes from the array itself, so the whole array is stored. A null in_data throws
 // NullReferenceException from Length before the native call runs.
 HPS_pinvoke.HPS_SpotlightKit_SetUserData_1 ( cptr, in_index, (IntPtr) tmp1, in_data.Length );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 }

 }
return this;

}

/// <summary>Stores data on this object in association with the given index</summary>
/// <returns>A reference of this object so that operations can be chained together</returns> 
/// <param name="in_indices">Indices of the data stored on this object</param>
/// <param name="in_data">Data to associate with the given indexes</param>
/// <remarks>Any data previously stored on this object at the same index is released first, unsetUserData.&lt;p&gt;in_data[n] is associated with in_indices[n] for n = 1 to in_indices.Length</remarks>
/// <defCsharp>public SpotlightKit SetUserData( nint[] in_indices, byte[][] in_data )</defCsharp>
/// <defJava>public SpotlightKit SetUserData( long[] in_indices, ByteArrayArray in_data )</defJava>
/// <defxtable>SetSUserDataArray</defxtable>
public SpotlightKit SetUserData ( nint[] in_indices, byte[][] in_data )
{
 // Wraps the jagged array so that native code receives all of the byte arrays through the single
 // pointer from getCPtr.
 ByteArrayArray in_data_inByteArrayArray =  new ByteArrayArray ( in_data );
 unsafe {
 // Only the index array is pinned; the byte data travels through the wrapper built above.
 fixed ( nint* tmp1 = in_indices )
 {
 // The count is in_indices.Length, and entries pair by position: indices 5 and 9 with two byte
 // arrays store the first array under 5 and the second under 9. in_data needs at least as many
 // entries as in_indices.
 HPS_pinvoke.HPS_SpotlightKit_SetUserData_2 ( cptr, (IntPtr) tmp1, in_indices.Length, in_data_inByteArrayArray.getCPtr() );
 // The wrapper is released once the native call has returned, because this method has no further
 // use for it.
 in_data_inByteArrayArray.Dispose ();
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 }

 }
return this;

}

/// <summary>Removes data from this object at the given index</summary>
/// <returns>A reference of this object so that operations can be chained together</returns>
/// <param name="in_index">Index of the data stored on this object</param>
/// <defCsharp>public SpotlightKit UnsetUserData( nint in_index  )</defCsharp>
/// <defJava>public SpotlightKit UnsetUserData( long in_index  )</defJava>
/// <defPython>def UnsetUserData( self, in_index )</defPython>
/// <defxtable>tkoUnsetUserD</defxtable>
public SpotlightKit UnsetUserData ( nint in_index )
{
 // Removes one index; other indices keep their data.
 HPS_pinvoke.HPS_SpotlightKit_UnsetUserData_0 ( cptr, in_index );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;

}

/// <summary>Removes data from this object at the given indices</summary>
/// <returns>A reference of this object so that operations can be chained together</returns> 
/// <param name="in_indices">Indices of the data stored on this object</param>
/// <defCsharp>public SpotlightKit UnsetUserData( nint[] in_indices )</defCsharp>
/// <defJava>public SpotlightKit UnsetUserData( long[] in_indices )</defJava>
/// <defxtable>tkoUnsetUserDa</defxtable>
public SpotlightKit UnsetUserData ( nint[] in_indices )
{
 unsafe {
 fixed ( nint* tmp1 = in_indices )
 {
 // This entry point takes the count before the pointer, unlike SetUserData_2. The int Length is
 // widened to ulong to match.
 HPS_pinvoke.HPS_SpotlightKit_UnsetUserData_1 ( cptr, (ulong) in_indices.Length, (IntPtr) tmp1 );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 }

 }
return this;

}

/// <summary>Removes all data from this object</summary>
/// <returns>A reference of this object so that operations can be chained together</returns>
/// <defCsharp>public SpotlightKit UnsetAllUserData(  )</defCsharp>
/// <defJava>public SpotlightKit UnsetAllUserData(  )</defJava>
/// <defPython>def UnsetAllUserData( self )</defPython>
/// <defxtable>UnsetAllUserData</defxtable>
public SpotlightKit UnsetAllUserData()
{
 // Clears every index in one native call, instead of listing them for the array overload.
 HPS_pinvoke.HPS_SpotlightKit_UnsetAllUserData ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return this;
}

/// <summary>Returns the count of associations on this Kit</summary>
/// <returns>The count of associations on this Kit</returns>
/// <defCsharp>public ulong ShowUserDataCount(  )</defCsharp>
/// <defJava>public long ShowUserDataCount(  )</defJava>
/// <defPython>def ShowUserDataCount( self )</defPython>
/// <defxtable>ShowUserDataCount</defxtable>
public ulong ShowUserDataCount()
{
 // Returns the number of index-to-data associations, which matches the length of the indices
 // ShowUserDataIndices returns.
 ulong tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowUserDataCount ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Returns the indices used on this Kit</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if any indices available</returns>
/// <param name="out_indices">A Nint array of the indices used. Out_indices will be null if no user data</param>
/// <defCsharp>public bool ShowUserDataIndices( out nint[] out_indices  )</defCsharp>
/// <defJava>public boolean ShowUserDataIndices( long[] out_indices  )</defJava>
/// <defPython>def ShowIntPtrArray( self )</defPython>
/// <defxtable>ShowUserDataIndice</defxtable>
public bool ShowUserDataIndices (out nint[] out_indices)
{
 bool tmpRetVal;
 IntPtr redirect_out_indices;
 // The native side returns its array through a raw pointer, which is received in a local before it
 // is wrapped.
 tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowUserDataIndices ( cptr, out redirect_out_indices );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 // The wrapper is created with ownership, so disposing it releases the native array after the
 // copy. It is built only after the exception check has passed.
 IntPtrArray real_out_indices = new IntPtrArray (redirect_out_indices, true);
// Copies the indices into a managed array for the caller; per the parameter note that array is
// null when there is no user data.
real_out_indices.ShowArray (out out_indices);
// The managed copy outlives the wrapper, so the wrapper is released at once.
real_out_indices.Dispose ();
 return tmpRetVal;
}

/// <summary>Returns the value of the user data stored on this object by the given index.</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if user data is available for the indicated index</returns>
/// <param name="in_index">Indicates which slot of user data to return</param>
/// <param name="out_data">A byte array if user data and matching index exists. Out_data will be null if no data exists for the given index</param>
/// <defCsharp>public bool ShowUserData( nint in_index, out byte[] out_data  )</defCsharp>
/// <defJava>public boolean ShowUserData( long in_index, byte[] out_data  )</defJava>
/// <defPython>def ShowByteArray( self, in_index )</defPython>
/// <defxtable>ShowSUserDataByIn</defxtable>
public bool ShowUserData (nint in_index, out byte[] out_data)
{
 bool tmpRetVal;
 IntPtr redirect_out_data;
 // Native code returns the bytes for in_index through a raw pointer, and the bool says whether
 // that index holds data.
 tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowUserData_0 ( cptr, in_index, out redirect_out_data );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 // An owning wrapper turns the native byte array into a managed copy and frees the native array as
 // soon as it is disposed.
 ByteArray real_out_data = new ByteArray (redirect_out_data, true);
real_out_data.ShowArray (out out_data);
// out_data is already a managed copy, so freeing the wrapper does not affect it.
real_out_data.Dispose ();
 return tmpRetVal;
}

/// <summary>Returns all user data stored on this object along with its associated index.</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if any indices and data is available.</returns>
/// <param name="out_indices">A Nint array of the indices. Out_indices will be null if there are no associations</param>
/// <param name="out_data">A byte array of user data that is associated with the corresponding index in out_indices. Out_indices and out_data have a parallel relationship. Nth index relates to Nth user data. Out_data will be null if there are no associations</param>
/// <defCsharp>public bool ShowUserData( out nint[] out_indices, out byte[][] out_data  )</defCsharp>
/// <defJava>public boolean ShowUserData( long[] out_indices, byte[][] out_data  )</defJava>
/// <defxtable>ShowUserDataIndice</defxtable>
public bool ShowUserData (out nint[] out_indices, out byte[][] out_data)
{
 bool tmpRetVal;
 IntPtr redirect_out_indices;
 IntPtr redirect_out_data;
 // One native call returns both arrays, so their order matches: the nth index belongs with the nth
 // byte array.
 tmpRetVal = HPS_pinvoke.HPS_SpotlightKit_ShowUserData_1 ( cptr, out redirect_out_indices, out redirect_out_data );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 // The indices are copied out and their native array released before the data is touched.
 IntPtrArray real_out_indices = new IntPtrArray (redirect_out_indices, true);
real_out_indices.ShowArray (out out_indices);
real_out_indices.Dispose ();

 // The data is copied into a managed jagged array in the same order as the indices, and then its
 // owning wrapper is disposed.
 ByteArrayArray real_out_data = new ByteArrayArray (redirect_out_data, true);
real_out_data.ShowArray (out out_data);
real_out_data.Dispose ();
 return tmpRetVal;
}
}
}
