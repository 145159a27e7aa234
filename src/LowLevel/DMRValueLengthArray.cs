/*
 * Wraps a native array of DMRValueLength entries and exposes them to managed code as strings.
 * Strings cross the boundary through temporary DMRValueLength wrappers from StringConverter.
 * Setters build a wrapper, pass its pointer and dispose it. Getters wrap the native pointer
 * without ownership before converting it. Only an owning wrapper deletes the native array, and
 * both public constructors produce one.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRValueLengthArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRValueLengthArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  internal static HandleRef getCPtr(DMRValueLengthArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRValueLengthArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so repeat calls only suppress
      // finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRValueLengthArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public string m_pContent {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_m_pContent_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_m_pContent_get(swigCPtr);
      // tmp is null when the native pointer is zero, and that null is what FromDMRValueLength
      // receives.
      using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp); 
      }
    } 
  }

  public int m_nLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_m_nLength_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_m_nLength_get(swigCPtr);
      return ret;
    } 
  }

  public DMRValueLengthArray() : this(LassoLowLevelHelpersPINVOKE.new_DMRValueLengthArray__SWIG_0(), true) {
  }

  public void AllocateValueLengths(int count) {
    LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_AllocateValueLengths(swigCPtr, count);
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_Cleanup(swigCPtr);
  }

  /// <summary>
  /// Owning constructor that asks native code for an array of size entries.
  /// </summary>
  public DMRValueLengthArray(int size) : this(LassoLowLevelHelpersPINVOKE.new_DMRValueLengthArray__SWIG_1(size), true) {
  }

  public string GetValueLengthAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_GetValueLengthAt(swigCPtr, index);
    using (var tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) { 
      return StringConverter.FromDMRValueLength(tmp);
    }
  }

  public void SetValueLengthAt(int index, string value) {
    // Unlike the property setters, this calls the conversion with true; the finally block disposes
    // the temporary even if the native call throws.
    DMRValueLength tmp = StringConverter.ToDMRValueLength(value, true);
    try {
      LassoLowLevelHelpersPINVOKE.DMRValueLengthArray_SetValueLengthAt(swigCPtr, index, DMRValueLength.getCPtr(tmp));
    }
    finally {
      if (tmp != null) {
        tmp.Dispose();
        tmp = null;
      }
    }
  }

}
}
