/*
 * Wraps a native track descriptor with three text fields and a 16-bit weight. Each text property
 * converts between a .NET string and a temporary DMRValueLength through StringConverter, and a
 * using block disposes that temporary right after the native get or set call. The wrapper itself
 * owns and deletes its native object the same way as the other wrappers.
 */
namespace NORDEVEX.Lasso.LowLevel {
using System;
using System.Runtime.InteropServices;

internal class DMRTrackDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRTrackDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRTrackDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRTrackDescriptor() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native descriptor only when owned, then zeroes the handle so later calls pass a
  /// null pointer.
  /// </summary>
  public virtual void Dispose() {  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        LassoLowLevelHelpersPINVOKE.delete_DMRTrackDescriptor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }}

  public string pDescription {
    set {
      // The temporary exists only for the native set call and is disposed as soon as it returns.
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescription_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescription_get(swigCPtr);
      // The temporary is built with false as cMemoryOwn, so disposing it does not delete the
      // descriptor's field; a zero pointer passes null to FromDMRValueLength, and using accepts a
      // null resource.
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    }
  }

  public string pDescriptorID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescriptorID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescriptorID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    }
  }

  public string pDescriptorType {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescriptorType_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_pDescriptorType_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    }
  }

  /// <summary>
  /// Int16 keeps the managed type at the native field's 16-bit width, so the marshalled value is
  /// not widened or truncated.
  /// </summary>
  public Int16 nWeight {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_nWeight_set(swigCPtr, value);
    } 
    get {
      Int16 ret = LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_nWeight_get(swigCPtr);
      return ret;
    } 
  }

  public DMRTrackDescriptor() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackDescriptor(), true) {
  }

  /// <summary>
  /// Acts on the native object in place and leaves this wrapper's handle and ownership unchanged.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRTrackDescriptor_Cleanup(swigCPtr);
  }

}

}
