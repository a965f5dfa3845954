/*
 * Exposes a set of selection options held by a native object, reached through the inherited handle
 * cptr, with one method to set, unset and show each option. Every method makes one native call and
 * then checks HPSPendingException, so an error raised on the native side comes back as a thrown
 * .NET exception rather than a return value. Setters and unsetters return this, so calls can be
 * chained, for example new SelectionOptionsControl(window).SetProximity(0.5f).SetSorting(true).
 * Show methods pass back both the native bool result and an out value. Dispose and the finalizer
 * release the native object only when this wrapper owns it.
 */
using System;

namespace HPS
{
    public class SelectionOptionsControl : Control
    {
        /// <summary>
        /// Wraps an existing native pointer without making a new one. cMemoryOwn decides whether
        /// Dispose will later delete that pointer, so wrappers over borrowed pointers must pass
        /// false.
        /// </summary>
        internal SelectionOptionsControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Dispose calls this only while cMemOwn is still true, so the native delete runs at most
        /// once for each owned pointer.
        /// </summary>
        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_delete(cptr);
        }

        /// <summary>
        /// The finalizer sends the GC path through the same Dispose logic, so an owned native
        /// object is still released if the caller never disposes.
        /// </summary>
        ~SelectionOptionsControl()
        {
            Dispose();
        }

