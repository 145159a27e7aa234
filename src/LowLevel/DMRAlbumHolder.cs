/*
 * Wraps a native holder record whose one field points to a native album. The default constructor
 * allocates the native holder and owns it, the internal constructor can wrap a borrowed pointer,
 * and Dispose deletes only what this wrapper owns.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRAlbumHolder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRAlbumHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRAlbumHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRAlbumHolder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRAlbumHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRAlbum m_pContent {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumHolder_m_pContent_set(swigCPtr, DMRAlbum.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbumHolder_m_pContent_get(swigCPtr);
      // A zero pointer gives null. Any other pointer is wrapped with false as the second argument,
      // so the album wrapper borrows the pointer from this holder.
      DMRAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRAlbum(cPtr, false);
      return ret;
    } 
  }

  public DMRAlbumHolder() : this(LassoLowLevelHelpersPINVOKE.new_DMRAlbumHolder(), true) {
  }

}

}
