/*
 * Wraps one native credit record and exposes its seven text fields as strings. Each accessor
 * converts through a temporary DMRValueLength that lives for one native call. Dispose or the
 * finalizer frees the record, but only when this proxy owns it.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One credit of an album: who (id, names, Garnelia id) and in what role (pCredits).
/// </summary>
internal class DMRCredits : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees the record. It is true for records created by the parameterless
  /// constructor and false for pointers that something else will free.
  /// </summary>
  internal DMRCredits(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero pointer, so passing null to a native setter sends a null pointer
  /// instead of failing on the managed side.
  /// </summary>
  internal static HandleRef getCPtr(DMRCredits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It then frees
  /// an owned record on the finalizer thread.
  /// </summary>
  ~DMRCredits() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on the proxy itself stops an explicit Dispose and the finalizer, or two threads,
    // from both passing the non-zero check and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRCredits(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pCreditsID {
    set {
      // The converted value is disposed as soon as the native set call returns, so nothing on the
      // managed side keeps it alive afterwards.
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pCreditsID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      // The returned pointer is wrapped with ownership false, so disposing the temporary never
      // deletes the native value. A zero pointer reaches the converter as null.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pCreditsID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pGarneliaID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pGarneliaID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pGarneliaID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pName {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pName_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pName_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pNameYOMI {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pNameYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pNameYOMI_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pKeyName {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pKeyName_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pKeyName_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pCredits {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCredits_pCredits_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCredits_pCredits_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so the proxy must be disposed or
  /// finalized to free it.
  /// </summary>
  public DMRCredits() : this(LassoLowLevelHelpersPINVOKE.new_DMRCredits(), true) {
  }

}

}
