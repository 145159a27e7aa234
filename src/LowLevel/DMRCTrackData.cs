/*
 * Wraps a native track-data record so managed code can read and write its fields through
 * LassoLowLevelHelpersPINVOKE entry points, keyed by the address held in swigCPtr. String
 * properties pass through a temporary DMRValueLength built by StringConverter on the way in and
 * out. The conductor list is reached through the pConductor and nConductorCount properties,
 * AllocateConductors and FreeConductors, and the indexed GetConductorAt. Lifetime depends on the
 * ownership flag passed to the constructor: Dispose, or the finalizer, deletes the native record
 * only when this wrapper owns it. After Dispose the stored address is zero, and later calls
 * forward that zero address.
 */
namespace NORDEVEX.Lasso.LowLevel {
    using System;
    using System.Runtime.InteropServices;
    
    internal class DMRCTrackData : IDisposable {
        /// <summary>
        /// Native address paired with this wrapper; HandleRef keeps the wrapper from being
        /// collected while a native call that uses it is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native record; Dispose
        /// clears it before deleting, so a second Dispose cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// cMemoryOwn false makes this a view: Dispose then only forgets the address and leaves the
        /// native record alone.
        /// </summary>
        internal DMRCTrackData(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero address, so callers can pass null straight to a native
        /// setter without checking first.
        /// </summary>
        internal static HandleRef getCPtr(DMRCTrackData obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DMRCTrackData() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    // The ownership flag is cleared before the native delete, so a re-entrant or
                    // repeated Dispose skips this branch.
                    LassoLowLevelHelpersPINVOKE.delete_DMRCTrackData(swigCPtr);
                }
                // The handle is reset whether or not this wrapper owned the record, so a
                // non-owning view is also detached.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
        
        public string pWork {
            set {
                // The temporary is disposed when the using block ends, right after the native
                // setter returns. Passing false as the second argument is fixed for every string
                // field.
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_pWork_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_pWork_get(swigCPtr);
                // A zero address from native yields null here, and the null is still handed to
                // FromDMRValueLength; the wrapper is built with its ownership flag set to false.
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pPart {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_pPart_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_pPart_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public DMRValuePairYOMI pConductor {
            set {
                // A null value is sent as a zero address through getCPtr. Only the address is
                // passed; the managed wrapper is not kept by this object.
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_pConductor_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_pConductor_get(swigCPtr);
                // Each read builds a new non-owning wrapper, or returns null when native returns a
                // zero address.
                DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
                return ret;
            }
        }
        
        /// <summary>
        /// Held as a short, so values are limited to -32768 through 32767, while AllocateConductors
        /// takes an int.
        /// </summary>
        public short nConductorCount {
            set {
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_nConductorCount_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRCTrackData_nConductorCount_get(swigCPtr);
                return ret;
            }
        }
        
        public string pPerformanceDate {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_pPerformanceDate_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_pPerformanceDate_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pCompositionDate {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRCTrackData_pCompositionDate_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_pCompositionDate_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// The count is forwarded unchanged, with no range check in managed code.
        /// </summary>
        public void AllocateConductors(int count) {
            LassoLowLevelHelpersPINVOKE.DMRCTrackData_AllocateConductors(swigCPtr, count);
        }
        
        public void FreeConductors() {
            LassoLowLevelHelpersPINVOKE.DMRCTrackData_FreeConductors(swigCPtr);
        }
        
        /// <summary>
        /// The index is forwarded without bounds checking here. A zero address from native becomes
        /// null, and any other address becomes a non-owning wrapper.
        /// </summary>
        public DMRValuePairYOMI GetConductorAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCTrackData_GetConductorAt(swigCPtr, index);
            DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Creates a fresh native record and takes ownership of it, so Dispose or the finalizer
        /// will delete it.
        /// </summary>
        public DMRCTrackData() : this(LassoLowLevelHelpersPINVOKE.new_DMRCTrackData(), true) {
        }
        
        /// <summary>
        /// Forwards to native and leaves swigCPtr and the ownership flag unchanged, so the wrapper
        /// stays usable and still needs Dispose.
        /// </summary>
        public void Cleanup() {
            LassoLowLevelHelpersPINVOKE.DMRCTrackData_Cleanup(swigCPtr);
        }
        
    }
    
}
