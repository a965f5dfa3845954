/*
 * Wraps a native set of selected items, with the same owned-handle disposal and pending-exception
 * pattern as the options kit. Callers can read the selection level and count, get an iterator over
 * the items, and copy or assign whole result sets. They can also combine two sets through union,
 * intersection, difference and symmetric difference, which change this object and return a bool
 * from native code.
 */
namespace HPS {
    public class SelectionResults : Object {
        /// <summary>
        /// Adopts a native pointer as it is; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        internal SelectionResults(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_SelectionResults_delete(cptr);
        }

        /// <summary>
        /// Finalization goes through the same guarded Dispose, so native memory is freed even
        /// without an explicit Dispose.
        /// </summary>
        ~SelectionResults() {
              Dispose();
        }

        /// <summary>
        /// Clears the ownership flag before deleting and zeroes the handle afterwards, so repeated
        /// or concurrent Dispose calls on one instance free the native results only once.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(cptr.Handle != global::System.IntPtr.Zero) {
                    if (cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public SelectionResults() : this(global::System.IntPtr.Zero, false) {
            global::System.IntPtr returnValue = HPS_pinvoke.HPS_SelectionResults_SelectionResults_0();
            rebind(returnValue, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// A null source leaves an empty wrapper with a zero, unowned handle. Otherwise this
        /// wrapper owns a new native copy.
        /// </summary>
        public SelectionResults(SelectionResults in_that) : this(global::System.IntPtr.Zero, false) {
            if(in_that == null)return;
            global::System.IntPtr returnValue = HPS_pinvoke.HPS_SelectionResults_SelectionResults_1(getCPtr(in_that, false));
            rebind(returnValue, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        public override HPS.Type ObjectType() {
            HPS.Type returnValue = HPS_pinvoke.HPS_SelectionResults_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// Assign and Copy call separate native entry points. Both write into this object's native
        /// results and leave in_that's ownership unchanged.
        /// </summary>
        public void Assign(SelectionResults in_that) {
            HPS_pinvoke.HPS_SelectionResults_Assign(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        public override bool Equals(object obj) {
            if (obj == null)
                return false;
            SelectionResults cast = obj as SelectionResults;
            if (cast == null)
                return false;
            else
                return Equals(cast);
        }

        /// <summary>
        /// Equal references, including two nulls, are equal, and a single null is unequal.
        /// Otherwise the native Equals decides.
        /// </summary>
        public static bool operator ==(SelectionResults a, SelectionResults b) {
            if (System.Object.ReferenceEquals(a, b))
                return true;
            if (((object)a == null) || ((object)b == null))
                return false;
            return a.Equals(b);
        } 

        public static bool operator !=(SelectionResults a, SelectionResults b) {
            return !(a == b);
        }

        /// <summary>
        /// Same mix as the options kit, so the hash follows ObjectType() and not the
        /// contents compared by Equals.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = ObjectType().GetHashCode();
            hashCode = (int)((((uint)hashCode) ^ 61) ^ (hashCode >> 16));
            hashCode += hashCode << 3;
            hashCode ^= hashCode >> 4;
            hashCode *= 0x27d4eb2d;
            hashCode ^= hashCode >> 15;
            return hashCode;
        }

        public bool Equals(SelectionResults in_that) {
            bool returnValue = HPS_pinvoke.HPS_SelectionResults_Equals(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        public override void Reset() {
            HPS_pinvoke.HPS_SelectionResults_Reset(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        public Selection.Level GetSelectionLevel() {
            Selection.Level returnValue = HPS_pinvoke.HPS_SelectionResults_GetSelectionLevel(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        public ulong GetCount() {
            ulong returnValue = HPS_pinvoke.HPS_SelectionResults_GetCount(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// The iterator wrapper owns its native handle and is disposed on its own, separately from
        /// these results.
        /// </summary>
        public SelectionResultsIterator GetIterator() {
            SelectionResultsIterator returnValue = new SelectionResultsIterator(HPS_pinvoke.HPS_SelectionResults_GetIterator(cptr), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// The set operations take in_that by handle without ownership and return no new object, so
        /// any combined result is held in this object's native data. The bool comes straight from
        /// the native call.
        /// </summary>
        public bool Union(SelectionResults in_that) {
            bool returnValue = HPS_pinvoke.HPS_SelectionResults_Union(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool Intersect(SelectionResults in_that) {
            bool returnValue = HPS_pinvoke.HPS_SelectionResults_Intersect(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool SymmetricDifference(SelectionResults in_that) {
            bool returnValue = HPS_pinvoke.HPS_SelectionResults_SymmetricDifference(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool Difference(SelectionResults in_that) {
            bool returnValue = HPS_pinvoke.HPS_SelectionResults_Difference(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public void Copy(SelectionResults in_that) {
            HPS_pinvoke.HPS_SelectionResults_Copy(cptr, getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

    }
}