        /// <summary>
        /// The lock keeps two threads from both seeing a non-zero handle and deleting the same
        /// native object.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != global::System.IntPtr.Zero)
                {
                    // A wrapper that does not own the pointer only drops its handle here and
                    // leaves the native object alone.
                    if (cMemOwn)
                    {
                        // The flag is cleared before the delete runs, so a second Dispose, whether
                        // explicit or from the finalizer, cannot delete the same pointer again.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // Resetting the handle to zero makes any later Dispose skip the whole release
                    // block.
                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Finalization is suppressed on every path, including when the handle was already
                // zero, because nothing is left to release.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Starts as an empty, non-owning wrapper and then binds the native object built from the
        /// window key.
        /// </summary>
        public SelectionOptionsControl(WindowKey in_window) : this(global::System.IntPtr.Zero, false)
        {
            // A null window key returns early and leaves the handle zero and unowned, so no native
            // object is made and no exception is thrown.
            if (in_window == null)
                return;
            var cPtr = HPS_pinvoke.HPS_SelectionOptionsControl_SelectionOptionsControl_0(Object.getCPtr(in_window, false));
            // The new pointer is bound with ownership, so Dispose or the finalizer will later
            // delete it.
            rebind(cPtr, true);
            // rebind runs before this check, so the returned pointer is already held when a
            // pending native error is thrown.
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Copy constructor: the native side builds a new object from in_that's handle, and this
        /// wrapper owns the result apart from in_that.
        /// </summary>
        public SelectionOptionsControl(SelectionOptionsControl in_that) : this(global::System.IntPtr.Zero, false)
        {
            // As with the window constructor, a null source gives a wrapper with a zero handle and
            // no ownership instead of throwing.
            if (in_that == null)
                return;
            var cPtr = HPS_pinvoke.HPS_SelectionOptionsControl_SelectionOptionsControl_1(Object.getCPtr(in_that, false));
            // The copy gets its own owned pointer, so disposing either wrapper does not release
            // the other's native object.
            rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Reads the type from the native object, so the value reflects the native side rather than
        /// a value stored in this wrapper.
        /// </summary>
        public override Type Type()
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_Type(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Also asks the native object, through a separate native entry point from Type().
        /// </summary>
        public override Type ObjectType()
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// The float goes to the native side unchanged. Any range check happens there, and a
        /// failure comes back through the pending exception below.
        /// </summary>
        public SelectionOptionsControl SetProximity(float in_proximity)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetProximity(cptr, in_proximity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Each setter follows the same steps: write to the native object, throw if an error is
        /// pending, otherwise return this for chaining.
        /// </summary>
        public SelectionOptionsControl SetLevel(Selection.Level in_level)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetLevel(cptr, in_level);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// ulong means a negative limit cannot be passed at all, and the full 64-bit range reaches
        /// the native call.
        /// </summary>
        public SelectionOptionsControl SetInternalLimit(ulong in_limit)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetInternalLimit(cptr, in_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Works like SetInternalLimit, but stores a separate value through its own native entry
        /// point.
        /// </summary>
        public SelectionOptionsControl SetRelatedLimit(ulong in_limit)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetRelatedLimit(cptr, in_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The bool overload goes to native entry _0 and the Selection.Sorting overload to _1. C#
        /// overload resolution picks between them by argument type.
        /// </summary>
        public SelectionOptionsControl SetSorting(bool in_sorting)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetSorting_0(cptr, in_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Passing an enum value here uses entry _1, not the bool form above.
        /// </summary>
        public SelectionOptionsControl SetSorting(Selection.Sorting in_sorting)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetSorting_1(cptr, in_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Enum options such as the algorithm go to the native side as the enum value itself, with
        /// no mapping in this wrapper.
        /// </summary>
        public SelectionOptionsControl SetAlgorithm(Selection.Algorithm in_algorithm)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetAlgorithm(cptr, in_algorithm);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The granularity value goes to its own native entry point.
        /// </summary>
        public SelectionOptionsControl SetGranularity(Selection.Granularity in_granularity)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetGranularity(cptr, in_granularity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The culling setters each take one flag and write it through their own native entry
        /// point.
        /// </summary>
        public SelectionOptionsControl SetExtentCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetExtentCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Stores a separate flag from SetExtentCullingRespected, through its own native entry
        /// point.
        /// </summary>
        public SelectionOptionsControl SetDeferralExtentCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetDeferralExtentCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Same pattern as the other culling flags: write, check for a pending error, return this.
        /// </summary>
        public SelectionOptionsControl SetFrustumCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetFrustumCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// A chained call stops at the first setter that throws. Setters that ran before it have
        /// already written their values to the native object.
        /// </summary>
        public SelectionOptionsControl SetVectorCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetVectorCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// One bool for each call. Each culling kind is set on its own.
        /// </summary>
        public SelectionOptionsControl SetVolumeCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetVolumeCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Like the other flag setters, this returns the same instance, not a copy.
        /// </summary>
        public SelectionOptionsControl SetDistanceCullingRespected(bool in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetDistanceCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Unlike the other culling setters, this one takes a Culling.Face value rather than a
        /// bool.
        /// </summary>
        public SelectionOptionsControl SetFaceCullingRespected(Culling.Face in_state)
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_SetFaceCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Unsetters take no argument and clear one option on the native object, returning this
        /// like the setters.
        /// </summary>
        public SelectionOptionsControl UnsetProximity()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetProximity(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears only the level option. Other options stay as they are.
        /// </summary>
        public SelectionOptionsControl UnsetLevel()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetLevel(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Each limit has its own unset call, so clearing one limit leaves the other in place.
        /// </summary>
        public SelectionOptionsControl UnsetInternalLimit()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetInternalLimit(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the related limit through its own native entry point, separate from
        /// UnsetInternalLimit.
        /// </summary>
        public SelectionOptionsControl UnsetRelatedLimit()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetRelatedLimit(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// One unset call serves both SetSorting overloads, since both write the same option.
        /// </summary>
        public SelectionOptionsControl UnsetSorting()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetSorting(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the algorithm option through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetAlgorithm()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetAlgorithm(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the granularity option through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetGranularity()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetGranularity(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Each culling flag has its own unset call, matching its setter.
        /// </summary>
        public SelectionOptionsControl UnsetExtentCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetExtentCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the deferral extent flag, separate from UnsetExtentCullingRespected.
        /// </summary>
        public SelectionOptionsControl UnsetDeferralExtentCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetDeferralExtentCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the frustum culling flag through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetFrustumCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetFrustumCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the vector culling flag through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetVectorCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetVectorCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the volume culling flag through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetVolumeCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetVolumeCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the distance culling flag through its own native entry point.
        /// </summary>
        public SelectionOptionsControl UnsetDistanceCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetDistanceCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears the face culling option that SetFaceCullingRespected stores as a Culling.Face
        /// value.
        /// </summary>
        public SelectionOptionsControl UnsetFaceCullingRespected()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetFaceCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears every option with one native call instead of calling each Unset method in turn.
        /// </summary>
        public SelectionOptionsControl UnsetEverything()
        {
            HPS_pinvoke.HPS_SelectionOptionsControl_UnsetEverything(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Show methods pass the native bool through unchanged, and the out value is whatever the
        /// native call wrote. A pending error still throws after the out parameter has been
        /// written.
        /// </summary>
        public bool ShowProximity(out float out_proximity)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowProximity(cptr, out out_proximity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads back the value SetLevel stores, along with the native bool result.
        /// </summary>
        public bool ShowLevel(out Selection.Level out_level)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowLevel(cptr, out out_level);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// The out value is a ulong, matching what SetInternalLimit accepts.
        /// </summary>
        public bool ShowInternalLimit(out ulong out_limit)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowInternalLimit(cptr, out out_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Same shape as ShowInternalLimit, but reads the related limit instead.
        /// </summary>
        public bool ShowRelatedLimit(out ulong out_limit)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowRelatedLimit(cptr, out out_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Returns the Selection.Sorting form even when sorting was set with the bool overload.
        /// </summary>
        public bool ShowSorting(out Selection.Sorting out_sorting)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowSorting(cptr, out out_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the algorithm option back as a Selection.Algorithm value.
        /// </summary>
        public bool ShowAlgorithm(out Selection.Algorithm out_algorithm)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowAlgorithm(cptr, out out_algorithm);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the granularity option back as a Selection.Granularity value.
        /// </summary>
        public bool ShowGranularity(out Selection.Granularity out_granularity)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowGranularity(cptr, out out_granularity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// For culling flags the out bool is the stored flag, and the return value is the separate
        /// native result.
        /// </summary>
        public bool ShowExtentCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowExtentCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the deferral extent flag, separate from ShowExtentCullingRespected.
        /// </summary>
        public bool ShowDeferralExtentCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowDeferralExtentCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the frustum culling flag, with the native bool result returned apart from it.
        /// </summary>
        public bool ShowFrustumCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowFrustumCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the vector culling flag, with the native bool result returned apart from it.
        /// </summary>
        public bool ShowVectorCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowVectorCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the volume culling flag, with the native bool result returned apart from it.
        /// </summary>
        public bool ShowVolumeCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowVolumeCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// Reads the distance culling flag, with the native bool result returned apart from it.
        /// </summary>
        public bool ShowDistanceCullingRespected(out bool out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowDistanceCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }

        /// <summary>
        /// The only culling getter whose out value is a Culling.Face rather than a bool, matching
        /// its setter.
        /// </summary>
        public bool ShowFaceCullingRespected(out Culling.Face out_state)
        {
            var ret = HPS_pinvoke.HPS_SelectionOptionsControl_ShowFaceCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return ret;
        }
    }
}
