/*
 * Wraps a native holder with one pointer field to a track record and reads or replaces that
 * pointer through m_pContent.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owns the holder only. The track it points to belongs to the handle that parsed the answer.
/// </summary>
internal class DMRTrackHolder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRTrackHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRTrackHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRTrackHolder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrackHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRTrack m_pContent {
    set {
      // Assigning null stores a zero pointer, because getCPtr maps null to IntPtr.Zero.
      LassoLowLevelHelpersPINVOKE.DMRTrackHolder_m_pContent_set(swigCPtr, DMRTrack.getCPtr(value));
    } 
    // Every read builds a new non-owning DMRTrack around the same native address, so two reads
    // give two distinct C# objects. Disposing either one never deletes the track, and a zero
    // pointer reads as null.
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackHolder_m_pContent_get(swigCPtr);
      DMRTrack ret = (cPtr == IntPtr.Zero) ? null : new DMRTrack(cPtr, false);
      return ret;
    } 
  }

  public DMRTrackHolder() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackHolder(), true) {
  }

}

}
