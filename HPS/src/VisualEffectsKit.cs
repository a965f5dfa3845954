/*
 * Wraps a native visual-effects settings object behind a managed handle and forwards every
 * operation to it through P/Invoke. Construction gets a native pointer and binds it with
 * ownership, and Dispose or the finalizer releases it at most once, and only if this wrapper owns
 * it. Every setter, unsetter and query follows the same path: call the native entry point with the
 * handle, throw any exception the native side left pending, then return either this for chaining
 * or the native result. Queries that fill another kit first create a fresh wrapper, then may swap
 * it for a more specific one. Equality is decided by native code, while hashing mixes the kit's
 * type.
 */
using System;
using System.Runtime.InteropServices;


namespace HPS
{
#pragma warning disable 1591

    /// <summary>
    /// Keeps no settings of its own on the managed side: the inherited cptr handle points at the
    /// native object, and cMemOwn records whether this wrapper must free it, so every read and
    /// write goes through native calls.
    /// </summary>
    public class VisualEffectsKit : Kit
    {
        /// <summary>
        /// Binds an existing native pointer as given; passing true for cMemoryOwn makes this
        /// wrapper responsible for deleting it in Dispose, false leaves deletion to someone else.
        /// </summary>
        internal VisualEffectsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        { }

        /// <summary>
        /// Frees the native object behind cptr. Dispose reaches this only while cMemOwn is set, and
        /// it clears that flag first.
        /// </summary>
        protected internal override void deleteCptr()
        { HPS_pinvoke.HPS_VisualEffectsKit_delete(cptr); }


        /// <summary>
        /// Runs when a wrapper is collected without an explicit Dispose, so an owned native object
        /// is still released through the same path.
        /// </summary>
        ~VisualEffectsKit()
        { this.Dispose(); }

