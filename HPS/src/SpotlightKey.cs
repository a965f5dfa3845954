/*
 * Exposes a native spotlight that already lives in the scene, so managed code can change it in
 * place. Each public constructor starts from an empty, non-owning wrapper, asks the native side
 * for a handle and takes ownership of it through rebind. Dispose, or the finalizer, releases that
 * handle exactly once. Every other method passes cptr and its arguments to one matching
 * HPS_pinvoke entry point, then checks HPSPendingException and rethrows the recorded error, so no
 * call returns normally after a native failure. Setters return this so calls can be chained. Set,
 * Consume and Show move whole groups of settings between the key and a SpotlightKit.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>A <a href="Spotlight.html#LOAD">Spotlight</a> Key</summary>
public class SpotlightKey : GeometryKey
{
/// <summary>
/// Binds an existing native pointer without calling into native code, and cMemoryOwn decides
/// whether Dispose will later delete it. The public constructors chain here with IntPtr.Zero and
/// false, so a wrapper owns nothing until rebind runs.
/// </summary>
internal SpotlightKey(IntPtr cPtr, bool cMemoryOwn) : base ( cPtr, cMemoryOwn )
{
}
/// <summary>
/// Reached only from Dispose, and only while this wrapper still owns its handle, which keeps the
/// native spotlight key from being deleted twice through this wrapper.
/// </summary>
protected internal override void deleteCptr()
{
 HPS_pinvoke.HPS_SpotlightKey_delete ( cptr );
}
 /// <summary>
 /// The finalizer runs the same Dispose path, so a key that user code never disposed still releases
 /// its owned native object when it is collected.
 /// </summary>
 ~SpotlightKey ( )
{
 Dispose ( );
}
 public override void Dispose ( )
{
 // Locking on the instance stops two threads from both seeing a live handle and both deleting it.
 lock(this)
 {
 // A zero handle means the wrapper was built from a null argument or has already been disposed, so
 // there is nothing to release.
 if (cptr.Handle != IntPtr.Zero) {
 if (cMemOwn) {
 // Ownership is cleared before the delete, so a later Dispose that reaches this block cannot
 // delete the same native object again.
 cMemOwn = false;
 deleteCptr ();
 }
 // Resetting the handle to zero makes every later Dispose skip the release block entirely.
 cptr = new HandleRef ( null, IntPtr.Zero );
 }
 // With the native object gone the finalizer has no work left, so the object is taken off the
 // finalization queue before GeometryKey runs its own cleanup.
 GC.SuppressFinalize(this);
 base.Dispose ( );
 }
}
public SpotlightKey() : this ( IntPtr.Zero, false )
{
 // The native side creates a new spotlight key, and rebind with true makes this wrapper
 // responsible for deleting it.
 IntPtr tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_SpotlightKey_0 ( );
 rebind ( tmpRetVal, true );
 // Native failures are recorded instead of thrown across the boundary, so this check is how a
 // failed construction reaches the caller as a managed exception.
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

public SpotlightKey(Key in_that) : this ( IntPtr.Zero, false )
{
 // A null key produces a wrapper whose handle stays IntPtr.Zero and owns nothing, not an
 // exception; Dispose on such a wrapper does nothing.
 if (in_that == (Key) null)
 return;
 // getCPtr with false only lends in_that's handle for this call. The pointer the native side
 // returns is then owned by this wrapper.
 IntPtr tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_SpotlightKey_1 ( Object.getCPtr ( in_that, false ) );
 rebind ( tmpRetVal, true );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

public SpotlightKey(SpotlightKey in_that) : this ( IntPtr.Zero, false )
{
 // Both sides are cast to Key so that the null test uses Key's comparison. A null argument leaves
 // the wrapper empty, the same as in the Key overload.
 if ((Key) in_that == (Key) null)
 return;
 // Mirrors the Key overload but uses a separate native entry point that takes a spotlight key
 // directly.
 IntPtr tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_SpotlightKey_2 ( Object.getCPtr ( in_that, false ) );
 rebind ( tmpRetVal, true );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}
public override Type ObjectType()
{
 // Asks the native object which type it is, which can differ from the managed class this wrapper
 // was created as.
 Type tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ObjectType ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}
/// <summary>Copies attribute settings from the given <a href="SpotlightKit.html#LOAD">Spotlight Kit</a></summary>
/// <param name="in_kit">Any settings found in the kit are consumed and unset from the kit</param>
/// <remarks>Settings in the given kit replace existing attribute values in the Key</remarks>
/// <defCsharp>public void Consume( SpotlightKit in_kit )</defCsharp>
/// <defJava>public void Consume( SpotlightKit in_kit )</defJava>
/// <defPython>def Consume( self, in_kit )</defPython>
/// <defxtable>Consume</defxtable>
public void Consume( SpotlightKit in_kit)
{
 // Moves the kit's settings onto the live spotlight. The parameter note says the kit is left with
 // those settings unset, so a kit must be filled again before it is consumed a second time.
 HPS_pinvoke.HPS_SpotlightKey_Consume ( cptr, Object.getCPtr ( in_kit, false ) );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
}

/// <summary>Copies attribute settings from the given <a href="SpotlightKit.html#LOAD">Spotlight Kit</a></summary>
/// <param name="in_kit">Any settings found in the kit</param>
/// <remarks>Settings in the given kit replace existing attribute values in the Key</remarks>
/// <defCsharp>public void Set( SpotlightKit in_kit )</defCsharp>
/// <defJava>public void Set( SpotlightKit in_kit )</defJava>
/// <defPython>def Set( self, in_kit )</defPython>
/// <defxtable>Set</defxtable>
public void Set( SpotlightKit in_kit)
{
 // Copies from the kit without the unsetting step that Consume documents, so one prepared kit can
 // be applied to several keys in turn.
 HPS_pinvoke.HPS_SpotlightKey_Set ( cptr, Object.getCPtr ( in_kit, false ) );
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
 // A fresh kit is created on every call, so the result never shares state with a kit the caller
 // already holds. The caller must dispose it.
 out_kit = new SpotlightKit();
 // The native side fills the new kit with the spotlight's current attribute values.
 HPS_pinvoke.HPS_SpotlightKey_Show ( cptr, Object.getCPtr ( out_kit, false ) );
if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
// If the native object behind out_kit reports a type other than the wrapper's own Type(),
// castObject replaces out_kit with a wrapper of the matching class.
if (!(out_kit.Type() == out_kit.ObjectType()))
 out_kit = (SpotlightKit) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
}

/// <summary>Sets the position of the light</summary>
/// <param name="in_position">Sets the position attribute of the light to the given <a href="Point.html#LOAD">Point</a></param>
/// <defCsharp>public SpotlightKey SetPosition( Point in_position )</defCsharp>
/// <defJava>public SpotlightKey SetPosition( Point in_position )</defJava>
/// <defPython>def SetPosition( self, in_position )</defPython>
/// <defxtable>SetPosition</defxtable>
public SpotlightKey SetPosition( Point in_position )
{
 HPS_pinvoke.HPS_SpotlightKey_SetPosition ( cptr, ref in_position );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
// Returning the key lets one statement chain several setters, for example
// SetPosition(p).SetTarget(t).SetConcentration(c).
return this;
 
}

/// <summary>Sets the target of the spotlight</summary>
/// <param name="in_target">Sets the target attribute of the light to the given <a href="Point.html#LOAD">Point</a></param>
/// <defCsharp>public SpotlightKey SetTarget( Point in_target )</defCsharp>
/// <defJava>public SpotlightKey SetTarget( Point in_target )</defJava>
/// <defPython>def SetTarget( self, in_target )</defPython>
/// <defxtable>SetTarget</defxtable>
public SpotlightKey SetTarget( Point in_target )
{
 // The target is a separate attribute from the position, and each has its own native entry point,
 // so the two may be set in either order.
 HPS_pinvoke.HPS_SpotlightKey_SetTarget ( cptr, ref in_target );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the color of nearby geometry, either red, green, blue, or alpha.  Any component which is less than zero will leave that component unchanged.</summary>
/// <param name="in_rgba_color">Sets the color of the key</param>
/// <defCsharp>public SpotlightKey SetColor( RGBAColor in_rgba_color )</defCsharp>
/// <defJava>public SpotlightKey SetColor( RGBAColor in_rgba_color )</defJava>
/// <defPython>def SetColor( self, in_rgba_color )</defPython>
/// <defxtable>SetColor</defxtable>
public SpotlightKey SetColor( RGBAColor in_rgba_color )
{
 // Following the summary's rule, a color with red 1, green -1, blue 0 and alpha 1 would change
 // red, blue and alpha and keep the current green.
 HPS_pinvoke.HPS_SpotlightKey_SetColor ( cptr, ref in_rgba_color );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the color of nearby geometry to a color from the segment's style</summary>
/// <param name="in_index">Value of the index that represents the value of the style to use as this segment's color.</param>
/// <remarks>Styles are stored as a list of colors.  The indexes are zero-based.  The number of indices will be determined by the number of entries in the list. If the index is less than 0.0, or greater than the number of indices, then no color is set.  If the index is non-integer, then interpolation between two indices is performed</remarks>
/// <defCsharp>public SpotlightKey SetColorByIndex( float in_index )</defCsharp>
/// <defJava>public SpotlightKey SetColorByIndex( float in_index )</defJava>
/// <defPython>def SetColorByIndex( self, in_index )</defPython>
/// <defxtable>SetColorByIndex</defxtable>
public SpotlightKey SetColorByIndex( float in_index )
{
 // Following the remarks, with a style of four colors an index of 2.25 would lie a quarter of the
 // way from entry 2 to entry 3, and -1 would set nothing.
 HPS_pinvoke.HPS_SpotlightKey_SetColorByIndex ( cptr, in_index );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the outer limit of the cone of light</summary>
/// <param name="in_size">Sets the value of the attribute</param>
/// <param name="in_units">A value of Degrees sets the given units, a value of Ratio sets the value given as a ratio</param>
/// <defCsharp>public SpotlightKey SetOuterCone( float in_size, Spotlight.OuterConeUnits in_units )</defCsharp>
/// <defJava>public SpotlightKey SetOuterCone( float in_size, Spotlight.OuterConeUnits in_units )</defJava>
/// <defPython>def SetOuterCone( self, in_size, in_units )</defPython>
/// <defxtable>SetOuterCone</defxtable>
public SpotlightKey SetOuterCone( float in_size,  Spotlight.OuterConeUnits in_units )
{
 // in_size is passed without any range check, so zero or negative values reach the native side
 // unchanged. in_units decides how that number is read.
 HPS_pinvoke.HPS_SpotlightKey_SetOuterCone_0 ( cptr, in_size, in_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the outer limit of the cone of light in degrees</summary>
/// <param name="in_size">Sets the value of the outer cone attribute</param>
/// <defCsharp>public SpotlightKey SetOuterCone( float in_size )</defCsharp>
/// <defJava>public SpotlightKey SetOuterCone( float in_size )</defJava>
/// <defPython>def SetOuterCone( self, in_size )</defPython>
/// <defxtable>SetOuterCone</defxtable>
public SpotlightKey SetOuterCone( float in_size )
{
 // Uses a separate native entry point with no units argument; the summary gives degrees as its
 // unit.
 HPS_pinvoke.HPS_SpotlightKey_SetOuterCone_1 ( cptr, in_size );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the inner limit of the cone of light</summary>
/// <param name="in_size">Sets the value of the attribute</param>
/// <param name="in_units">A value of Degrees sets the given units, a value of Ratio sets the value given as a ratio</param>
/// <remarks>The inner cone must be smaller than the outer cone, or a default value of 90% of the outer cone will be set as the inner cone.  Both cone settings are in degrees</remarks>
/// <defCsharp>public SpotlightKey SetInnerCone( float in_size, Spotlight.InnerConeUnits in_units )</defCsharp>
/// <defJava>public SpotlightKey SetInnerCone( float in_size, Spotlight.InnerConeUnits in_units )</defJava>
/// <defPython>def SetInnerCone( self, in_size, in_units )</defPython>
/// <defxtable>SetInnerCone</defxtable>
public SpotlightKey SetInnerCone( float in_size,  Spotlight.InnerConeUnits in_units )
{
 // Nothing in managed code compares in_size with the outer cone. The rule in the remarks is
 // applied outside this wrapper.
 HPS_pinvoke.HPS_SpotlightKey_SetInnerCone_0 ( cptr, in_size, in_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the inner limit of the cone of light in degrees</summary>
/// <param name="in_size">Sets the value of the inner cone attribute</param>
/// <remarks>The inner cone must be smaller than the outer cone, or a default value of 90% of the outer cone will be set as the inner cone.  Both cone settings are in degrees</remarks>
/// <defCsharp>public SpotlightKey SetInnerCone( float in_size )</defCsharp>
/// <defJava>public SpotlightKey SetInnerCone( float in_size )</defJava>
/// <defPython>def SetInnerCone( self, in_size )</defPython>
/// <defxtable>SetInnerCone</defxtable>
public SpotlightKey SetInnerCone( float in_size )
{
 // The one-argument form uses its own native entry point and, like SetOuterCone, has no units
 // argument.
 HPS_pinvoke.HPS_SpotlightKey_SetInnerCone_1 ( cptr, in_size );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Sets the concentration amount, or how tightly to light is focussed</summary>
/// <param name="in_concentration">Sets the value of the attribute</param>
/// <defCsharp>public SpotlightKey SetConcentration( float in_concentration )</defCsharp>
/// <defJava>public SpotlightKey SetConcentration( float in_concentration )</defJava>
/// <defPython>def SetConcentration( self, in_concentration )</defPython>
/// <defxtable>SetConcentration</defxtable>
public SpotlightKey SetConcentration( float in_concentration )
{
 // The value goes to the native side as given, with no clamping or unit conversion in this
 // wrapper.
 HPS_pinvoke.HPS_SpotlightKey_SetConcentration ( cptr, in_concentration );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Controls whether the position and target of the light are subject to any camera movements</summary>
/// <param name="in_state"><a href="Boolean.html#LOAD">PBoolean</a> On sets the attribute to true; off to false</param>
/// <defCsharp>public SpotlightKey SetCameraRelative( bool in_state )</defCsharp>
/// <defJava>public SpotlightKey SetCameraRelative( boolean in_state )</defJava>
/// <defPython>def SetCameraRelative( self, in_state )</defPython>
/// <defxtable>SetCameraRelative</defxtable>
public SpotlightKey SetCameraRelative( bool in_state )
{
 // ShowCameraRelative reads back the same flag passed here.
 HPS_pinvoke.HPS_SpotlightKey_SetCameraRelative ( cptr, in_state );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}

/// <summary>Unsets any color set with this key</summary>
/// <defCsharp>public SpotlightKey UnsetColor()</defCsharp>
/// <defJava>public SpotlightKey UnsetColor()</defJava>
/// <defPython>def UnsetColor( self )</defPython>
/// <defxtable>UnsetColor</defxtable>
public SpotlightKey UnsetColor()
{
 // Color is the only attribute in this class that has an unset method; the other attributes have
 // only setters and Show methods here.
 HPS_pinvoke.HPS_SpotlightKey_UnsetColor ( cptr );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
return this;
 
}
/// <summary>Gets the position set with this key</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_position">Returns the position</param>
/// <defCsharp>public bool ShowPosition( out Point out_position )</defCsharp>
/// <defJava>public boolean ShowPosition( Point out_position )</defJava>
/// <defPython>def ShowPosition( self )</defPython>
/// <defxtable>tkoShowPoint</defxtable>
public bool ShowPosition( out Point out_position )
{
 // The result says whether a position is set, so check it before relying on out_position.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowPosition ( cptr, out out_position );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Gets the target of the spotlight</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_target">Returns target</param>
/// <defCsharp>public bool ShowTarget( out Point out_target )</defCsharp>
/// <defJava>public boolean ShowTarget( Point out_target )</defJava>
/// <defPython>def ShowTarget( self )</defPython>
/// <defxtable>tkoShowPoint</defxtable>
public bool ShowTarget( out Point out_target )
{
 // Follows ShowPosition: a false result means no target is set, and out_target should then be
 // ignored.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowTarget ( cptr, out out_target );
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
 // One native call fills all three outputs. out_type tells whether the setting came from SetColor,
 // with out_rgba_color meaningful, or from SetColorByIndex, with out_index meaningful.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowColor ( cptr, out out_type, out out_rgba_color, out out_index );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Returns the outer limit of the size of the cone</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_size">Returns the value set with this key</param>
/// <param name="out_units">A value of Degrees returns the given units, a value of Ratio returns the value given as a ratio</param>
/// <defCsharp>public bool ShowOuterCone( out float out_size, out Spotlight.OuterConeUnits out_units )</defCsharp>
/// <defJava>public boolean ShowOuterCone( float out_size, Spotlight.OuterConeUnits out_units )</defJava>
/// <defPython>def ShowOuterCone( self )</defPython>
/// <defxtable>ShowOuterCone</defxtable>
public bool ShowOuterCone( out float out_size, out Spotlight.OuterConeUnits out_units )
{
 // Read out_size together with out_units. A size returned with Ratio is not a degree value, so it
 // should not be passed to the one-argument SetOuterCone.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowOuterCone ( cptr, out out_size, out out_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Returns the inner limit of the size of the cone</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_size">Returns the value set with this key</param>
/// <param name="out_units">A value of Degrees returns the given units, a value of Ratio returns the value given as a ratio</param>
/// <defCsharp>public bool ShowInnerCone( out float out_size, out Spotlight.InnerConeUnits out_units )</defCsharp>
/// <defJava>public boolean ShowInnerCone( float out_size, Spotlight.InnerConeUnits out_units )</defJava>
/// <defPython>def ShowInnerCone( self )</defPython>
/// <defxtable>ShowInnerCone</defxtable>
public bool ShowInnerCone( out float out_size, out Spotlight.InnerConeUnits out_units )
{
 // Same pattern as ShowOuterCone, but with the inner-cone units type, so the two unit values are
 // not interchangeable.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowInnerCone ( cptr, out out_size, out out_units );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}

/// <summary>Shows the concentration set with this key</summary>
/// <returns><a href="Boolean.html#LOAD">PBoolean</a> True if the attribute has been set, false otherwise</returns>
/// <param name="out_concentration">Returns the set attribute</param>
/// <defCsharp>public bool ShowConcentration( out float out_concentration )</defCsharp>
/// <defJava>public boolean ShowConcentration( float out_concentration )</defJava>
/// <defPython>def ShowConcentration( self )</defPython>
/// <defxtable>ShowConcentration</defxtable>
public bool ShowConcentration( out float out_concentration )
{
 // Reads back the value stored by SetConcentration; false means no concentration is set on this
 // key.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowConcentration ( cptr, out out_concentration );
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
 // There are two booleans here. True with out_state false means camera-relative is explicitly off;
 // a false result means no setting was found at all.
 bool tmpRetVal = HPS_pinvoke.HPS_SpotlightKey_ShowCameraRelative ( cptr, out out_state );
 if (HPS_pinvoke.HPSPendingException.Pending)
 throw HPS_pinvoke.HPSPendingException.Get();
 return tmpRetVal;
}
}
}
