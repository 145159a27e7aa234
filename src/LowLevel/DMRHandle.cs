/*
 * Wraps a native handle object, created either empty or from a key, device and user IDs, transport
 * and encoding choices and a server address. Init and the parameterised constructor take the same
 * conversion path. The two ID strings become temporary DMRValueLength objects, and their native
 * pointers go into the call. The temporaries are disposed in a finally block whether the call
 * returns or throws. The inner m_pHandle pointer is exposed as an opaque wrapper that never owns
 * its memory.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
internal class DMRHandle : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRHandle(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DMRHandle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRHandle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRHandle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_void m_pHandle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRHandle_m_pHandle_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    // A zero pointer comes back as null. Otherwise each read makes a new non-owning wrapper, so
    // disposing it leaves the native pointer intact.
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRHandle_m_pHandle_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public DMRHandle() : this(LassoLowLevelHelpersPINVOKE.new_DMRHandle__SWIG_0(), true) {
  }

  /// <summary>
  /// Returns the native call's short result unchanged. The enum arguments cross as their int
  /// values, and pKey and pServerAddr are passed as plain strings without conversion.
  /// </summary>
  public short Init(string pKey, string pDeviceID, string pUserID, DMR_TRANSPORT nRequestType, DMR_TRANSPORT nResponseType, DMR_ENCODING nEncodingType, string pServerAddr) {
    DMRValueLength tmp_pDeviceID = StringConverter.ToDMRValueLength(pDeviceID, true);
    DMRValueLength tmp_pUserID = StringConverter.ToDMRValueLength(pUserID, true);
    try {
      short ret = LassoLowLevelHelpersPINVOKE.DMRHandle_Init(swigCPtr, pKey, DMRValueLength.getCPtr(tmp_pDeviceID), DMRValueLength.getCPtr(tmp_pUserID), (int)nRequestType, (int)nResponseType, (int)nEncodingType, pServerAddr);
      return ret;
    } finally {
      if (tmp_pDeviceID != null) { tmp_pDeviceID.Dispose(); tmp_pDeviceID = null; }
      if (tmp_pUserID != null) { tmp_pUserID.Dispose(); tmp_pUserID = null; }
    }
  }

  /// <summary>
  /// Static so that the ID temporaries can be built and released before the chained this(..., true)
  /// constructor runs. A constructor initializer can't hold a try/finally of its own.
  /// </summary>
  private static IntPtr SwigConstructDMRHandle(string pKey, string pDeviceID, string pUserID, DMR_TRANSPORT nRequestType, DMR_TRANSPORT nResponseType, DMR_ENCODING nEncodingType, string pServerAddr) {
    DMRValueLength tmp_pDeviceID = StringConverter.ToDMRValueLength(pDeviceID, true);
    DMRValueLength tmp_pUserID = StringConverter.ToDMRValueLength(pUserID, true);
    try {
      return LassoLowLevelHelpersPINVOKE.new_DMRHandle__SWIG_1(pKey, DMRValueLength.getCPtr(tmp_pDeviceID), DMRValueLength.getCPtr(tmp_pUserID), (int)nRequestType, (int)nResponseType, (int)nEncodingType, pServerAddr);
    } finally {
      if (tmp_pDeviceID != null) { tmp_pDeviceID.Dispose(); tmp_pDeviceID = null; }
      if (tmp_pUserID != null) { tmp_pUserID.Dispose(); tmp_pUserID = null; }
    }
  }

  /// <summary>
  /// Takes ownership of the pointer the helper returns, so Dispose deletes the native handle.
  /// </summary>
  public DMRHandle(string pKey, string pDeviceID, string pUserID, DMR_TRANSPORT nRequestType, DMR_TRANSPORT nResponseType, DMR_ENCODING nEncodingType, string pServerAddr) : this(SwigConstructDMRHandle(pKey, pDeviceID, pUserID, nRequestType, nResponseType, nEncodingType, pServerAddr), true) {
  }

}

}