        public override void Dispose()
        {
            // Locking on the instance makes concurrent Dispose calls take turns, so two threads
            // cannot both see a live handle and delete the same native object.
            lock (this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Ownership is cleared before deleting, so any later Dispose, including
                        // one reached again during deleteCptr, finds nothing left to free.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // Zeroing the handle makes later Dispose calls skip the native work. A wrapper
                    // that never owned its pointer is only detached here, without freeing
                    // anything.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                // Once the handle is released the finalizer has nothing left to do. base.Dispose
                // runs on every call, even when the handle was already zero.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Chains to the binding constructor with a zero, non-owning handle, then asks the native
        /// side for a new settings object and takes ownership of it.
        /// </summary>
        public VisualEffectsKit() : this(IntPtr.Zero, false)
        { 
            IntPtr ptr = HPS_pinvoke.HPS_VisualEffectsKit_VisualEffectsKit_0();

            // rebind runs before the pending-exception check, so the wrapper already owns whatever
            // pointer came back when the exception is thrown. If that pointer is zero, Dispose
            // later skips deletion.
            rebind(ptr,true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        /// <summary>
        /// Builds a new native object from another kit's settings. A null argument is not an error:
        /// the constructor returns early and keeps the zero, non-owning handle from the chained
        /// constructor.
        /// </summary>
        public  VisualEffectsKit(VisualEffectsKit in_kit) : this(IntPtr.Zero, false)
        {
            if (in_kit == null)
              return;
            // The copy is made natively from in_kit's handle, and the new pointer is owned by this
            // wrapper, not shared with in_kit.
            IntPtr ptr = HPS_pinvoke.HPS_VisualEffectsKit_VisualEffectsKit_1(HPS.Object.getCPtr(in_kit, false));

            rebind(ptr,true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

/// <summary>
/// Casts the native type code straight to the Type enum. Show and ShowSimpleReflectionVisibility
/// compare this value with Type() to decide whether a cast is needed.
/// </summary>
public override  Type ObjectType()
        { 
            Type result = (Type)HPS_pinvoke.HPS_VisualEffectsKit_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }

        /// <summary>
        /// Wraps the native default settings in a new owning wrapper. Because it is declared new,
        /// it hides Kit.GetDefault and is chosen only when called through the VisualEffectsKit
        /// type.
        /// </summary>
        public new static VisualEffectsKit GetDefault()
        {
            VisualEffectsKit result = new VisualEffectsKit(HPS_pinvoke.HPS_VisualEffectsKit_GetDefault(), true);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }

        /// <summary>
        /// Overwrites this kit's native settings with those of in_kit. Because it is declared new
        /// rather than override, a call through a Kit reference reaches the base Set instead.
        /// </summary>
        public new void Set(VisualEffectsKit in_kit)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_Set(cptr, HPS.Object.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return;
        }

        public void Show(out VisualEffectsKit out_kit)
        {
            // The receiving kit is created first so native code has a valid object to write into.
            // Whatever the caller's variable held before is replaced.
            out_kit = new VisualEffectsKit();
            HPS_pinvoke.HPS_VisualEffectsKit_Show(cptr, HPS.Object.getCPtr(out_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            // When the wrapper's reported Type differs from its ObjectType, the plain wrapper is
            // replaced by the object castObject returns, cast back to VisualEffectsKit.
            if (out_kit.Type() != out_kit.ObjectType())
              out_kit = (VisualEffectsKit)hps.HPSInternalTypeCast.castObject(out_kit) ;
        }

        /// <summary>
        /// Asks the native object whether it holds no settings. This is the same native check that
        /// the Kit base exposes, reached here through the override.
        /// </summary>
        public override bool Empty()
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_Empty(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }

        /// <summary>
        /// Rejects null and objects of other types, then calls the typed Equals. Because lhs is
        /// declared as VisualEffectsKit, that call binds to the native comparison and not back to
        /// this override.
        /// </summary>
        public override  bool Equals(object obj)
        {
            if (obj == null) 
                return  false; 
            VisualEffectsKit lhs = obj as VisualEffectsKit; 
            if ((object) lhs == null ) 
                return  false; 
            return  Equals(lhs); ;
        }

        public static bool operator ==(VisualEffectsKit a, VisualEffectsKit b) 
        { 		
            // The casts to object force a reference comparison. Without them this line would call
            // the operator again and recurse. The same instance, or two nulls, count as equal
            // here.
            if((object) a ==  (object) b )
                 return true; 
            // If exactly one side is null the kits are unequal. Otherwise the native comparison
            // decides.
            if((object) a == null ||(object) b == null)
                return  false; 
            return a.Equals(b); 
        }

        public static bool operator !=(VisualEffectsKit a, VisualEffectsKit b) 
        { 
            // Defined as the negation of ==, so the two operators always agree, including when
            // either side is null.
            return !(a == b); 
        }

        /// <summary>
        /// Mixes the bits of the ObjectType() hash with shifts, XORs and a multiply. The result
        /// depends only on ObjectType(), never on the settings themselves.
        /// </summary>
        public override  int GetHashCode()
        {
            int key = ObjectType().GetHashCode();
            // Worked example for a starting hash of 0: this step gives 61, the next gives 61 + 488
            // = 549, and the one after gives 549 ^ 34 = 519, before the multiply.
            key = key ^ 61 ^ (key >> 16);
            key = key + (key << 3);
            key = key ^ (key >> 4);
            // Under C#'s default unchecked arithmetic the product wraps modulo 2^32 instead of
            // throwing. Right shifts on the negative values this produces are arithmetic and copy
            // the sign bit.
            key = key * 668265261;
            key = key ^ (key >> 15);
            return key;
        }

        /// <summary>
        /// Hands the comparison to native code. The == operator adds only the reference and null
        /// shortcuts before reaching this method.
        /// </summary>
        public bool Equals(VisualEffectsKit in_kit)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_Equals(cptr, HPS.Object.getCPtr(in_kit, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }

        /// <summary>
        /// Like every setter below, it returns this so calls can be chained, and it checks for a
        /// pending native exception before returning, so a failed call stops the chain instead of
        /// continuing quietly.
        /// </summary>
        public VisualEffectsKit SetPostProcessEffectsEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetPostProcessEffectsEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// The ambient occlusion, bloom, depth of field, silhouette edge and eye-dome lighting
        /// switches each map to their own native call and can be set independently of one another.
        /// </summary>
        public VisualEffectsKit SetAmbientOcclusionEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetAmbientOcclusionEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetBloomEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetBloomEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetDepthOfFieldEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetDepthOfFieldEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSilhouetteEdgesEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSilhouetteEdgesEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetEyeDomeLightingEnabled(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetEyeDomeLightingEnabled(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Sets the flag and the back color in one native call. in_color is passed by reference to
        /// the method's own copy, so the caller's color variable is never modified.
        /// </summary>
        public VisualEffectsKit SetEyeDomeLightingBackColor(bool in_state, RGBColor in_color)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetEyeDomeLightingBackColor_0_0(cptr, in_state, ref in_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Omits the color, so the color used for this overload is chosen by the native entry
        /// point, not by this wrapper.
        /// </summary>
        public VisualEffectsKit SetEyeDomeLightingBackColor(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetEyeDomeLightingBackColor_0_1(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Takes only a color and no state flag, and it calls a different native entry point from
        /// the two-argument form.
        /// </summary>
        public VisualEffectsKit SetEyeDomeLightingBackColor( RGBColor in_color)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetEyeDomeLightingBackColor_1(cptr, ref in_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Text, line and screen anti-aliasing each have an independent setter, unsetter and query,
        /// and each is a single native call.
        /// </summary>
        public VisualEffectsKit SetTextAntiAliasing(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetTextAntiAliasing(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetLinesAntiAliasing(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetLinesAntiAliasing(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetScreenAntiAliasing(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetScreenAntiAliasing(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Full form of the shadow-map settings. The overloads that follow drop trailing arguments
        /// one at a time and each calls a separate native entry point, so the values used for
        /// omitted arguments come from the native side.
        /// </summary>
        public VisualEffectsKit SetShadowMaps(bool in_state, uint in_samples, uint in_resolution,  bool in_view_dependent,  bool in_jitter)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_0_0(cptr, in_state, in_samples, in_resolution, in_view_dependent, in_jitter);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Same as the full form but without the jitter argument.
        /// </summary>
        public VisualEffectsKit SetShadowMaps(bool in_state, uint in_samples, uint in_resolution,  bool in_view_dependent)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_0_1(cptr, in_state, in_samples, in_resolution, in_view_dependent);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Passes only the state, sample count and resolution.
        /// </summary>
        public VisualEffectsKit SetShadowMaps(bool in_state, uint in_samples, uint in_resolution)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_0_2(cptr, in_state, in_samples, in_resolution);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetShadowMaps(bool in_state, uint in_samples)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_0_3(cptr, in_state, in_samples);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Passes only the state. Samples, resolution, view dependence and jitter are left to the
        /// native overload.
        /// </summary>
        public VisualEffectsKit SetShadowMaps(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_0_4(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Sets every shadow-map parameter except the on/off state, which this overload does not
        /// pass.
        /// </summary>
        public VisualEffectsKit SetShadowMaps(uint in_samples, uint in_resolution,  bool in_view_dependent,  bool in_jitter)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetShadowMaps_1(cptr, in_samples, in_resolution, in_view_dependent, in_jitter);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Full form of the simple-shadow settings: state, resolution, blurring and the
        /// transparency flag, in that order. Each shorter overload below drops the last remaining
        /// argument.
        /// </summary>
        public VisualEffectsKit SetSimpleShadow(bool in_state, uint in_resolution, uint in_blurring,  bool in_ignore_transparency)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadow_0_0(cptr, in_state, in_resolution, in_blurring, in_ignore_transparency);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleShadow(bool in_state, uint in_resolution, uint in_blurring)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadow_0_1(cptr, in_state, in_resolution, in_blurring);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleShadow(bool in_state, uint in_resolution)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadow_0_2(cptr, in_state, in_resolution);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleShadow(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadow_0_3(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Sets resolution, blurring and transparency handling without passing a state flag.
        /// </summary>
        public VisualEffectsKit SetSimpleShadow(uint in_resolution, uint in_blurring,  bool in_ignore_transparency)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadow_1(cptr, in_resolution, in_blurring, in_ignore_transparency);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// The plane is passed by reference to the method's own copy, so the native call cannot
        /// change the caller's plane.
        /// </summary>
        public VisualEffectsKit SetSimpleShadowPlane(Plane in_projected_onto)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowPlane_0(cptr, ref in_projected_onto);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// The overload with no arguments calls its own native entry point instead of passing a
        /// default plane from here.
        /// </summary>
        public VisualEffectsKit SetSimpleShadowPlane()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowPlane_1(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Like the plane setter, the direction is passed by reference to a local copy, so the
        /// caller's vector stays unchanged.
        /// </summary>
        public VisualEffectsKit SetSimpleShadowLightDirection(Vector in_direction)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowLightDirection_0(cptr, ref in_direction);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleShadowLightDirection()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowLightDirection_1(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Takes an RGBA color, unlike the RGB back color used for eye-dome lighting, so a shadow
        /// color can carry alpha.
        /// </summary>
        public VisualEffectsKit SetSimpleShadowColor(RGBAColor in_color)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowColor_0(cptr, ref in_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleShadowColor()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleShadowColor_1(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Full form of the reflection settings: state, opacity, blurring, fading, and the near and
        /// far attenuation distances, in that order. Each shorter overload below drops the last
        /// remaining argument.
        /// </summary>
        public VisualEffectsKit SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance, float in_attenuation_far_distance)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_0(cptr, in_state, in_opacity, in_blurring, in_fading, in_attenuation_near_distance, in_attenuation_far_distance);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_1(cptr, in_state, in_opacity, in_blurring, in_fading, in_attenuation_near_distance);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_2(cptr, in_state, in_opacity, in_blurring, in_fading);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_3(cptr, in_state, in_opacity, in_blurring);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Passes only the state and opacity. Blurring, fading and both attenuation distances are
        /// left to the native overload.
        /// </summary>
        public VisualEffectsKit SetSimpleReflection(bool in_state, float in_opacity)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_4(cptr, in_state, in_opacity);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleReflection(bool in_state)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_0_5(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Takes the same parameters as the full form, minus the state flag.
        /// </summary>
        public VisualEffectsKit SetSimpleReflection(float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance, float in_attenuation_far_distance)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflection_1(cptr, in_opacity, in_blurring, in_fading, in_attenuation_near_distance, in_attenuation_far_distance);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Works the same way as the shadow plane setter, but it stores a separate reflection
        /// plane.
        /// </summary>
        public VisualEffectsKit SetSimpleReflectionPlane(Plane in_projected_onto)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflectionPlane_0(cptr, ref in_projected_onto);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit SetSimpleReflectionPlane()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflectionPlane_1(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Passes the visibility kit by its native handle, not by value, to choose which geometry
        /// types are reflected.
        /// </summary>
        public VisualEffectsKit SetSimpleReflectionVisibility(VisibilityKit in_reflected_types)
        {
            HPS_pinvoke.HPS_VisualEffectsKit_SetSimpleReflectionVisibility(cptr, HPS.Object.getCPtr(in_reflected_types, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }


        /// <summary>
        /// Each Unset method removes one setting through its own native call and returns this, so
        /// it can be chained with setters.
        /// </summary>
        public VisualEffectsKit UnsetPostProcessEffectsEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetPostProcessEffectsEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetAmbientOcclusionEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetAmbientOcclusionEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSilhouetteEdgesEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSilhouetteEdgesEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetDepthOfFieldEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetDepthOfFieldEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetBloomEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetBloomEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetEyeDomeLightingEnabled()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetEyeDomeLightingEnabled(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// The back color is unset separately from UnsetEyeDomeLightingEnabled, so clearing one
        /// leaves the other as it was.
        /// </summary>
        public VisualEffectsKit UnsetEyeDomeLightingBackColor()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetEyeDomeLightingBackColor(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetTextAntiAliasing()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetTextAntiAliasing(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetLinesAntiAliasing()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetLinesAntiAliasing(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetScreenAntiAliasing()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetScreenAntiAliasing(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Clears the shadow-map settings as a group. This class has no unsetter for a single
        /// shadow-map parameter.
        /// </summary>
        public VisualEffectsKit UnsetShadowMaps()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetShadowMaps(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleShadow()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleShadow(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// The simple-shadow plane, light direction and color each have their own unsetter,
        /// separate from UnsetSimpleShadow.
        /// </summary>
        public VisualEffectsKit UnsetSimpleShadowPlane()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleShadowPlane(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleShadowLightDirection()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleShadowLightDirection(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleShadowColor()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleShadowColor(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleReflection()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleReflection(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleReflectionPlane()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleReflectionPlane(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        public VisualEffectsKit UnsetSimpleReflectionVisibility()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetSimpleReflectionVisibility(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Declared new, hiding Kit.UnsetEverything so that a chain on a VisualEffectsKit keeps its
        /// type. Through a Kit reference, the base method runs instead.
        /// </summary>
        public new VisualEffectsKit UnsetEverything()
        {
            HPS_pinvoke.HPS_VisualEffectsKit_UnsetEverything(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  this;
        }

        /// <summary>
        /// Each Show query returns the native call's bool and gets its values back through out
        /// parameters marshalled from native code. The managed side does not check either one.
        /// </summary>
        public bool ShowPostProcessEffectsEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowPostProcessEffectsEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowAmbientOcclusionEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowAmbientOcclusionEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowSilhouetteEdgesEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSilhouetteEdgesEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowDepthOfFieldEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowDepthOfFieldEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowBloomEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowBloomEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowEyeDomeLightingEnabled(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowEyeDomeLightingEnabled(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        /// <summary>
        /// Returns the state and the color together from one native call, mirroring the
        /// two-argument setter.
        /// </summary>
        public bool ShowEyeDomeLightingBackColor(out bool out_state, out RGBColor out_color)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowEyeDomeLightingBackColor(cptr, out out_state, out out_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowTextAntiAliasing(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowTextAntiAliasing(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowLinesAntiAliasing(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowLinesAntiAliasing(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowScreenAntiAliasing(out bool out_state)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowScreenAntiAliasing(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        /// <summary>
        /// Reads all five shadow-map values in the same order that the full SetShadowMaps overload
        /// takes them.
        /// </summary>
        public bool ShowShadowMaps(out bool out_state, out uint out_samples, out uint out_resolution, out bool out_view_dependent, out bool out_jitter)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowShadowMaps(cptr, out out_state, out out_samples, out out_resolution, out out_view_dependent, out out_jitter);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        /// <summary>
        /// Reads the four simple-shadow values in the same order as the full SetSimpleShadow
        /// overload.
        /// </summary>
        public bool ShowSimpleShadow(out bool out_state, out uint out_resolution, out uint out_blurring, out bool out_ignore_transparency)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleShadow(cptr, out out_state, out out_resolution, out out_blurring, out out_ignore_transparency);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowSimpleShadowPlane(out Plane out_projected_onto)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleShadowPlane(cptr, out out_projected_onto);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowSimpleShadowLightDirection(out Vector out_direction)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleShadowLightDirection(cptr, out out_direction);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowSimpleShadowColor(out RGBAColor out_color)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleShadowColor(cptr, out out_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        /// <summary>
        /// Returns all six reflection values, in the order of the full SetSimpleReflection
        /// overload.
        /// </summary>
        public bool ShowSimpleReflection(out bool out_state, out float out_opacity, out uint out_blurring, out bool out_fading, out float out_attenuation_near_distance, out float out_attenuation_far_distance)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleReflection(cptr, out out_state, out out_opacity, out out_blurring, out out_fading, out out_attenuation_near_distance, out out_attenuation_far_distance);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        public bool ShowSimpleReflectionPlane(out Plane out_projected_onto)
        {
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleReflectionPlane(cptr, out out_projected_onto);
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            return  result;
        }


        /// <summary>
        /// Unlike the value queries, this one must receive a kit. It creates a VisibilityKit for
        /// native code to fill, applies the same type check as Show, then returns the native bool.
        /// </summary>
        public bool ShowSimpleReflectionVisibility(out VisibilityKit out_reflected_types)
        {
            // The out variable is always set to a newly created wrapper before the native call, so
            // nothing the caller held there before is used.
            out_reflected_types = new VisibilityKit();
            bool result = (bool)HPS_pinvoke.HPS_VisualEffectsKit_ShowSimpleReflectionVisibility(cptr, HPS.Object.getCPtr(out_reflected_types, false));
            if(HPS_pinvoke.HPSPendingException.Pending)
            {
              throw HPS_pinvoke.HPSPendingException.Get();
            }
            // If castObject supplies a more specific wrapper, it replaces the one created above
            // before the result is returned.
            if (out_reflected_types.Type() != out_reflected_types.ObjectType())
              out_reflected_types = (VisibilityKit)hps.HPSInternalTypeCast.castObject(out_reflected_types) ;
            return  result;
        }

    }
}
