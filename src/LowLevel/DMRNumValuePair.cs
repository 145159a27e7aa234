/*
 * Wraps a native record, held through a handle, that carries a short nID and a string pValue, and
 * reads and writes both through P/Invoke calls. The string travels through a temporary
 * DMRValueLength in both directions. The setter builds one from the string and passes its pointer.
 * The getter wraps the native pointer without owning it and converts it back. Dispose deletes the
 * native record only when this wrapper owns it.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <include file="documentation.xml" path="doc/class[@name='DMRNumValuePair']/*" />
internal class DMRNumValuePair : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false leaves freeing it to some
  /// other owner.
  /// </summary>
  internal DMRNumValuePair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive an empty pointer instead of
  /// dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(DMRNumValuePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRNumValuePair() {
    Dispose();
  }

  /// <include file="documentation.xml" path="doc/method[@name='virtual void Dispose__']/*" />
  public virtual void Dispose() {
    // Resetting the ownership flag and zeroing the handle under the lock turns a second Dispose,
    // or the finalizer after an explicit Dispose, into a no-op instead of a second delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRNumValuePair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <include file="documentation.xml" path="doc/field[@name='DMRNumValuePair::nID']/*" />
  public short nID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRNumValuePair_nID_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRNumValuePair_nID_get(swigCPtr);
      return ret;
    } 
  }

  /// <include file="documentation.xml" path="doc/field[@name='DMRNumValuePair::pValue']/*" />
  public string pValue {
    set {
      // The temporary is disposed as soon as the using block ends, right after its pointer is
      // handed to the native setter.
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
      LassoLowLevelHelpersPINVOKE.DMRNumValuePair_pValue_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRNumValuePair_pValue_get(swigCPtr);
      // A zero pointer gives null to FromDMRValueLength; the wrapper does not own the pointer, so
      // disposing it leaves the native value untouched.
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  /// <include file="documentation.xml" path="doc/constructor[@name='DMRNumValuePair::DMRNumValuePair']/*" />
  public DMRNumValuePair() : this(LassoLowLevelHelpersPINVOKE.new_DMRNumValuePair(), true) {
  }

  /// <include file="documentation.xml" path="doc/method[@name='void Cleanup']/*" />
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRNumValuePair_Cleanup(swigCPtr);
  }

}

}
