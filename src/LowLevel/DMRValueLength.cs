/*
 * Wraps a native value-and-length record, held through a handle, whose string pValue and int
 * nLength are read and written directly through P/Invoke. SetValue and GetValue move a raw void
 * pointer together with its length. Cleanup asks the native side to release the record's contents.
 * Dispose deletes the native record only when the wrapper was built with cMemoryOwn true, as the
 * public constructor does.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <include file="documentation.xml" path="doc/class[@name='DMRValueLength']/*" />
internal class DMRValueLength : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Non-owning instances, such as those made from a pointer read out of another record, never
  /// delete the native memory.
  /// </summary>
  internal DMRValueLength(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRValueLength obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRValueLength() {
    Dispose();
  }

  /// <include file="documentation.xml" path="doc/method[@name='virtual void Dispose__']/*" />
  public virtual void Dispose() {
    // The lock and the ownership reset keep the native record from being deleted twice when
    // Dispose and the finalizer both run.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRValueLength(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <include file="documentation.xml" path="doc/field[@name='DMRValueLength::pValue']/*" />
  public string pValue {
    set {
      LassoLowLevelHelpersPINVOKE.DMRValueLength_pValue_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRValueLength_pValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <include file="documentation.xml" path="doc/field[@name='DMRValueLength::nLength']/*" />
  public int nLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRValueLength_nLength_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRValueLength_nLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <include file="documentation.xml" path="doc/constructor[@name='DMRValueLength::DMRValueLength']/*" />
  public DMRValueLength() : this(LassoLowLevelHelpersPINVOKE.new_DMRValueLength(), true) {
  }

  /// <include file="documentation.xml" path="doc/method[@name='void SetValue']/*" />
  public void SetValue(SWIGTYPE_p_void value, int length) {
    // The pointer and length are passed as a pair; nothing here checks that length matches the
    // data being pointed to.
    LassoLowLevelHelpersPINVOKE.DMRValueLength_SetValue(swigCPtr, SWIGTYPE_p_void.getCPtr(value), length);
  }

  /// <include file="documentation.xml" path="doc/method[@name='void* GetValue']/*" />
  public SWIGTYPE_p_void GetValue() {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValueLength_GetValue(swigCPtr);
    // The returned wrapper does not own the pointer, so disposing it frees nothing; a zero pointer
    // gives null.
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <include file="documentation.xml" path="doc/method[@name='void Cleanup']/*" />
  public void Cleanup() {
    // Unlike Dispose, this keeps the wrapper and its handle alive and only runs the native
    // cleanup.
    LassoLowLevelHelpersPINVOKE.DMRValueLength_Cleanup(swigCPtr);
  }

}

}
