/*
 * Wraps a native attribute record holding four string fields in a disposable managed object. Each
 * property setter converts the managed string to a temporary DMRValueLength, hands its pointer to
 * the native setter and disposes the temporary right away. Each getter wraps the returned native
 * pointer without taking ownership and converts it back to a string. Native storage is freed at
 * most once, by Dispose or the finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRGarneliaAttribute : IDisposable {
  /// <summary>
  /// Passing this as the wrapper in HandleRef keeps the object from being collected while a native
  /// call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRGarneliaAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  internal static HandleRef getCPtr(DMRGarneliaAttribute obj) {
    // A null wrapper maps to a zero handle, so callers can pass null to native code without
    // checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRGarneliaAttribute() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose or a later finalizer
          // run skips the delete.
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRGarneliaAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public string pPropAttrID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pPropAttrID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pPropAttrID_get(swigCPtr);
      // The false flag makes tmp non-owning, so disposing it at the end of the using block leaves
      // the attribute's own native value in place.
      using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pPropAttr {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pPropAttr_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pPropAttr_get(swigCPtr);
      using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp); 
      }
    } 
  }

  public string pValueAttrID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pValueAttrID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pValueAttrID_get(swigCPtr);
      using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp); 
      }
    } 
  }

  public string pValueAttr {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pValueAttr_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_pValueAttr_get(swigCPtr);
      using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp); 
      }
    } 
  }

  public DMRGarneliaAttribute() : this(LassoLowLevelHelpersPINVOKE.new_DMRGarneliaAttribute(), true) {
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRGarneliaAttribute_Cleanup(swigCPtr);
  }

}
}
