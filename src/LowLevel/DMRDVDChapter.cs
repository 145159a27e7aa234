/*
 * Wraps one native chapter record. The three numbers go straight through 16-bit native calls and
 * the title through a temporary DMRValueLength. An owned record is freed once, by Dispose or the
 * finalizer.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One chapter of a DVD side. The numbers are 16-bit; the title is a value-and-length text.
/// </summary>
internal class DMRDVDChapter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRDVDChapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRDVDChapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRDVDChapter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVDChapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Values travel as C# short, so the range is -32768 to 32767. An int such as 40000 must be cast
  /// first, and (short)40000 arrives as -25536.
  /// </summary>
  public short nChapterNumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nChapterNumber_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nChapterNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Shares the 16-bit range, so whatever unit the native field uses, the largest time it can hold
  /// is 32767.
  /// </summary>
  public short nChapterTime {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nChapterTime_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nChapterTime_get(swigCPtr);
      return ret;
    } 
  }

  public short nTitleNumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nTitleNumber_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDChapter_nTitleNumber_get(swigCPtr);
      return ret;
    } 
  }

  public string pChapterTitle {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDChapter_pChapterTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDChapter_pChapterTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  /// <summary>
  /// Creates and owns a new native chapter. Dispose it when finished, since finalization is the
  /// only other path to the native delete.
  /// </summary>
  public DMRDVDChapter() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVDChapter(), true) {
  }

}

}
