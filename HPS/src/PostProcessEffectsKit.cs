/*
 * Wraps a native post-processing settings object behind a managed handle (cptr). Every member
 * passes that handle to an HPS_pinvoke entry point and then rethrows any error the native side
 * left in HPSPendingException. The wrapper owns the native object when it is created by the public
 * constructors or GetDefault, and Dispose or the finalizer frees it once through deleteCptr.
 * Setters and Unset methods return the same instance so calls can be chained, and Show methods
 * read values back through out parameters. Equality asks the native side to compare the two kits,
 * while the hash comes from ObjectType().
 */
using System;

namespace HPS
{
    public class PostProcessEffectsKit : Kit
    {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it, so
        /// pass true only for a pointer nothing else frees.
        /// </summary>
        internal
                PostProcessEffectsKit(IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn) { }

        /// <summary>
        /// Called from Dispose only while this wrapper owns the pointer, and it frees the native
        /// object behind cptr.
        /// </summary>
        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_delete(cptr);
        }

        /// <summary>
        /// Runs only if the wrapper is collected without Dispose having been called, because
        /// Dispose suppresses finalization.
        /// </summary>
        ~PostProcessEffectsKit()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock stops two threads calling Dispose at once from both reaching the delete for
            // the same handle.
            lock (this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    // Ownership is cleared before deleteCptr runs, so a repeated Dispose never
                    // deletes the same native object twice, even if the deletion throws.
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // A zero handle marks the wrapper as disposed, and the outer check then skips
                    // all native work on later calls.
                    cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed even when the handle was already zero, and
                // base.Dispose runs after this class's own cleanup.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }


        /// <summary>
        /// Chains to the pointer constructor with a zero, unowned handle, then binds the newly
        /// created native kit and takes ownership of it.
        /// </summary>
        public PostProcessEffectsKit()
            : this(IntPtr.Zero, false)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_PostProcessEffectsKit_0();
            rebind(ret_val, true);
            // Errors from the native call are surfaced by checking HPSPendingException and
            // throwing the exception it stores; every native call below is followed by the same
            // check.
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }


        /// <summary>
        /// A null argument returns early and leaves the new kit with a zero handle and no
        /// ownership, so it wraps no native object and Dispose does no native work.
        /// </summary>
        public PostProcessEffectsKit(
                PostProcessEffectsKit in_kit)
            : this(IntPtr.Zero, false)
        {
            if (in_kit == null)
                return;
            // The pointer returned by the native copy call is bound with ownership true, so this
            // wrapper's Dispose deletes it.
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_PostProcessEffectsKit_1(Kit.getCPtr(in_kit, false));
            rebind(ret_val, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }



        /// <summary>
        /// Returns the type tag the native side reports for this kit; Show compares it with Type()
        /// to decide whether a cast is needed.
        /// </summary>
        public override Type ObjectType()
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Each call returns a new wrapper that owns the returned native pointer, so the caller
        /// should dispose it when done.
        /// </summary>
        static public PostProcessEffectsKit GetDefault()
        {
            var ret_val = new PostProcessEffectsKit(HPS_pinvoke.HPS_PostProcessEffectsKit_GetDefault(), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Passes this kit's handle and in_kit's handle to the native Set; this wrapper's own
        /// handle and ownership stay as they were.
        /// </summary>
        public void Set(
                        PostProcessEffectsKit in_kit)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_Set(cptr, Kit.getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }


        /// <summary>
        /// out_kit starts as a newly allocated kit that owns its pointer, and its handle is handed
        /// to the native Show to fill; the caller then owns and must dispose it.
        /// </summary>
        public void Show(out PostProcessEffectsKit out_kit)
        {
            out_kit = new PostProcessEffectsKit();
            HPS_pinvoke.HPS_PostProcessEffectsKit_Show(cptr, Kit.getCPtr(out_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            // When Type() reports something other than ObjectType(), castObject replaces out_kit
            // with the object it returns for that type.
            if (out_kit.Type() != out_kit.ObjectType()) out_kit = (PostProcessEffectsKit)hps.HPSInternalTypeCast.castObject(out_kit);
        }

        /// <summary>
        /// The answer comes entirely from the native kit, after the pending-exception check.
        /// </summary>
        public override bool Empty()
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_Empty(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Any object that is not a PostProcessEffectsKit is unequal; kits are compared by the
        /// native Equals, so two distinct wrappers can be equal when the native call says so.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            PostProcessEffectsKit kit = obj as PostProcessEffectsKit;
            if ((object)kit == null) return false;
            return Equals(kit);
        }
        public static bool operator ==(PostProcessEffectsKit a, PostProcessEffectsKit b)
        {
            // Cannot use ReferenceEquals here because it requires boxing -- which causes a call
            // back into the '==' operator on Kit and infinite recursion.
            if (((object)a) == ((object)b)) return true;
            // Following checks idea of null instances.
            if (((object)a == null) || ((object)b == null)) return false;
            return a.Equals(b);
        }

        // Because of operator==, it's bad practice to do a==null or a!=null.
        // It's also bad practice to overload them to do anything else, so this
        // calls ==.
        public static bool operator !=(PostProcessEffectsKit a, PostProcessEffectsKit b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Mixes the hash of ObjectType() with shift-xor steps and a wrapping multiply (default
        /// unchecked context) to spread the bits; for example, a starting value of 0 becomes 61,
        /// then 549, then 519 before the multiply.
        /// </summary>
        public override int GetHashCode()
        {
            int value = ObjectType().GetHashCode();
            value = value ^ 61 ^ (value >> 16);
            value += (value << 3);
            value ^= (value >> 4);
            value *= 0x27d4eb2d;
            value ^= (value >> 15);
            return value;
        }

        /// <summary>
        /// Passes both handles to the native comparison and returns its result unchanged.
        /// </summary>
        public bool Equals(
                        PostProcessEffectsKit in_kit)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_Equals(cptr, Kit.getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }
        /// <summary>
        /// Each SetAmbientOcclusion overload calls its own native entry point, and the shorter
        /// overloads drop trailing arguments, which this wrapper then does not send. All of them
        /// return this so settings can be chained, e.g.
        /// kit.SetAmbientOcclusion(true).SetBloom(true).
        /// </summary>
        public PostProcessEffectsKit SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius, float in_sharpness)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_0_0(cptr, in_state, in_strength, in_quality, in_radius, in_sharpness);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_0_1(cptr, in_state, in_strength, in_quality, in_radius);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_0_2(cptr, in_state, in_strength, in_quality);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(bool in_state, float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_0_3(cptr, in_state, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(bool in_state)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_0_4(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Overloads without in_state send only the parameters and leave the on/off state out of
        /// the native call.
        /// </summary>
        public PostProcessEffectsKit SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius, float in_sharpness)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_1_0(cptr, in_strength, in_quality, in_radius, in_sharpness);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_1_1(cptr, in_strength, in_quality, in_radius);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_1_2(cptr, in_strength, in_quality);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetAmbientOcclusion(float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetAmbientOcclusion_1_3(cptr, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Bloom follows the same pattern, with in_state first and trailing arguments optional;
        /// in_blur is unsigned, so a negative blur cannot be passed.
        /// </summary>
        public PostProcessEffectsKit SetBloom(bool in_state, float in_strength, uint in_blur, PostProcessEffects.Bloom.Shape in_shape)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetBloom_0_0(cptr, in_state, in_strength, in_blur, in_shape);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetBloom(bool in_state, float in_strength, uint in_blur)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetBloom_0_1(cptr, in_state, in_strength, in_blur);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetBloom(bool in_state, float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetBloom_0_2(cptr, in_state, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetBloom(bool in_state)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetBloom_0_3(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Sends strength, blur and shape without an on/off state.
        /// </summary>
        public PostProcessEffectsKit SetBloom(float in_strength, uint in_blur, PostProcessEffects.Bloom.Shape in_shape)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetBloom_1(cptr, in_strength, in_blur, in_shape);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// The depth-of-field overloads drop arguments from the end, far distance first and then
        /// near distance.
        /// </summary>
        public PostProcessEffectsKit SetDepthOfField(bool in_state, float in_strength, float in_near_distance, float in_far_distance)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetDepthOfField_0_0(cptr, in_state, in_strength, in_near_distance, in_far_distance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetDepthOfField(bool in_state, float in_strength, float in_near_distance)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetDepthOfField_0_1(cptr, in_state, in_strength, in_near_distance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetDepthOfField(bool in_state, float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetDepthOfField_0_2(cptr, in_state, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetDepthOfField(bool in_state)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetDepthOfField_0_3(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Sends strength and both distances without an on/off state.
        /// </summary>
        public PostProcessEffectsKit SetDepthOfField(float in_strength, float in_near_distance, float in_far_distance)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetDepthOfField_1(cptr, in_strength, in_near_distance, in_far_distance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// The silhouette-edge overloads drop in_heavy_exterior first and then in_tolerance.
        /// </summary>
        public PostProcessEffectsKit SetSilhouetteEdges(bool in_state, float in_tolerance, bool in_heavy_exterior)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetSilhouetteEdges_0_0(cptr, in_state, in_tolerance, in_heavy_exterior);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetSilhouetteEdges(bool in_state, float in_tolerance)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetSilhouetteEdges_0_1(cptr, in_state, in_tolerance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetSilhouetteEdges(bool in_state)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetSilhouetteEdges_0_2(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Sends the tolerance and the heavy-exterior flag without an on/off state.
        /// </summary>
        public PostProcessEffectsKit SetSilhouetteEdges(float in_tolerance, bool in_heavy_exterior)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetSilhouetteEdges_1(cptr, in_tolerance, in_heavy_exterior);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// The eye-dome lighting overloads drop strength, then tolerance, then exponent, from the
        /// end.
        /// </summary>
        public PostProcessEffectsKit SetEyeDomeLighting(bool in_state, float in_exponent, float in_tolerance, float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetEyeDomeLighting_0_0(cptr, in_state, in_exponent, in_tolerance, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetEyeDomeLighting(bool in_state, float in_exponent, float in_tolerance)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetEyeDomeLighting_0_1(cptr, in_state, in_exponent, in_tolerance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetEyeDomeLighting(bool in_state, float in_exponent)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetEyeDomeLighting_0_2(cptr, in_state, in_exponent);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        public PostProcessEffectsKit SetEyeDomeLighting(bool in_state)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetEyeDomeLighting_0_3(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// Sends its three parameters without an on/off state.
        /// </summary>
        public PostProcessEffectsKit SetEyeDomeLighting(float in_exponent, bool in_tolerance, float in_strength)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetEyeDomeLighting_1(cptr, in_exponent, in_tolerance, in_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }

        /// <summary>
        /// World scale has a single value and no on/off state, so it has only this one setter.
        /// </summary>
        public PostProcessEffectsKit SetWorldScale(float in_scale)
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_SetWorldScale(cptr, in_scale);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
        }


        /// <summary>
        /// Each Unset method calls the native counterpart for one effect and returns this for
        /// chaining.
        /// </summary>
        public PostProcessEffectsKit UnsetAmbientOcclusion()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetAmbientOcclusion(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public PostProcessEffectsKit UnsetBloom()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetBloom(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public PostProcessEffectsKit UnsetDepthOfField()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetDepthOfField(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public PostProcessEffectsKit UnsetSilhouetteEdges()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetSilhouetteEdges(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public PostProcessEffectsKit UnsetEyeDomeLighting()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetEyeDomeLighting(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public PostProcessEffectsKit UnsetWorldScale()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetWorldScale(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears every setting through one native call, not by calling each Unset method in turn.
        /// </summary>
        public PostProcessEffectsKit UnsetEverything()
        {
            HPS_pinvoke.HPS_PostProcessEffectsKit_UnsetEverything(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }


        /// <summary>
        /// The bool result and all out values of each Show method come only from the native call;
        /// this wrapper adds no defaults of its own.
        /// </summary>
        public bool ShowAmbientOcclusion(out bool out_state, out float out_strength, out PostProcessEffects.AmbientOcclusion.Quality out_quality, out float out_radius, out float out_sharpness)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowAmbientOcclusion(cptr, out out_state, out out_strength, out out_quality, out out_radius, out out_sharpness);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Reads back the bloom values in the order SetBloom takes them.
        /// </summary>
        public bool ShowBloom(out bool out_state, out float out_strength, out uint out_blur, out PostProcessEffects.Bloom.Shape out_shape)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowBloom(cptr, out out_state, out out_strength, out out_blur, out out_shape);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Reads back the state, strength and both distances in SetDepthOfField order.
        /// </summary>
        public bool ShowDepthOfField(out bool out_state, out float out_strength, out float out_near_distance, out float out_far_distance)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowDepthOfField(cptr, out out_state, out out_strength, out out_near_distance, out out_far_distance);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Reads back the state, tolerance and heavy-exterior flag in SetSilhouetteEdges order.
        /// </summary>
        public bool ShowSilhouetteEdges(out bool out_state, out float out_tolerance, out bool out_heavy_exterior)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowSilhouetteEdges(cptr, out out_state, out out_tolerance, out out_heavy_exterior);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Reads back the state, exponent, tolerance and strength in SetEyeDomeLighting order.
        /// </summary>
        public bool ShowEyeDomeLighting(out bool out_state, out float out_exponent, out float out_tolerance, out float out_strength)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowEyeDomeLighting(cptr, out out_state, out out_exponent, out out_tolerance, out out_strength);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }

        /// <summary>
        /// Reads back the single world-scale value.
        /// </summary>
        public bool ShowWorldScale(out float out_scale)
        {
            var ret_val = HPS_pinvoke.HPS_PostProcessEffectsKit_ShowWorldScale(cptr, out out_scale);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret_val;
        }
    }
}
