/*
 * Declares the native entry points of the LassoLowLevelHelpers library, each bound through
 * DllImport to an exact exported name so the C# method name can differ from the export. Proxy
 * classes call a new_ function to allocate a record, _get and _set pairs to move one field at a
 * time, Allocate, GetAt, SetAt and Free functions for arrays inside a record, and the delete_
 * function from Dispose. The ...Wrapper functions return 16-bit status codes, and the DMR_..._get
 * functions read the named codes and sizes at run time. The class keeps no state; every member is
 * a static extern call.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The P/Invoke declarations of the native SDK, one for each entry point that the proxies and
/// LassoLowLevelHelpers call. Objects passed in go as HandleRef, objects handed back as IntPtr,
/// enums as int. A string returned here is a copy that the marshaller frees.
/// </summary>
class LassoLowLevelHelpersPINVOKE {

  /// <summary>
  /// Takes a path and returns a new managed string. The path is marshalled with the default ANSI
  /// character set, so characters missing from the system code page are replaced during conversion,
  /// before native code sees them. A folder named in another script can therefore arrive as a
  /// different path.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_CreateBlurayTOCFromPath")]
  public static extern string CreateBlurayTOCFromPath(string jarg1);

  /// <summary>
  /// Same shape as CreateBlurayTOCFromPath: one ANSI path in, one managed string out. A null path
  /// is sent as a null pointer, and a null native result comes back as a null string rather than an
  /// empty one, so callers have to test for both.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_CreateDVDTOCFromPath")]
  public static extern string CreateDVDTOCFromPath(string jarg1);

  /// <summary>
  /// Each delete_ entry takes the record as a HandleRef, which keeps the calling proxy reachable
  /// until the call returns. With a bare IntPtr, the garbage collector could finalize the proxy,
  /// and run the same delete from the finalizer thread, while the pointer is still in use.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRAlbum")]
  public static extern void delete_DMRAlbum(HandleRef jarg1);

  /// <summary>
  /// Frees the holder record only. The holder proxies shown, DMRTrackHolder and
  /// DMRTrackToAlbumHolder, never hand their content pointer to a delete_ call, and the wrappers
  /// they build around it are created with ownership false.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRAlbumHolder")]
  public static extern void delete_DMRAlbumHolder(HandleRef jarg1);

  /// <summary>
  /// Like every delete_ here, this sits behind two guards in the shown proxies. The ownership flag
  /// is cleared just before the call, and the handle test fails once the handle is zeroed. Together
  /// they make a second Dispose, or the finalizer after an explicit Dispose, a no-op.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRAlbumMask")]
  public static extern void delete_DMRAlbumMask(HandleRef jarg1);

  /// <summary>
  /// Reached from DMRCAlbumData.Dispose only while swigCMemOwn is true. A DMRCAlbumData wrapped
  /// around a pointer with ownership false never comes here.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRCAlbumData")]
  public static extern void delete_DMRCAlbumData(HandleRef jarg1);

  /// <summary>
  /// Frees a media record. The GetAt calls never transfer ownership, since they return a bare
  /// IntPtr; which proxy frees what is fixed only by the cMemoryOwn flag each wrapper is built
  /// with.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRCDMedia")]
  public static extern void delete_DMRCDMedia(HandleRef jarg1);

  /// <summary>
  /// Called from DMRCredits.Dispose after swigCMemOwn has already been cleared. If this call
  /// throws, the handle is not zeroed and GC.SuppressFinalize is not reached. The cleared flag
  /// still keeps the finalizer's later Dispose from calling it again.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRCredits")]
  public static extern void delete_DMRCredits(HandleRef jarg1);

  /// <summary>
  /// Frees a DMRCTrackData record, the type whose conductor array is managed by
  /// DMRCTrackData_AllocateConductors, DMRCTrackData_FreeConductors and
  /// DMRCTrackData_GetConductorAt.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRCTrackData")]
  public static extern void delete_DMRCTrackData(HandleRef jarg1);

  /// <summary>
  /// After any delete_ call the shown proxies zero their handle, and their accessors do not check
  /// for that. A property used after Dispose therefore hands a zero pointer to the native side, so
  /// a proxy must not be touched once disposed.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVD")]
  public static extern void delete_DMRDVD(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVDCast")]
  public static extern void delete_DMRDVDCast(HandleRef jarg1);

  /// <summary>
  /// DMRDVDChapter.Dispose calls this inside lock(this). If two threads dispose the same chapter,
  /// the second waits, then finds the handle already zero and skips the delete.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVDChapter")]
  public static extern void delete_DMRDVDChapter(HandleRef jarg1);

  /// <summary>
  /// DMRDVDDisc has the most nested arrays. Freeing those arrays goes through the eleven
  /// DMRDVDDisc_Free... functions, kept apart from freeing the record itself here.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVDDisc")]
  public static extern void delete_DMRDVDDisc(HandleRef jarg1);

  /// <summary>
  /// Frees the DVD holder only. As with the other holders, its m_pContent pointer is exchanged
  /// separately through DMRDVDHolder_m_pContent_get and DMRDVDHolder_m_pContent_set.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVDHolder")]
  public static extern void delete_DMRDVDHolder(HandleRef jarg1);

  /// <summary>
  /// Mask records are created by their new_ function and freed here. All their declared fields are
  /// single bytes, so they carry no nested pointers of their own.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRDVDMask")]
  public static extern void delete_DMRDVDMask(HandleRef jarg1);

  /// <summary>
  /// The two fingerprint records are created with new_DMRExtraFingerprintData and
  /// new_DMRFingerprintData and freed here and by the next entry. Both have plain string fields
  /// that the marshaller copies on every read.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRExtraFingerprintData")]
  public static extern void delete_DMRExtraFingerprintData(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRFingerprintData")]
  public static extern void delete_DMRFingerprintData(HandleRef jarg1);

  /// <summary>
  /// Frees an attribute record whose four text fields are DMRValueLength values.
  /// DMRGarneliaAttribute_Cleanup is declared as a separate call taking the same record.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRGarneliaAttribute")]
  public static extern void delete_DMRGarneliaAttribute(HandleRef jarg1);

  /// <summary>
  /// Deletes the handle record itself. DMRShutdownWrapper is a separate entry point taking the
  /// handle, and nothing here runs one as part of the other, so any order between them is set by
  /// the caller.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRHandle")]
  public static extern void delete_DMRHandle(HandleRef jarg1);

  /// <summary>
  /// Frees an int array record. Its elements are read and written by value through
  /// DMRIntArray_GetIntAt and DMRIntArray_SetIntAt, so no element proxies exist for it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRIntArray")]
  public static extern void delete_DMRIntArray(HandleRef jarg1);

  /// <summary>
  /// A value pair and the array record that holds value pairs are freed by separate entries, here
  /// and in the next line, so the two deletes are independent calls.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRNumValuePair")]
  public static extern void delete_DMRNumValuePair(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRNumValuePairArray")]
  public static extern void delete_DMRNumValuePairArray(HandleRef jarg1);

  /// <summary>
  /// Frees a performer record, the type with eleven GetAt arrays and no Allocate or Free entries
  /// for them in this class.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRPerformer")]
  public static extern void delete_DMRPerformer(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRPerformerHolder")]
  public static extern void delete_DMRPerformerHolder(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRPerformerMask")]
  public static extern void delete_DMRPerformerMask(HandleRef jarg1);

  /// <summary>
  /// Frees a release record. Releases are reached from an album through DMRAlbum_GetReleaseAt as
  /// bare addresses.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRRelease")]
  public static extern void delete_DMRRelease(HandleRef jarg1);

  /// <summary>
  /// The request and response records each pair a data field with int size or length fields. This
  /// entry and delete_DMRResponseData free the records themselves.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRRequestData")]
  public static extern void delete_DMRRequestData(HandleRef jarg1);

  /// <summary>
  /// Frees a response record. The raw pointers that GetDMRResponseDataLiteralString and
  /// GetDMRResponseDataUtf8Xml return are not tracked by anything in this class.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRResponseData")]
  public static extern void delete_DMRResponseData(HandleRef jarg1);

  /// <summary>
  /// The short album and short DVD records are freed here and by the next entry. Both hold text
  /// fields only, apart from three shorts on the short album: nLanguage, nPick and nRating.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRShortAlbum")]
  public static extern void delete_DMRShortAlbum(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRShortDVD")]
  public static extern void delete_DMRShortDVD(HandleRef jarg1);

  /// <summary>
  /// Frees a track record. A DMRTrack obtained through DMRTrackHolder.m_pContent is wrapped with
  /// ownership false, so under the shown ownership pattern disposing it does not reach this call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrack")]
  public static extern void delete_DMRTrack(HandleRef jarg1);

  /// <summary>
  /// Frees a descriptor. Descriptors come from DMRTrack_GetDescriptorAt as bare addresses, with
  /// nDescriptorsLength as the 16-bit count field on the track.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackDescriptor")]
  public static extern void delete_DMRTrackDescriptor(HandleRef jarg1);

  /// <summary>
  /// Paired with new_DMRTrackHolder. The parameterless DMRTrackHolder constructor owns what that
  /// returns, and its Dispose brings the pointer here exactly once.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackHolder")]
  public static extern void delete_DMRTrackHolder(HandleRef jarg1);

  /// <summary>
  /// Frees a track info record, the element type that DMRTrackToAlbum.GetTrackAt wraps with
  /// ownership false.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackInfo")]
  public static extern void delete_DMRTrackInfo(HandleRef jarg1);

  /// <summary>
  /// Frees a track mask, whose declared fields are all single bytes.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackMask")]
  public static extern void delete_DMRTrackMask(HandleRef jarg1);

  /// <summary>
  /// Reached from DMRTrackToAlbum.Dispose only for owned records. The album and entry proxies that
  /// pAlbum and GetTrackAt hand out are built with ownership false, so their disposal is decoupled
  /// from this record's lifetime.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackToAlbum")]
  public static extern void delete_DMRTrackToAlbum(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRTrackToAlbumHolder")]
  public static extern void delete_DMRTrackToAlbumHolder(HandleRef jarg1);

  /// <summary>
  /// Every string property disposes a temporary DMRValueLength at the end of a using block. In the
  /// shown getters that temporary is always built with ownership false, so this delete is reached
  /// only through objects that own their record.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRValueLength")]
  public static extern void delete_DMRValueLength(HandleRef jarg1);

  /// <summary>
  /// Frees a value-length array record. Single elements reached through
  /// DMRValueLengthArray_GetValueLengthAt are bare addresses that a caller wraps on its own terms.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRValueLengthArray")]
  public static extern void delete_DMRValueLengthArray(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRValuePair")]
  public static extern void delete_DMRValuePair(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_delete_DMRValuePairYOMI")]
  public static extern void delete_DMRValuePairYOMI(HandleRef jarg1);

  /// <summary>
  /// The three size getters read native constants at run time instead of fixing numbers in C#. The
  /// managed code therefore follows whatever sizes the loaded library was built with, at the cost
  /// of one native transition per call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_ACCESSKEY_SIZE_get")]
  public static extern int DMR_ACCESSKEY_SIZE_get();

  /// <summary>
  /// Read like DMR_ACCESSKEY_SIZE_get. The result is a plain int, and the declaration states no
  /// unit.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_DEVICEID_SIZE_get")]
  public static extern int DMR_DEVICEID_SIZE_get();

  /// <summary>
  /// The status getters return int while every ...Wrapper returns short. C# widens the short before
  /// comparing, so a wrapper result of -1 equals a getter value of -1, and a code outside -32768 to
  /// 32767 could never match a short result.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_FAIL_get")]
  public static extern int DMR_FAIL_get();

  /// <summary>
  /// This getter and its neighbours are functions, not constants, so they cannot appear as switch
  /// case labels. Compare results against values fetched beforehand instead.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_INDEXOUTOFRANGE_get")]
  public static extern int DMR_INDEXOUTOFRANGE_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_INVALIDDATA_get")]
  public static extern int DMR_INVALIDDATA_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_INVALIDMETATYPE_get")]
  public static extern int DMR_INVALIDMETATYPE_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_INVALIDPOINTER_get")]
  public static extern int DMR_INVALIDPOINTER_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_MALLOCFAILED_get")]
  public static extern int DMR_MALLOCFAILED_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_NEED_MORE_get")]
  public static extern int DMR_NEED_MORE_get();

  /// <summary>
  /// DMR_OK_get is a call rather than a constant. Code that checks many results can fetch it once
  /// and keep the int, saving one native transition per comparison.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_OK_get")]
  public static extern int DMR_OK_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_SDK_NOTINITIALIZED_get")]
  public static extern int DMR_SDK_NOTINITIALIZED_get();

  /// <summary>
  /// The server-side status getters, DMR_SERVER_FAILEDAUTH_get, DMR_SERVER_INVALIDDATA_get and
  /// DMR_SERVER_TOOBUSY_get, only read a value and change nothing, like the other code getters.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_SERVER_FAILEDAUTH_get")]
  public static extern int DMR_SERVER_FAILEDAUTH_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_SERVER_INVALIDDATA_get")]
  public static extern int DMR_SERVER_INVALIDDATA_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_SERVER_TOOBUSY_get")]
  public static extern int DMR_SERVER_TOOBUSY_get();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_TOO_SMALL_get")]
  public static extern int DMR_TOO_SMALL_get();

  /// <summary>
  /// Last of the size getters. Each size is read through its own call, so reading one never
  /// refreshes another.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMR_USERID_SIZE_get")]
  public static extern int DMR_USERID_SIZE_get();

  /// <summary>
  /// The Allocate functions take the element count as a 32-bit int, while length fields such as
  /// nDiscsLength are 16-bit shorts. A count of 40000 fits this call, but the same number cast for
  /// DMRAlbum_nDiscsLength_set arrives as -25536.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_AllocateDiscs")]
  public static extern void DMRAlbum_AllocateDiscs(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Cleanup takes only the record and returns nothing, so the call reports neither success nor
  /// what it released. It is a separate entry from delete_DMRAlbum, which frees the record.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_Cleanup")]
  public static extern void DMRAlbum_Cleanup(HandleRef jarg1);

  /// <summary>
  /// FreeDiscs takes no count and no index, so it works from the state already held in the record.
  /// Values written by hand through DMRAlbum_nDiscsLength_set and DMRAlbum_pDiscs_set become part
  /// of that state.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_FreeDiscs")]
  public static extern void DMRAlbum_FreeDiscs(HandleRef jarg1);

  /// <summary>
  /// The GetAt functions return one element's address as IntPtr. As DMRTrackToAlbum.GetTrackAt
  /// shows, the proxy layer maps IntPtr.Zero to null, wraps any other address with ownership false,
  /// and does not range-check the index before the call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetAttributeAt")]
  public static extern IntPtr DMRAlbum_GetAttributeAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the address of one credit entry, which a DMRCredits proxy can wrap with ownership
  /// false. The index is a 32-bit int while DMRAlbum_nCreditsLength_get returns a 16-bit short.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetCreditAt")]
  public static extern IntPtr DMRAlbum_GetCreditAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Discs are the only DMRAlbum array with Allocate and Free entries here. Attributes, credits,
  /// flags, releases, similar albums, styles, themes and tones have only a GetAt call and a length
  /// field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetDiscAt")]
  public static extern IntPtr DMRAlbum_GetDiscAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetFlagAt")]
  public static extern IntPtr DMRAlbum_GetFlagAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetReleaseAt")]
  public static extern IntPtr DMRAlbum_GetReleaseAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Similar albums come one at a time through this call. DMRAlbum_pSimilarAlbums_get returns the
  /// array pointer itself, and DMRAlbum_nSimilarAlbumsLength_get the 16-bit field next to it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetSimilarAlbumAt")]
  public static extern IntPtr DMRAlbum_GetSimilarAlbumAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetStyleAt")]
  public static extern IntPtr DMRAlbum_GetStyleAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetThemeAt")]
  public static extern IntPtr DMRAlbum_GetThemeAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_GetToneAt")]
  public static extern IntPtr DMRAlbum_GetToneAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Numeric album fields cross as 16-bit short in both directions, so each holds -32768 to 32767.
  /// An int such as 70000 must be cast first, and (short)70000 arrives as 4464.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nConfidence_get")]
  public static extern short DMRAlbum_nConfidence_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nConfidence_set")]
  public static extern void DMRAlbum_nConfidence_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Country and language are shorts on every record that has them: album, DVD disc, extra
  /// fingerprint data, performer and track. A code is therefore at most 32767.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nCountry_get")]
  public static extern short DMRAlbum_nCountry_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nCountry_set")]
  public static extern void DMRAlbum_nCountry_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// No DMRAlbum_AllocateCredits is declared, so the credits count can only be written through this
  /// setter pair. No call here sizes the credits array to match.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nCreditsLength_get")]
  public static extern short DMRAlbum_nCreditsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nCreditsLength_set")]
  public static extern void DMRAlbum_nCreditsLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nDiscsLength and nNumDiscs are separate 16-bit fields with separate accessors, and no call
  /// here sets both at once.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nDiscsLength_get")]
  public static extern short DMRAlbum_nDiscsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nDiscsLength_set")]
  public static extern void DMRAlbum_nDiscsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nFlagsLength_get")]
  public static extern short DMRAlbum_nFlagsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nFlagsLength_set")]
  public static extern void DMRAlbum_nFlagsLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Named ...Len rather than ...Length, but it is another 16-bit count, read and written like the
  /// rest.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nGarneliaAttributeLen_get")]
  public static extern short DMRAlbum_nGarneliaAttributeLen_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nGarneliaAttributeLen_set")]
  public static extern void DMRAlbum_nGarneliaAttributeLen_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nLanguage_get")]
  public static extern short DMRAlbum_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nLanguage_set")]
  public static extern void DMRAlbum_nLanguage_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nNumDiscs_get")]
  public static extern short DMRAlbum_nNumDiscs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nNumDiscs_set")]
  public static extern void DMRAlbum_nNumDiscs_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nPick and nRating are plain shorts too. The declarations carry no scale, so the valid values
  /// are whatever the native side accepts within -32768 to 32767.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nPick_get")]
  public static extern short DMRAlbum_nPick_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nPick_set")]
  public static extern void DMRAlbum_nPick_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nRating_get")]
  public static extern short DMRAlbum_nRating_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nRating_set")]
  public static extern void DMRAlbum_nRating_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nReleasesLength_get")]
  public static extern short DMRAlbum_nReleasesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nReleasesLength_set")]
  public static extern void DMRAlbum_nReleasesLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nSimilarAlbumsLength_get")]
  public static extern short DMRAlbum_nSimilarAlbumsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nSimilarAlbumsLength_set")]
  public static extern void DMRAlbum_nSimilarAlbumsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nStylesLength_get")]
  public static extern short DMRAlbum_nStylesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nStylesLength_set")]
  public static extern void DMRAlbum_nStylesLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nThemesLength_get")]
  public static extern short DMRAlbum_nThemesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nThemesLength_set")]
  public static extern void DMRAlbum_nThemesLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Album time is a short as well, so the largest value it can hold is 32767, in whatever unit the
  /// native field uses.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nTime_get")]
  public static extern short DMRAlbum_nTime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nTime_set")]
  public static extern void DMRAlbum_nTime_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nTonesLength_get")]
  public static extern short DMRAlbum_nTonesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_nTonesLength_set")]
  public static extern void DMRAlbum_nTonesLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Text album fields come back as an IntPtr to a DMRValueLength instead of a managed string, so
  /// the marshaller copies and frees nothing here. The shown proxies wrap such a pointer with
  /// ownership false and convert it through StringConverter.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pAlbumID_get")]
  public static extern IntPtr DMRAlbum_pAlbumID_get(HandleRef jarg1);

  /// <summary>
  /// Text setters take a HandleRef to a DMRValueLength. In the shown proxies that object is a
  /// temporary disposed as soon as this call returns, so it is alive only for the native set.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pAlbumID_set")]
  public static extern void DMRAlbum_pAlbumID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistID_get")]
  public static extern IntPtr DMRAlbum_pArtistID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistID_set")]
  public static extern void DMRAlbum_pArtistID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistKeyName_get")]
  public static extern IntPtr DMRAlbum_pArtistKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistKeyName_set")]
  public static extern void DMRAlbum_pArtistKeyName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistName_get")]
  public static extern IntPtr DMRAlbum_pArtistName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistName_set")]
  public static extern void DMRAlbum_pArtistName_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// YOMI fields are declared exactly like the plain name fields. The two are distinct entry
  /// points, so at this level writing one leaves the other unchanged.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistNameYOMI_get")]
  public static extern IntPtr DMRAlbum_pArtistNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pArtistNameYOMI_set")]
  public static extern void DMRAlbum_pArtistNameYOMI_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the album's nested classical-data record, the kind DMRCAlbumData wraps.
  /// Because the result is a bare address, the wrapper, not this call, decides ownership.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pClassicalData_get")]
  public static extern IntPtr DMRAlbum_pClassicalData_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pClassicalData_set")]
  public static extern void DMRAlbum_pClassicalData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pCopyright_get")]
  public static extern IntPtr DMRAlbum_pCopyright_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pCopyright_set")]
  public static extern void DMRAlbum_pCopyright_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pCredits returns the whole credits array pointer, while DMRAlbum_GetCreditAt reaches single
  /// entries. The pointer and DMRAlbum_nCreditsLength are written by separate calls, so keeping
  /// them consistent takes both calls.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pCredits_get")]
  public static extern IntPtr DMRAlbum_pCredits_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pCredits_set")]
  public static extern void DMRAlbum_pCredits_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pDate_get")]
  public static extern IntPtr DMRAlbum_pDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pDate_set")]
  public static extern void DMRAlbum_pDate_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pDiscs_get returns the disc array pointer as a whole, next to DMRAlbum_GetDiscAt for one disc
  /// at a time. DMRAlbum_pDiscs_set and DMRAlbum_AllocateDiscs are two separate calls that both
  /// concern that array.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pDiscs_get")]
  public static extern IntPtr DMRAlbum_pDiscs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pDiscs_set")]
  public static extern void DMRAlbum_pDiscs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pFlags_get")]
  public static extern IntPtr DMRAlbum_pFlags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pFlags_set")]
  public static extern void DMRAlbum_pFlags_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The album has separate Garnelia album, artist and release ids next to pAlbumID and pArtistID.
  /// Each is its own text field with its own entry pair.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaAlbumID_get")]
  public static extern IntPtr DMRAlbum_pGarneliaAlbumID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaAlbumID_set")]
  public static extern void DMRAlbum_pGarneliaAlbumID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaArtistID_get")]
  public static extern IntPtr DMRAlbum_pGarneliaArtistID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaArtistID_set")]
  public static extern void DMRAlbum_pGarneliaArtistID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The attribute array pointer. Single entries come through DMRAlbum_GetAttributeAt, and
  /// nGarneliaAttributeLen is the matching 16-bit field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaAttribute_get")]
  public static extern IntPtr DMRAlbum_pGarneliaAttribute_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaAttribute_set")]
  public static extern void DMRAlbum_pGarneliaAttribute_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaReleaseID_get")]
  public static extern IntPtr DMRAlbum_pGarneliaReleaseID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGarneliaReleaseID_set")]
  public static extern void DMRAlbum_pGarneliaReleaseID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Genre comes as two text fields, a code and a description, both in DMRValueLength form, so
  /// genre is never a number at this level.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGenreCode_get")]
  public static extern IntPtr DMRAlbum_pGenreCode_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGenreCode_set")]
  public static extern void DMRAlbum_pGenreCode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGenreDesc_get")]
  public static extern IntPtr DMRAlbum_pGenreDesc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pGenreDesc_set")]
  public static extern void DMRAlbum_pGenreDesc_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pImageURL_get")]
  public static extern IntPtr DMRAlbum_pImageURL_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pImageURL_set")]
  public static extern void DMRAlbum_pImageURL_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pKeyTitle_get")]
  public static extern IntPtr DMRAlbum_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pKeyTitle_set")]
  public static extern void DMRAlbum_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pMetaStyle_get")]
  public static extern IntPtr DMRAlbum_pMetaStyle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pMetaStyle_set")]
  public static extern void DMRAlbum_pMetaStyle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReleases_get")]
  public static extern IntPtr DMRAlbum_pReleases_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReleases_set")]
  public static extern void DMRAlbum_pReleases_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReview_get")]
  public static extern IntPtr DMRAlbum_pReview_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReview_set")]
  public static extern void DMRAlbum_pReview_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pReview and pReviewLinked are separate text fields, just as review and reviewLinked are
  /// separate mask bytes.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReviewLinked_get")]
  public static extern IntPtr DMRAlbum_pReviewLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pReviewLinked_set")]
  public static extern void DMRAlbum_pReviewLinked_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pSimilarAlbums_get")]
  public static extern IntPtr DMRAlbum_pSimilarAlbums_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pSimilarAlbums_set")]
  public static extern void DMRAlbum_pSimilarAlbums_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pStyles_get")]
  public static extern IntPtr DMRAlbum_pStyles_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pStyles_set")]
  public static extern void DMRAlbum_pStyles_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pThemes_get")]
  public static extern IntPtr DMRAlbum_pThemes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pThemes_set")]
  public static extern void DMRAlbum_pThemes_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The third-party id is a text field on the album, and similar fields exist on the track and the
  /// extra fingerprint data, each with its own entry pair.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pThirdPartyID_get")]
  public static extern IntPtr DMRAlbum_pThirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pThirdPartyID_set")]
  public static extern void DMRAlbum_pThirdPartyID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTitle_get")]
  public static extern IntPtr DMRAlbum_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTitle_set")]
  public static extern void DMRAlbum_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTitleYOMI_get")]
  public static extern IntPtr DMRAlbum_pTitleYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTitleYOMI_set")]
  public static extern void DMRAlbum_pTitleYOMI_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTones_get")]
  public static extern IntPtr DMRAlbum_pTones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbum_pTones_set")]
  public static extern void DMRAlbum_pTones_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Holder accessors move one pointer, never the record it points to. DMRTrackHolder and
  /// DMRTrackToAlbumHolder show the pattern: they wrap what the getter returns with ownership false
  /// and turn a zero pointer into null.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumHolder_m_pContent_get")]
  public static extern IntPtr DMRAlbumHolder_m_pContent_get(HandleRef jarg1);

  /// <summary>
  /// The setter stores the HandleRef's target address. A null proxy sends IntPtr.Zero, since
  /// getCPtr in the shown proxies maps null that way.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumHolder_m_pContent_set")]
  public static extern void DMRAlbumHolder_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mask fields cross as one unsigned byte, range 0 to 255. An int such as 256 must be cast, and
  /// (byte)256 arrives as 0 while 257 arrives as 1.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_albumID_get")]
  public static extern byte DMRAlbumMask_albumID_get(HandleRef jarg1);

  /// <summary>
  /// Mask setters change only the mask record passed in. DMRSetAlbumMaskWrapper, which takes two
  /// HandleRefs, is a separate call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_albumID_set")]
  public static extern void DMRAlbumMask_albumID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistID_get")]
  public static extern byte DMRAlbumMask_artistID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistID_set")]
  public static extern void DMRAlbumMask_artistID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistKeyName_get")]
  public static extern byte DMRAlbumMask_artistKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistKeyName_set")]
  public static extern void DMRAlbumMask_artistKeyName_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistName_get")]
  public static extern byte DMRAlbumMask_artistName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistName_set")]
  public static extern void DMRAlbumMask_artistName_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistNameYOMI_get")]
  public static extern byte DMRAlbumMask_artistNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_artistNameYOMI_set")]
  public static extern void DMRAlbumMask_artistNameYOMI_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// The classicaldata mask byte and the pClassicalData album field are independent entry points
  /// with different types: a byte here, a record address there.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_classicaldata_get")]
  public static extern byte DMRAlbumMask_classicaldata_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_classicaldata_set")]
  public static extern void DMRAlbumMask_classicaldata_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_copyright_get")]
  public static extern byte DMRAlbumMask_copyright_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_copyright_set")]
  public static extern void DMRAlbumMask_copyright_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_credits_get")]
  public static extern byte DMRAlbumMask_credits_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_credits_set")]
  public static extern void DMRAlbumMask_credits_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_date_get")]
  public static extern byte DMRAlbumMask_date_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_date_set")]
  public static extern void DMRAlbumMask_date_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_discs_get")]
  public static extern byte DMRAlbumMask_discs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_discs_set")]
  public static extern void DMRAlbumMask_discs_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_flags_get")]
  public static extern byte DMRAlbumMask_flags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_flags_set")]
  public static extern void DMRAlbumMask_flags_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_garneliaAttribute_get")]
  public static extern byte DMRAlbumMask_garneliaAttribute_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_garneliaAttribute_set")]
  public static extern void DMRAlbumMask_garneliaAttribute_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_garneliaMusicID_get")]
  public static extern byte DMRAlbumMask_garneliaMusicID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_garneliaMusicID_set")]
  public static extern void DMRAlbumMask_garneliaMusicID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_genre_get")]
  public static extern byte DMRAlbumMask_genre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_genre_set")]
  public static extern void DMRAlbumMask_genre_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_imageURL_get")]
  public static extern byte DMRAlbumMask_imageURL_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_imageURL_set")]
  public static extern void DMRAlbumMask_imageURL_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_keyTitle_get")]
  public static extern byte DMRAlbumMask_keyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_keyTitle_set")]
  public static extern void DMRAlbumMask_keyTitle_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Mask field names are lower camel case, while record fields carry p and n prefixes. Any pairing
  /// of a mask field with a record field, such as metastyle with pMetaStyle, rests on the names
  /// only.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_metastyle_get")]
  public static extern byte DMRAlbumMask_metastyle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_metastyle_set")]
  public static extern void DMRAlbumMask_metastyle_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_numDiscs_get")]
  public static extern byte DMRAlbumMask_numDiscs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_numDiscs_set")]
  public static extern void DMRAlbumMask_numDiscs_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_pick_get")]
  public static extern byte DMRAlbumMask_pick_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_pick_set")]
  public static extern void DMRAlbumMask_pick_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_rating_get")]
  public static extern byte DMRAlbumMask_rating_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_rating_set")]
  public static extern void DMRAlbumMask_rating_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_releases_get")]
  public static extern byte DMRAlbumMask_releases_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_releases_set")]
  public static extern void DMRAlbumMask_releases_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_review_get")]
  public static extern byte DMRAlbumMask_review_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_review_set")]
  public static extern void DMRAlbumMask_review_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_reviewLinked_get")]
  public static extern byte DMRAlbumMask_reviewLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_reviewLinked_set")]
  public static extern void DMRAlbumMask_reviewLinked_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_similarAlbums_get")]
  public static extern byte DMRAlbumMask_similarAlbums_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_similarAlbums_set")]
  public static extern void DMRAlbumMask_similarAlbums_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_styles_get")]
  public static extern byte DMRAlbumMask_styles_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_styles_set")]
  public static extern void DMRAlbumMask_styles_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_themes_get")]
  public static extern byte DMRAlbumMask_themes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_themes_set")]
  public static extern void DMRAlbumMask_themes_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_thirdPartyID_get")]
  public static extern byte DMRAlbumMask_thirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_thirdPartyID_set")]
  public static extern void DMRAlbumMask_thirdPartyID_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// The time mask byte and the album's 16-bit nTime differ in width; the mask field only ever
  /// holds 0 to 255.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_time_get")]
  public static extern byte DMRAlbumMask_time_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_time_set")]
  public static extern void DMRAlbumMask_time_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_title_get")]
  public static extern byte DMRAlbumMask_title_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_title_set")]
  public static extern void DMRAlbumMask_title_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_titleYOMI_get")]
  public static extern byte DMRAlbumMask_titleYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_titleYOMI_set")]
  public static extern void DMRAlbumMask_titleYOMI_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_tones_get")]
  public static extern byte DMRAlbumMask_tones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRAlbumMask_tones_set")]
  public static extern void DMRAlbumMask_tones_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Backs DMRCAlbumData.pCatalogID. The getter's pointer is wrapped with ownership false, and the
  /// setter receives a temporary that is disposed right after the set call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCAlbumData_pCatalogID_get")]
  public static extern IntPtr DMRCAlbumData_pCatalogID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCAlbumData_pCatalogID_set")]
  public static extern void DMRCAlbumData_pCatalogID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DMRCDMedia has one array, tracks, managed by AllocateTracks, FreeTracks and GetTrackAt, with
  /// nTracksLength as its 16-bit length field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_AllocateTracks")]
  public static extern void DMRCDMedia_AllocateTracks(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_Cleanup")]
  public static extern void DMRCDMedia_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_FreeTracks")]
  public static extern void DMRCDMedia_FreeTracks(HandleRef jarg1);

  /// <summary>
  /// Returns one track element's address from a media record. As with every GetAt, a proxy turns
  /// IntPtr.Zero into null.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_GetTrackAt")]
  public static extern IntPtr DMRCDMedia_GetTrackAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// nMediaNumber and nTime are plain 16-bit numbers, -32768 to 32767, passed by value with no
  /// conversion.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nMediaNumber_get")]
  public static extern short DMRCDMedia_nMediaNumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nMediaNumber_set")]
  public static extern void DMRCDMedia_nMediaNumber_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nTime_get")]
  public static extern short DMRCDMedia_nTime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nTime_set")]
  public static extern void DMRCDMedia_nTime_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nTracksLength_get")]
  public static extern short DMRCDMedia_nTracksLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_nTracksLength_set")]
  public static extern void DMRCDMedia_nTracksLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_pTracks_get")]
  public static extern IntPtr DMRCDMedia_pTracks_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCDMedia_pTracks_set")]
  public static extern void DMRCDMedia_pTracks_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs DMRCredits.pCredits. All seven credit text fields exchange DMRValueLength pointers
  /// rather than managed strings: pCredits, pCreditsID, pGarneliaID, pID, pKeyName, pName and
  /// pNameYOMI.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pCredits_get")]
  public static extern IntPtr DMRCredits_pCredits_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pCredits_set")]
  public static extern void DMRCredits_pCredits_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pCreditsID_get")]
  public static extern IntPtr DMRCredits_pCreditsID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pCreditsID_set")]
  public static extern void DMRCredits_pCreditsID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pGarneliaID_get")]
  public static extern IntPtr DMRCredits_pGarneliaID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pGarneliaID_set")]
  public static extern void DMRCredits_pGarneliaID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pID_get")]
  public static extern IntPtr DMRCredits_pID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pID_set")]
  public static extern void DMRCredits_pID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pKeyName_get")]
  public static extern IntPtr DMRCredits_pKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pKeyName_set")]
  public static extern void DMRCredits_pKeyName_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs DMRCredits.pName. The proxy getter converts through StringConverter.FromDMRValueLength
  /// and passes null when this returns IntPtr.Zero.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pName_get")]
  public static extern IntPtr DMRCredits_pName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pName_set")]
  public static extern void DMRCredits_pName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pNameYOMI_get")]
  public static extern IntPtr DMRCredits_pNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCredits_pNameYOMI_set")]
  public static extern void DMRCredits_pNameYOMI_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DMRCTrackData carries one array, conductors, with AllocateConductors, FreeConductors and
  /// GetConductorAt. Its count is named nConductorCount rather than a ...Length name but has the
  /// same 16-bit type.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_AllocateConductors")]
  public static extern void DMRCTrackData_AllocateConductors(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_Cleanup")]
  public static extern void DMRCTrackData_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_FreeConductors")]
  public static extern void DMRCTrackData_FreeConductors(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_GetConductorAt")]
  public static extern IntPtr DMRCTrackData_GetConductorAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_nConductorCount_get")]
  public static extern short DMRCTrackData_nConductorCount_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_nConductorCount_set")]
  public static extern void DMRCTrackData_nConductorCount_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// pCompositionDate and pPerformanceDate are text in DMRValueLength form, not numbers, so no date
  /// parsing happens at this level.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pCompositionDate_get")]
  public static extern IntPtr DMRCTrackData_pCompositionDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pCompositionDate_set")]
  public static extern void DMRCTrackData_pCompositionDate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pConductor_get")]
  public static extern IntPtr DMRCTrackData_pConductor_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pConductor_set")]
  public static extern void DMRCTrackData_pConductor_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pPart_get")]
  public static extern IntPtr DMRCTrackData_pPart_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pPart_set")]
  public static extern void DMRCTrackData_pPart_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pPerformanceDate_get")]
  public static extern IntPtr DMRCTrackData_pPerformanceDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pPerformanceDate_set")]
  public static extern void DMRCTrackData_pPerformanceDate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pWork_get")]
  public static extern IntPtr DMRCTrackData_pWork_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRCTrackData_pWork_set")]
  public static extern void DMRCTrackData_pWork_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A DVD's discs are handled like an album's: AllocateDiscs takes an int count, FreeDiscs takes
  /// none, and GetDiscAt takes an int index.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_AllocateDiscs")]
  public static extern void DMRDVD_AllocateDiscs(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_Cleanup")]
  public static extern void DMRDVD_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_FreeDiscs")]
  public static extern void DMRDVD_FreeDiscs(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_GetDiscAt")]
  public static extern IntPtr DMRDVD_GetDiscAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DMRDVD keeps nDiscCount and nDiscLength as separate 16-bit fields with their own accessors,
  /// and no call here sets them together.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_nDiscCount_get")]
  public static extern short DMRDVD_nDiscCount_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_nDiscCount_set")]
  public static extern void DMRDVD_nDiscCount_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_nDiscLength_get")]
  public static extern short DMRDVD_nDiscLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_nDiscLength_set")]
  public static extern void DMRDVD_nDiscLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDisc_get")]
  public static extern IntPtr DMRDVD_pDisc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDisc_set")]
  public static extern void DMRDVD_pDisc_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pDVD_ID keeps its underscore in both the C# name and the export name. EntryPoint has to match
  /// the exported symbol exactly, character for character.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDVD_ID_get")]
  public static extern IntPtr DMRDVD_pDVD_ID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDVD_ID_set")]
  public static extern void DMRDVD_pDVD_ID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDVDImage_get")]
  public static extern IntPtr DMRDVD_pDVDImage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pDVDImage_set")]
  public static extern void DMRDVD_pDVDImage_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pKeyTitle_get")]
  public static extern IntPtr DMRDVD_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pKeyTitle_set")]
  public static extern void DMRDVD_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pTitle_get")]
  public static extern IntPtr DMRDVD_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVD_pTitle_set")]
  public static extern void DMRDVD_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The cast record has Cleanup and five text fields, all in DMRValueLength form, and no numeric
  /// fields.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_Cleanup")]
  public static extern void DMRDVDCast_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pCharacterName_get")]
  public static extern IntPtr DMRDVDCast_pCharacterName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pCharacterName_set")]
  public static extern void DMRDVDCast_pCharacterName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerID_get")]
  public static extern IntPtr DMRDVDCast_pPerformerID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerID_set")]
  public static extern void DMRDVDCast_pPerformerID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerKeyName_get")]
  public static extern IntPtr DMRDVDCast_pPerformerKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerKeyName_set")]
  public static extern void DMRDVDCast_pPerformerKeyName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerName_get")]
  public static extern IntPtr DMRDVDCast_pPerformerName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerName_set")]
  public static extern void DMRDVDCast_pPerformerName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerNameYOMI_get")]
  public static extern IntPtr DMRDVDCast_pPerformerNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDCast_pPerformerNameYOMI_set")]
  public static extern void DMRDVDCast_pPerformerNameYOMI_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs DMRDVDChapter.nChapterNumber. The proxy passes its short straight through, so the C#
  /// property and the native field share the same 16-bit range.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nChapterNumber_get")]
  public static extern short DMRDVDChapter_nChapterNumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nChapterNumber_set")]
  public static extern void DMRDVDChapter_nChapterNumber_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Backs DMRDVDChapter.nChapterTime, another short, so 32767 is the largest time it can carry.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nChapterTime_get")]
  public static extern short DMRDVDChapter_nChapterTime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nChapterTime_set")]
  public static extern void DMRDVDChapter_nChapterTime_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nTitleNumber_get")]
  public static extern short DMRDVDChapter_nTitleNumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_nTitleNumber_set")]
  public static extern void DMRDVDChapter_nTitleNumber_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Backs DMRDVDChapter.pChapterTitle, the only text field of a chapter.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_pChapterTitle_get")]
  public static extern IntPtr DMRDVDChapter_pChapterTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDChapter_pChapterTitle_set")]
  public static extern void DMRDVDChapter_pChapterTitle_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DMRDVDDisc manages eleven arrays: cast, directors, flags, genre, keywords, producers, side 1,
  /// side 2, similar DVDs, themes and tones. Each has an Allocate taking an int count, a Free
  /// taking none, a GetAt taking an int index, and a 16-bit length field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateCast")]
  public static extern void DMRDVDDisc_AllocateCast(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateDirectors")]
  public static extern void DMRDVDDisc_AllocateDirectors(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateFlags")]
  public static extern void DMRDVDDisc_AllocateFlags(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateGenre")]
  public static extern void DMRDVDDisc_AllocateGenre(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateKeywords")]
  public static extern void DMRDVDDisc_AllocateKeywords(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateProducers")]
  public static extern void DMRDVDDisc_AllocateProducers(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Side1 and Side2 each have their own Allocate, Free, GetAt and length field, so one side's
  /// chapter array can be set up or released without touching the other. Their elements are
  /// DMRDVDChapter records.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateSide1")]
  public static extern void DMRDVDDisc_AllocateSide1(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateSide2")]
  public static extern void DMRDVDDisc_AllocateSide2(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateSimilarDVDs")]
  public static extern void DMRDVDDisc_AllocateSimilarDVDs(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateThemes")]
  public static extern void DMRDVDDisc_AllocateThemes(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_AllocateTones")]
  public static extern void DMRDVDDisc_AllocateTones(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Disc Cleanup is separate from the eleven Free functions. The declarations fix no order between
  /// them, so a caller that uses both decides it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_Cleanup")]
  public static extern void DMRDVDDisc_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeCast")]
  public static extern void DMRDVDDisc_FreeCast(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeDirectors")]
  public static extern void DMRDVDDisc_FreeDirectors(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeFlags")]
  public static extern void DMRDVDDisc_FreeFlags(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeGenre")]
  public static extern void DMRDVDDisc_FreeGenre(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeKeywords")]
  public static extern void DMRDVDDisc_FreeKeywords(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeProducers")]
  public static extern void DMRDVDDisc_FreeProducers(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeSide1")]
  public static extern void DMRDVDDisc_FreeSide1(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeSide2")]
  public static extern void DMRDVDDisc_FreeSide2(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeSimilarDVDs")]
  public static extern void DMRDVDDisc_FreeSimilarDVDs(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeThemes")]
  public static extern void DMRDVDDisc_FreeThemes(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_FreeTones")]
  public static extern void DMRDVDDisc_FreeTones(HandleRef jarg1);

  /// <summary>
  /// The cast getter is named GetCastMemberAt rather than GetCastAt, but its index is still a plain
  /// int.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetCastMemberAt")]
  public static extern IntPtr DMRDVDDisc_GetCastMemberAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetDirectorAt")]
  public static extern IntPtr DMRDVDDisc_GetDirectorAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetFlagAt")]
  public static extern IntPtr DMRDVDDisc_GetFlagAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetGenreAt")]
  public static extern IntPtr DMRDVDDisc_GetGenreAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetKeywordAt")]
  public static extern IntPtr DMRDVDDisc_GetKeywordAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetProducerAt")]
  public static extern IntPtr DMRDVDDisc_GetProducerAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// GetSide1ChaptersAt and GetSide2ChaptersAt return chapter addresses that DMRDVDChapter can wrap
  /// with ownership false, so disposing the wrapper does not delete the chapter.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetSide1ChaptersAt")]
  public static extern IntPtr DMRDVDDisc_GetSide1ChaptersAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetSide2ChaptersAt")]
  public static extern IntPtr DMRDVDDisc_GetSide2ChaptersAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetSimilarDvdAt")]
  public static extern IntPtr DMRDVDDisc_GetSimilarDvdAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetThemeAt")]
  public static extern IntPtr DMRDVDDisc_GetThemeAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_GetToneAt")]
  public static extern IntPtr DMRDVDDisc_GetToneAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nCastLength_get")]
  public static extern short DMRDVDDisc_nCastLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nCastLength_set")]
  public static extern void DMRDVDDisc_nCastLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nConfidence_get")]
  public static extern short DMRDVDDisc_nConfidence_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nConfidence_set")]
  public static extern void DMRDVDDisc_nConfidence_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nCountry_get")]
  public static extern short DMRDVDDisc_nCountry_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nCountry_set")]
  public static extern void DMRDVDDisc_nCountry_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nDirectorsLength_get")]
  public static extern short DMRDVDDisc_nDirectorsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nDirectorsLength_set")]
  public static extern void DMRDVDDisc_nDirectorsLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nDiscNumber is the disc's own 16-bit number, distinct from the DVD-level nDiscCount and
  /// nDiscLength.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nDiscNumber_get")]
  public static extern short DMRDVDDisc_nDiscNumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nDiscNumber_set")]
  public static extern void DMRDVDDisc_nDiscNumber_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nFlagsLength_get")]
  public static extern short DMRDVDDisc_nFlagsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nFlagsLength_set")]
  public static extern void DMRDVDDisc_nFlagsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nGenreLength_get")]
  public static extern short DMRDVDDisc_nGenreLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nGenreLength_set")]
  public static extern void DMRDVDDisc_nGenreLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nKeywordsLength_get")]
  public static extern short DMRDVDDisc_nKeywordsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nKeywordsLength_set")]
  public static extern void DMRDVDDisc_nKeywordsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nLanguage_get")]
  public static extern short DMRDVDDisc_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nLanguage_set")]
  public static extern void DMRDVDDisc_nLanguage_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nProducersLength_get")]
  public static extern short DMRDVDDisc_nProducersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nProducersLength_set")]
  public static extern void DMRDVDDisc_nProducersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nRating_get")]
  public static extern short DMRDVDDisc_nRating_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nRating_set")]
  public static extern void DMRDVDDisc_nRating_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Run time is a short, limited to 32767 in whatever unit the native field uses.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nRunTime_get")]
  public static extern short DMRDVDDisc_nRunTime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nRunTime_set")]
  public static extern void DMRDVDDisc_nRunTime_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nSide1Length and nSide2Length are the 16-bit counterparts of the int counts passed to
  /// AllocateSide1 and AllocateSide2. A count of 40000 fits the Allocate call but not these fields.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSide1Length_get")]
  public static extern short DMRDVDDisc_nSide1Length_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSide1Length_set")]
  public static extern void DMRDVDDisc_nSide1Length_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSide2Length_get")]
  public static extern short DMRDVDDisc_nSide2Length_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSide2Length_set")]
  public static extern void DMRDVDDisc_nSide2Length_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSimilarDVDsLength_get")]
  public static extern short DMRDVDDisc_nSimilarDVDsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nSimilarDVDsLength_set")]
  public static extern void DMRDVDDisc_nSimilarDVDsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nThemesLength_get")]
  public static extern short DMRDVDDisc_nThemesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nThemesLength_set")]
  public static extern void DMRDVDDisc_nThemesLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nTonesLength_get")]
  public static extern short DMRDVDDisc_nTonesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_nTonesLength_set")]
  public static extern void DMRDVDDisc_nTonesLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Aspect ratios, audio and subtitle languages, screen and sound formats, and region codes are
  /// single DMRValueLength fields on the disc. None of them is an array with its own GetAt.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pAspectRatios_get")]
  public static extern IntPtr DMRDVDDisc_pAspectRatios_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pAspectRatios_set")]
  public static extern void DMRDVDDisc_pAspectRatios_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pAudioLanguages_get")]
  public static extern IntPtr DMRDVDDisc_pAudioLanguages_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pAudioLanguages_set")]
  public static extern void DMRDVDDisc_pAudioLanguages_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pCast_get")]
  public static extern IntPtr DMRDVDDisc_pCast_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pCast_set")]
  public static extern void DMRDVDDisc_pCast_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDirectors_get")]
  public static extern IntPtr DMRDVDDisc_pDirectors_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDirectors_set")]
  public static extern void DMRDVDDisc_pDirectors_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Description, review and synopsis each come in a plain and a ...Linked form, all declared
  /// identically. Which text each one holds is decided on the native side.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDDescription_get")]
  public static extern IntPtr DMRDVDDisc_pDVDDescription_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDDescription_set")]
  public static extern void DMRDVDDisc_pDVDDescription_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDDescriptionLinked_get")]
  public static extern IntPtr DMRDVDDisc_pDVDDescriptionLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDDescriptionLinked_set")]
  public static extern void DMRDVDDisc_pDVDDescriptionLinked_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDReleaseDate_get")]
  public static extern IntPtr DMRDVDDisc_pDVDReleaseDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pDVDReleaseDate_set")]
  public static extern void DMRDVDDisc_pDVDReleaseDate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pFeatures_get")]
  public static extern IntPtr DMRDVDDisc_pFeatures_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pFeatures_set")]
  public static extern void DMRDVDDisc_pFeatures_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pFlags_get")]
  public static extern IntPtr DMRDVDDisc_pFlags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pFlags_set")]
  public static extern void DMRDVDDisc_pFlags_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pGenre_get")]
  public static extern IntPtr DMRDVDDisc_pGenre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pGenre_set")]
  public static extern void DMRDVDDisc_pGenre_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pKeyTitle_get")]
  public static extern IntPtr DMRDVDDisc_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pKeyTitle_set")]
  public static extern void DMRDVDDisc_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pKeywords_get")]
  public static extern IntPtr DMRDVDDisc_pKeywords_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pKeywords_set")]
  public static extern void DMRDVDDisc_pKeywords_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pMPAA_get")]
  public static extern IntPtr DMRDVDDisc_pMPAA_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pMPAA_set")]
  public static extern void DMRDVDDisc_pMPAA_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pProducers_get")]
  public static extern IntPtr DMRDVDDisc_pProducers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pProducers_set")]
  public static extern void DMRDVDDisc_pProducers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pRegionCodes_get")]
  public static extern IntPtr DMRDVDDisc_pRegionCodes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pRegionCodes_set")]
  public static extern void DMRDVDDisc_pRegionCodes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pReview_get")]
  public static extern IntPtr DMRDVDDisc_pReview_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pReview_set")]
  public static extern void DMRDVDDisc_pReview_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pReviewLinked_get")]
  public static extern IntPtr DMRDVDDisc_pReviewLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pReviewLinked_set")]
  public static extern void DMRDVDDisc_pReviewLinked_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pScreenFormats_get")]
  public static extern IntPtr DMRDVDDisc_pScreenFormats_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pScreenFormats_set")]
  public static extern void DMRDVDDisc_pScreenFormats_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSide1_get")]
  public static extern IntPtr DMRDVDDisc_pSide1_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSide1_set")]
  public static extern void DMRDVDDisc_pSide1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSide2_get")]
  public static extern IntPtr DMRDVDDisc_pSide2_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSide2_set")]
  public static extern void DMRDVDDisc_pSide2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSimilarDVDs_get")]
  public static extern IntPtr DMRDVDDisc_pSimilarDVDs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSimilarDVDs_set")]
  public static extern void DMRDVDDisc_pSimilarDVDs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSoundFormats_get")]
  public static extern IntPtr DMRDVDDisc_pSoundFormats_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSoundFormats_set")]
  public static extern void DMRDVDDisc_pSoundFormats_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pStudio_get")]
  public static extern IntPtr DMRDVDDisc_pStudio_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pStudio_set")]
  public static extern void DMRDVDDisc_pStudio_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSubtitleLanguages_get")]
  public static extern IntPtr DMRDVDDisc_pSubtitleLanguages_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSubtitleLanguages_set")]
  public static extern void DMRDVDDisc_pSubtitleLanguages_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSynopsis_get")]
  public static extern IntPtr DMRDVDDisc_pSynopsis_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSynopsis_set")]
  public static extern void DMRDVDDisc_pSynopsis_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSynopsisLinked_get")]
  public static extern IntPtr DMRDVDDisc_pSynopsisLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pSynopsisLinked_set")]
  public static extern void DMRDVDDisc_pSynopsisLinked_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pThemes_get")]
  public static extern IntPtr DMRDVDDisc_pThemes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pThemes_set")]
  public static extern void DMRDVDDisc_pThemes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pTitle_get")]
  public static extern IntPtr DMRDVDDisc_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pTitle_set")]
  public static extern void DMRDVDDisc_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pTones_get")]
  public static extern IntPtr DMRDVDDisc_pTones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pTones_set")]
  public static extern void DMRDVDDisc_pTones_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pUPC and pVideoID are text in DMRValueLength form, so every character of an identifier,
  /// including leading zeros, is kept as given.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pUPC_get")]
  public static extern IntPtr DMRDVDDisc_pUPC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pUPC_set")]
  public static extern void DMRDVDDisc_pUPC_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pVideoID_get")]
  public static extern IntPtr DMRDVDDisc_pVideoID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pVideoID_set")]
  public static extern void DMRDVDDisc_pVideoID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pYear is text on the disc, while year fields elsewhere, such as DMRTrack nYear, are shorts.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pYear_get")]
  public static extern IntPtr DMRDVDDisc_pYear_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_pYear_set")]
  public static extern void DMRDVDDisc_pYear_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Flags, genres and keywords are the only disc arrays with a SetAt entry. It takes an int index
  /// and a HandleRef to the new element, so a single element can be replaced in place.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_SetFlagAt")]
  public static extern void DMRDVDDisc_SetFlagAt(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_SetGenreAt")]
  public static extern void DMRDVDDisc_SetGenreAt(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDDisc_SetKeywordAt")]
  public static extern void DMRDVDDisc_SetKeywordAt(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The DVD holder moves one pointer in each direction, as DMRTrackHolder does for tracks.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDHolder_m_pContent_get")]
  public static extern IntPtr DMRDVDHolder_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDHolder_m_pContent_set")]
  public static extern void DMRDVDHolder_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DVD mask fields are single bytes like the album mask fields, 0 to 255, and each has its own
  /// get and set.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_amgrating_get")]
  public static extern byte DMRDVDMask_amgrating_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_amgrating_set")]
  public static extern void DMRDVDMask_amgrating_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_aspectratios_get")]
  public static extern byte DMRDVDMask_aspectratios_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_aspectratios_set")]
  public static extern void DMRDVDMask_aspectratios_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_audiolanguages_get")]
  public static extern byte DMRDVDMask_audiolanguages_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_audiolanguages_set")]
  public static extern void DMRDVDMask_audiolanguages_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_cast_get")]
  public static extern byte DMRDVDMask_cast_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_cast_set")]
  public static extern void DMRDVDMask_cast_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_directors_get")]
  public static extern byte DMRDVDMask_directors_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_directors_set")]
  public static extern void DMRDVDMask_directors_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_discnumber_get")]
  public static extern byte DMRDVDMask_discnumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_discnumber_set")]
  public static extern void DMRDVDMask_discnumber_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_discs_get")]
  public static extern byte DMRDVDMask_discs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_discs_set")]
  public static extern void DMRDVDMask_discs_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_disctitle_get")]
  public static extern byte DMRDVDMask_disctitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_disctitle_set")]
  public static extern void DMRDVDMask_disctitle_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddescription_get")]
  public static extern byte DMRDVDMask_dvddescription_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddescription_set")]
  public static extern void DMRDVDMask_dvddescription_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// dvddescriptionLinked, reviewLinked and synopsisLinked line up by name with the ...Linked text
  /// fields on DMRDVDDisc, each as one byte.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddescriptionLinked_get")]
  public static extern byte DMRDVDMask_dvddescriptionLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddescriptionLinked_set")]
  public static extern void DMRDVDMask_dvddescriptionLinked_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddisckeytitle_get")]
  public static extern byte DMRDVDMask_dvddisckeytitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvddisckeytitle_set")]
  public static extern void DMRDVDMask_dvddisckeytitle_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdimage_get")]
  public static extern byte DMRDVDMask_dvdimage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdimage_set")]
  public static extern void DMRDVDMask_dvdimage_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdkeytitle_get")]
  public static extern byte DMRDVDMask_dvdkeytitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdkeytitle_set")]
  public static extern void DMRDVDMask_dvdkeytitle_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdreleasedate_get")]
  public static extern byte DMRDVDMask_dvdreleasedate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdreleasedate_set")]
  public static extern void DMRDVDMask_dvdreleasedate_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdtitle_get")]
  public static extern byte DMRDVDMask_dvdtitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvdtitle_set")]
  public static extern void DMRDVDMask_dvdtitle_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// dvID and videoID are separate mask fields, each with its own accessors.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvID_get")]
  public static extern byte DMRDVDMask_dvID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_dvID_set")]
  public static extern void DMRDVDMask_dvID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_features_get")]
  public static extern byte DMRDVDMask_features_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_features_set")]
  public static extern void DMRDVDMask_features_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_flags_get")]
  public static extern byte DMRDVDMask_flags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_flags_set")]
  public static extern void DMRDVDMask_flags_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_genre_get")]
  public static extern byte DMRDVDMask_genre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_genre_set")]
  public static extern void DMRDVDMask_genre_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_keywords_get")]
  public static extern byte DMRDVDMask_keywords_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_keywords_set")]
  public static extern void DMRDVDMask_keywords_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_mpaa_get")]
  public static extern byte DMRDVDMask_mpaa_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_mpaa_set")]
  public static extern void DMRDVDMask_mpaa_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_numdiscs_get")]
  public static extern byte DMRDVDMask_numdiscs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_numdiscs_set")]
  public static extern void DMRDVDMask_numdiscs_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_producers_get")]
  public static extern byte DMRDVDMask_producers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_producers_set")]
  public static extern void DMRDVDMask_producers_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_regioncodes_get")]
  public static extern byte DMRDVDMask_regioncodes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_regioncodes_set")]
  public static extern void DMRDVDMask_regioncodes_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_review_get")]
  public static extern byte DMRDVDMask_review_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_review_set")]
  public static extern void DMRDVDMask_review_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_reviewLinked_get")]
  public static extern byte DMRDVDMask_reviewLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_reviewLinked_set")]
  public static extern void DMRDVDMask_reviewLinked_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_runtime_get")]
  public static extern byte DMRDVDMask_runtime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_runtime_set")]
  public static extern void DMRDVDMask_runtime_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_screenformats_get")]
  public static extern byte DMRDVDMask_screenformats_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_screenformats_set")]
  public static extern void DMRDVDMask_screenformats_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_side1_get")]
  public static extern byte DMRDVDMask_side1_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_side1_set")]
  public static extern void DMRDVDMask_side1_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_side2_get")]
  public static extern byte DMRDVDMask_side2_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_side2_set")]
  public static extern void DMRDVDMask_side2_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_similardvds_get")]
  public static extern byte DMRDVDMask_similardvds_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_similardvds_set")]
  public static extern void DMRDVDMask_similardvds_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_soundformats_get")]
  public static extern byte DMRDVDMask_soundformats_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_soundformats_set")]
  public static extern void DMRDVDMask_soundformats_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_studio_get")]
  public static extern byte DMRDVDMask_studio_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_studio_set")]
  public static extern void DMRDVDMask_studio_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_subtitlelanguages_get")]
  public static extern byte DMRDVDMask_subtitlelanguages_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_subtitlelanguages_set")]
  public static extern void DMRDVDMask_subtitlelanguages_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_synopsis_get")]
  public static extern byte DMRDVDMask_synopsis_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_synopsis_set")]
  public static extern void DMRDVDMask_synopsis_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_synopsisLinked_get")]
  public static extern byte DMRDVDMask_synopsisLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_synopsisLinked_set")]
  public static extern void DMRDVDMask_synopsisLinked_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_themes_get")]
  public static extern byte DMRDVDMask_themes_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_themes_set")]
  public static extern void DMRDVDMask_themes_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_tones_get")]
  public static extern byte DMRDVDMask_tones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_tones_set")]
  public static extern void DMRDVDMask_tones_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_upc_get")]
  public static extern byte DMRDVDMask_upc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_upc_set")]
  public static extern void DMRDVDMask_upc_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_videoID_get")]
  public static extern byte DMRDVDMask_videoID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_videoID_set")]
  public static extern void DMRDVDMask_videoID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_year_get")]
  public static extern byte DMRDVDMask_year_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRDVDMask_year_set")]
  public static extern void DMRDVDMask_year_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Extra fingerprint counts are 16-bit shorts, but nBitrate and nTrackNum are 32-bit ints. A
  /// bitrate of 320000 fits nBitrate, whereas a short field would turn it into -7680.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumDiscCount_get")]
  public static extern short DMRExtraFingerprintData_nAlbumDiscCount_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumDiscCount_set")]
  public static extern void DMRExtraFingerprintData_nAlbumDiscCount_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumDiscNumber_get")]
  public static extern short DMRExtraFingerprintData_nAlbumDiscNumber_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumDiscNumber_set")]
  public static extern void DMRExtraFingerprintData_nAlbumDiscNumber_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumTrackCount_get")]
  public static extern short DMRExtraFingerprintData_nAlbumTrackCount_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nAlbumTrackCount_set")]
  public static extern void DMRExtraFingerprintData_nAlbumTrackCount_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nBitrate_get")]
  public static extern int DMRExtraFingerprintData_nBitrate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nBitrate_set")]
  public static extern void DMRExtraFingerprintData_nBitrate_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nCountry_get")]
  public static extern short DMRExtraFingerprintData_nCountry_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nCountry_set")]
  public static extern void DMRExtraFingerprintData_nCountry_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nExplicitContent is a short like the other small numbers here, not a bool, so no bool
  /// marshalling rules apply.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nExplicitContent_get")]
  public static extern short DMRExtraFingerprintData_nExplicitContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nExplicitContent_set")]
  public static extern void DMRExtraFingerprintData_nExplicitContent_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nLanguage_get")]
  public static extern short DMRExtraFingerprintData_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nLanguage_set")]
  public static extern void DMRExtraFingerprintData_nLanguage_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nTrackNum is a 32-bit int here, while DMRTrackInfo_nTrackNum is a 16-bit short, so a value
  /// copied from this field to that one has to be at most 32767.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nTrackNum_get")]
  public static extern int DMRExtraFingerprintData_nTrackNum_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_nTrackNum_set")]
  public static extern void DMRExtraFingerprintData_nTrackNum_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The plain text fields of this record exchange managed strings marshalled as ANSI. Each has a
  /// pUnicode twin that passes a DMRValueLength pointer instead. They are distinct entry points, so
  /// which one native code reads is decided there.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pAlbum_get")]
  public static extern string DMRExtraFingerprintData_pAlbum_get(HandleRef jarg1);

  /// <summary>
  /// A plain string setter copies the managed string into a temporary ANSI buffer that the
  /// marshaller frees when the call returns. Native code therefore has to copy the text if it keeps
  /// it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pAlbum_set")]
  public static extern void DMRExtraFingerprintData_pAlbum_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pArtist_get")]
  public static extern string DMRExtraFingerprintData_pArtist_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pArtist_set")]
  public static extern void DMRExtraFingerprintData_pArtist_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pComment_get")]
  public static extern string DMRExtraFingerprintData_pComment_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pComment_set")]
  public static extern void DMRExtraFingerprintData_pComment_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pFilename_get")]
  public static extern string DMRExtraFingerprintData_pFilename_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pFilename_set")]
  public static extern void DMRExtraFingerprintData_pFilename_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pISRC_get")]
  public static extern string DMRExtraFingerprintData_pISRC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pISRC_set")]
  public static extern void DMRExtraFingerprintData_pISRC_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pLabel_get")]
  public static extern string DMRExtraFingerprintData_pLabel_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pLabel_set")]
  public static extern void DMRExtraFingerprintData_pLabel_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pReleaseDate_get")]
  public static extern string DMRExtraFingerprintData_pReleaseDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pReleaseDate_set")]
  public static extern void DMRExtraFingerprintData_pReleaseDate_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pSong_get")]
  public static extern string DMRExtraFingerprintData_pSong_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pSong_set")]
  public static extern void DMRExtraFingerprintData_pSong_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pThirdPartyID_get")]
  public static extern string DMRExtraFingerprintData_pThirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pThirdPartyID_set")]
  public static extern void DMRExtraFingerprintData_pThirdPartyID_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The Unicode variants carry text as DMRValueLength pointers, the same form used by album and
  /// track fields, so StringConverter decides the bytes instead of ANSI marshalling.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeAlbum_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeAlbum_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeAlbum_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeAlbum_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeArtist_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeArtist_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeArtist_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeArtist_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeComment_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeComment_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeComment_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeComment_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeFilename_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeFilename_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeFilename_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeFilename_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeISRC_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeISRC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeISRC_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeISRC_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeLabel_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeLabel_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeLabel_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeLabel_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeReleaseDate_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeReleaseDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeReleaseDate_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeReleaseDate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeSong_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeSong_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeSong_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeSong_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeThirdPartyID_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeThirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeThirdPartyID_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeThirdPartyID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeUPC_get")]
  public static extern IntPtr DMRExtraFingerprintData_pUnicodeUPC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUnicodeUPC_set")]
  public static extern void DMRExtraFingerprintData_pUnicodeUPC_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pUPC is the last plain string field; its pUnicodeUPC twin is declared just above.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUPC_get")]
  public static extern string DMRExtraFingerprintData_pUPC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRExtraFingerprintData_pUPC_set")]
  public static extern void DMRExtraFingerprintData_pUPC_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The fingerprint travels as an ANSI string in both directions. The returned copy ends at the
  /// first NUL byte, so the value must not contain one.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFingerprintData_fp_get")]
  public static extern string DMRFingerprintData_fp_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFingerprintData_fp_set")]
  public static extern void DMRFingerprintData_fp_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Track duration is a 32-bit int, so it is not bound by the 16-bit limit on album and track
  /// nTime.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFingerprintData_nTrackDuration_get")]
  public static extern int DMRFingerprintData_nTrackDuration_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFingerprintData_nTrackDuration_set")]
  public static extern void DMRFingerprintData_nTrackDuration_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The DMRFree...Wrapper calls take one HandleRef and return a 16-bit status, unlike the void
  /// Free functions on record arrays. Their result is the only report of whether the release
  /// succeeded.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeAlbumWrapper")]
  public static extern short DMRFreeAlbumWrapper(HandleRef jarg1);

  /// <summary>
  /// Each request generator has a free call matched by name: Bluray, CD and DVD TOC requests,
  /// fingerprint request 3, ID, meta ID and text search, plus submit album and submit DVD.
  /// DMRGenerateFingerprint3Wrapper has no such counterpart.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeBlurayTOCRequestWrapper")]
  public static extern short DMRFreeBlurayTOCRequestWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeCDTOCRequestWrapper")]
  public static extern short DMRFreeCDTOCRequestWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeDVDTOCRequestWrapper")]
  public static extern short DMRFreeDVDTOCRequestWrapper(HandleRef jarg1);

  /// <summary>
  /// Album, DVD, performer, track and track-to-album results each have a DMRFree...Wrapper taking
  /// one HandleRef. These match the DMRGet...Wrapper calls, which take a HandleRef as their last
  /// argument.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeDVDWrapper")]
  public static extern short DMRFreeDVDWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeFingerprintRequest3Wrapper")]
  public static extern short DMRFreeFingerprintRequest3Wrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeIDRequestWrapper")]
  public static extern short DMRFreeIDRequestWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeMetaIDRequestWrapper")]
  public static extern short DMRFreeMetaIDRequestWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreePerformerWrapper")]
  public static extern short DMRFreePerformerWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeSubmitAlbumWrapper")]
  public static extern short DMRFreeSubmitAlbumWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeSubmitDVDWrapper")]
  public static extern short DMRFreeSubmitDVDWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeTextSearchRequestWrapper")]
  public static extern short DMRFreeTextSearchRequestWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeTrackToAlbumWrapper")]
  public static extern short DMRFreeTrackToAlbumWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRFreeTrackWrapper")]
  public static extern short DMRFreeTrackWrapper(HandleRef jarg1);

  /// <summary>
  /// An attribute record holds four DMRValueLength text fields, pPropAttr, pPropAttrID, pValueAttr
  /// and pValueAttrID, plus Cleanup.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_Cleanup")]
  public static extern void DMRGarneliaAttribute_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pPropAttr_get")]
  public static extern IntPtr DMRGarneliaAttribute_pPropAttr_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pPropAttr_set")]
  public static extern void DMRGarneliaAttribute_pPropAttr_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pPropAttrID_get")]
  public static extern IntPtr DMRGarneliaAttribute_pPropAttrID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pPropAttrID_set")]
  public static extern void DMRGarneliaAttribute_pPropAttrID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pValueAttr_get")]
  public static extern IntPtr DMRGarneliaAttribute_pValueAttr_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pValueAttr_set")]
  public static extern void DMRGarneliaAttribute_pValueAttr_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pValueAttrID_get")]
  public static extern IntPtr DMRGarneliaAttribute_pValueAttrID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGarneliaAttribute_pValueAttrID_set")]
  public static extern void DMRGarneliaAttribute_pValueAttrID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Arguments are matched to the native export by position only, and nothing checks their types or
  /// number at compile time. Swapping the int and the short here would still compile and hand the
  /// native side the wrong values.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateBlurayTOCRequestWrapper")]
  public static extern short DMRGenerateBlurayTOCRequestWrapper(HandleRef jarg1, string jarg2, int jarg3, short jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// Takes seven arguments where the Bluray and DVD variants take six: a HandleRef stands where
  /// they take a string, and one more int follows it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateCDTOCRequestWrapper")]
  public static extern short DMRGenerateCDTOCRequestWrapper(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, short jarg5, int jarg6, HandleRef jarg7);

  /// <summary>
  /// Identical in shape to DMRGenerateBlurayTOCRequestWrapper, so the same calling code fits both
  /// once the entry is chosen.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateDVDTOCRequestWrapper")]
  public static extern short DMRGenerateDVDTOCRequestWrapper(HandleRef jarg1, string jarg2, int jarg3, short jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// Takes two HandleRefs and an int and returns a short status. Unlike the request generators, it
  /// has no matching free wrapper.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateFingerprint3Wrapper")]
  public static extern short DMRGenerateFingerprint3Wrapper(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Returns a 32-bit int rather than the 16-bit status of the ...Wrapper calls. The file path goes
  /// in as an ANSI string, so a name with characters outside the code page is converted before
  /// native code receives it.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateFingerprintFromFilePath")]
  public static extern int DMRGenerateFingerprintFromFilePath(HandleRef jarg1, string jarg2, int jarg3, HandleRef jarg4);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateFingerprintRequest3Wrapper")]
  public static extern short DMRGenerateFingerprintRequest3Wrapper(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, short jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// The ID request passes one ANSI string between two HandleRefs, and a null string reaches native
  /// code as a null pointer.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateIDRequestWrapper")]
  public static extern short DMRGenerateIDRequestWrapper(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Meta ID, text search, fingerprint request 3 and all three TOC generators end with the same
  /// tail: a short, an int and a HandleRef, always in that order.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateMetaIDRequestWrapper")]
  public static extern short DMRGenerateMetaIDRequestWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3, short jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// The album submission call takes four HandleRefs and two ints, while
  /// DMRGenerateSubmitDVDWrapper takes a string and an int between its HandleRefs.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateSubmitAlbumWrapper")]
  public static extern short DMRGenerateSubmitAlbumWrapper(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateSubmitDVDWrapper")]
  public static extern short DMRGenerateSubmitDVDWrapper(HandleRef jarg1, string jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGenerateTextSearchRequestWrapper")]
  public static extern short DMRGenerateTextSearchRequestWrapper(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, short jarg5, int jarg6, HandleRef jarg7);

  /// <summary>
  /// Album, DVD, performer and track masks each have a paired Get and Set wrapper that takes two
  /// HandleRefs and returns a 16-bit status.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetAlbumMaskWrapper")]
  public static extern short DMRGetAlbumMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a HandleRef, an int and a HandleRef and returns a short. The DVD, performer, track and
  /// track-to-album getters use the same three-argument shape.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetAlbumWrapper")]
  public static extern short DMRGetAlbumWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Channels, duration and frequency each have a getter returning int and a setter taking int, all
  /// keyed by one HandleRef.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetAudioFileChannels")]
  public static extern int DMRGetAudioFileChannels(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetAudioFileDuration")]
  public static extern int DMRGetAudioFileDuration(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetAudioFileFrequency")]
  public static extern int DMRGetAudioFileFrequency(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetDVDMaskWrapper")]
  public static extern short DMRGetDVDMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetDVDWrapper")]
  public static extern short DMRGetDVDWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a managed string copy. Its counterpart, DMRSetFingerprintPart, takes the same two ints
  /// plus an ANSI string and returns a short status.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetFingerprintPart")]
  public static extern string DMRGetFingerprintPart(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// DMRGetIDWrapper takes two HandleRefs, while DMRSetIDWrapper takes only one.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetIDWrapper")]
  public static extern short DMRGetIDWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetPerformerMaskWrapper")]
  public static extern short DMRGetPerformerMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetPerformerWrapper")]
  public static extern short DMRGetPerformerWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns an int rather than the short status the other wrappers use, so its result spans the
  /// full 32-bit range.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetResponseTypeWrapper")]
  public static extern int DMRGetResponseTypeWrapper(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetTrackMaskWrapper")]
  public static extern short DMRGetTrackMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetTrackToAlbumWrapper")]
  public static extern short DMRGetTrackToAlbumWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRGetTrackWrapper")]
  public static extern short DMRGetTrackWrapper(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// DMRHandle_Init, DMRInitWrapper and new_DMRHandle__SWIG_1 share one argument list: an ANSI
  /// string, two HandleRefs, three ints and a second ANSI string. The first two also take the
  /// handle as their first argument.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRHandle_Init")]
  public static extern short DMRHandle_Init(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, int jarg6, int jarg7, string jarg8);

  /// <summary>
  /// m_pHandle is read and written as a bare address. The IntPtr result is not wrapped or tracked
  /// by anything in this class.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRHandle_m_pHandle_get")]
  public static extern IntPtr DMRHandle_m_pHandle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRHandle_m_pHandle_set")]
  public static extern void DMRHandle_m_pHandle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRInitWrapper")]
  public static extern short DMRInitWrapper(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, int jarg6, int jarg7, string jarg8);

  /// <summary>
  /// Unlike the other arrays, int elements are read and written by value through GetIntAt and
  /// SetIntAt, so no element address or element proxy is involved.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_AllocateInts")]
  public static extern void DMRIntArray_AllocateInts(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_Cleanup")]
  public static extern void DMRIntArray_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_GetIntAt")]
  public static extern int DMRIntArray_GetIntAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// m_nLength is a 32-bit int here, as in the other array records, unlike the 16-bit length fields
  /// inside album, DVD and track records.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_m_nLength_get")]
  public static extern int DMRIntArray_m_nLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_m_nLength_set")]
  public static extern void DMRIntArray_m_nLength_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_m_pContent_get")]
  public static extern IntPtr DMRIntArray_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_m_pContent_set")]
  public static extern void DMRIntArray_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRIntArray_SetIntAt")]
  public static extern void DMRIntArray_SetIntAt(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes three ints and returns an int. It is the only fingerprint call here without a string or
  /// a second HandleRef.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNewFingerprint3Wrapper")]
  public static extern int DMRNewFingerprint3Wrapper(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// A numeric value pair keeps a 16-bit nID next to a DMRValueLength value.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePair_Cleanup")]
  public static extern void DMRNumValuePair_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePair_nID_get")]
  public static extern short DMRNumValuePair_nID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePair_nID_set")]
  public static extern void DMRNumValuePair_nID_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePair_pValue_get")]
  public static extern IntPtr DMRNumValuePair_pValue_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePair_pValue_set")]
  public static extern void DMRNumValuePair_pValue_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Numeric value pair arrays follow the int array shape, except that GetNumValuePairAt returns an
  /// element address rather than a value, and there is no SetAt entry.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_AllocateNumValuePairs")]
  public static extern void DMRNumValuePairArray_AllocateNumValuePairs(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_Cleanup")]
  public static extern void DMRNumValuePairArray_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_GetNumValuePairAt")]
  public static extern IntPtr DMRNumValuePairArray_GetNumValuePairAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_m_nLength_get")]
  public static extern int DMRNumValuePairArray_m_nLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_m_nLength_set")]
  public static extern void DMRNumValuePairArray_m_nLength_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_m_pContent_get")]
  public static extern IntPtr DMRNumValuePairArray_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRNumValuePairArray_m_pContent_set")]
  public static extern void DMRNumValuePairArray_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two HandleRefs and returns a short status. DMRGetResponseTypeWrapper is the separate
  /// call that takes a HandleRef and an int and returns an int.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRParseServerResponseWrapper")]
  public static extern short DMRParseServerResponseWrapper(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Performer arrays are reachable only through GetAt calls and their 16-bit length fields:
  /// albums, attributes, DVDs, followers, influences, labels, members, similar artists, styles,
  /// tones and years active. No Allocate or Free is declared for DMRPerformer.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetAlbumAt")]
  public static extern IntPtr DMRPerformer_GetAlbumAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetAttributeAt")]
  public static extern IntPtr DMRPerformer_GetAttributeAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetDvdAt")]
  public static extern IntPtr DMRPerformer_GetDvdAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetFollowerAt")]
  public static extern IntPtr DMRPerformer_GetFollowerAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetInfluenceAt")]
  public static extern IntPtr DMRPerformer_GetInfluenceAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetLabelAt")]
  public static extern IntPtr DMRPerformer_GetLabelAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetMemberAt")]
  public static extern IntPtr DMRPerformer_GetMemberAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetSimilarAt")]
  public static extern IntPtr DMRPerformer_GetSimilarAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetStyleAt")]
  public static extern IntPtr DMRPerformer_GetStyleAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetToneAt")]
  public static extern IntPtr DMRPerformer_GetToneAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_GetYearActiveAt")]
  public static extern IntPtr DMRPerformer_GetYearActiveAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nAlbumsLength_get")]
  public static extern short DMRPerformer_nAlbumsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nAlbumsLength_set")]
  public static extern void DMRPerformer_nAlbumsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nCountry_get")]
  public static extern short DMRPerformer_nCountry_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nCountry_set")]
  public static extern void DMRPerformer_nCountry_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nDVDsLength_get")]
  public static extern short DMRPerformer_nDVDsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nDVDsLength_set")]
  public static extern void DMRPerformer_nDVDsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nFollowersLength_get")]
  public static extern short DMRPerformer_nFollowersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nFollowersLength_set")]
  public static extern void DMRPerformer_nFollowersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nGarneliaAttributeLen_get")]
  public static extern short DMRPerformer_nGarneliaAttributeLen_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nGarneliaAttributeLen_set")]
  public static extern void DMRPerformer_nGarneliaAttributeLen_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nInfluencesLength_get")]
  public static extern short DMRPerformer_nInfluencesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nInfluencesLength_set")]
  public static extern void DMRPerformer_nInfluencesLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nIsPerson is carried as a short, not a C# bool, so it crosses unchanged and any value in the
  /// 16-bit range passes through.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nIsPerson_get")]
  public static extern short DMRPerformer_nIsPerson_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nIsPerson_set")]
  public static extern void DMRPerformer_nIsPerson_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nLabelsLength_get")]
  public static extern short DMRPerformer_nLabelsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nLabelsLength_set")]
  public static extern void DMRPerformer_nLabelsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nLanguage_get")]
  public static extern short DMRPerformer_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nLanguage_set")]
  public static extern void DMRPerformer_nLanguage_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nMembersLength_get")]
  public static extern short DMRPerformer_nMembersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nMembersLength_set")]
  public static extern void DMRPerformer_nMembersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nSimilarArtistsLength_get")]
  public static extern short DMRPerformer_nSimilarArtistsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nSimilarArtistsLength_set")]
  public static extern void DMRPerformer_nSimilarArtistsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nStylesLength_get")]
  public static extern short DMRPerformer_nStylesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nStylesLength_set")]
  public static extern void DMRPerformer_nStylesLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nTonesLength_get")]
  public static extern short DMRPerformer_nTonesLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nTonesLength_set")]
  public static extern void DMRPerformer_nTonesLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nYearsActiveLength_get")]
  public static extern short DMRPerformer_nYearsActiveLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_nYearsActiveLength_set")]
  public static extern void DMRPerformer_nYearsActiveLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pAlbums_get")]
  public static extern IntPtr DMRPerformer_pAlbums_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pAlbums_set")]
  public static extern void DMRPerformer_pAlbums_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBiography_get")]
  public static extern IntPtr DMRPerformer_pBiography_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBiography_set")]
  public static extern void DMRPerformer_pBiography_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBiographyLinked_get")]
  public static extern IntPtr DMRPerformer_pBiographyLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBiographyLinked_set")]
  public static extern void DMRPerformer_pBiographyLinked_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Birth, death and their places are text in DMRValueLength form, so no date conversion takes
  /// place at this level.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBirth_get")]
  public static extern IntPtr DMRPerformer_pBirth_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBirth_set")]
  public static extern void DMRPerformer_pBirth_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBirthPlace_get")]
  public static extern IntPtr DMRPerformer_pBirthPlace_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pBirthPlace_set")]
  public static extern void DMRPerformer_pBirthPlace_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDeath_get")]
  public static extern IntPtr DMRPerformer_pDeath_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDeath_set")]
  public static extern void DMRPerformer_pDeath_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDeathPlace_get")]
  public static extern IntPtr DMRPerformer_pDeathPlace_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDeathPlace_set")]
  public static extern void DMRPerformer_pDeathPlace_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDVDs_get")]
  public static extern IntPtr DMRPerformer_pDVDs_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pDVDs_set")]
  public static extern void DMRPerformer_pDVDs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pFollowers_get")]
  public static extern IntPtr DMRPerformer_pFollowers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pFollowers_set")]
  public static extern void DMRPerformer_pFollowers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGarneliaAttribute_get")]
  public static extern IntPtr DMRPerformer_pGarneliaAttribute_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGarneliaAttribute_set")]
  public static extern void DMRPerformer_pGarneliaAttribute_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGarneliaPerformerID_get")]
  public static extern IntPtr DMRPerformer_pGarneliaPerformerID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGarneliaPerformerID_set")]
  public static extern void DMRPerformer_pGarneliaPerformerID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGenreCode_get")]
  public static extern IntPtr DMRPerformer_pGenreCode_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGenreCode_set")]
  public static extern void DMRPerformer_pGenreCode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGenreDesc_get")]
  public static extern IntPtr DMRPerformer_pGenreDesc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pGenreDesc_set")]
  public static extern void DMRPerformer_pGenreDesc_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pImageURL_get")]
  public static extern IntPtr DMRPerformer_pImageURL_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pImageURL_set")]
  public static extern void DMRPerformer_pImageURL_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pInfluences_get")]
  public static extern IntPtr DMRPerformer_pInfluences_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pInfluences_set")]
  public static extern void DMRPerformer_pInfluences_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pLabels_get")]
  public static extern IntPtr DMRPerformer_pLabels_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pLabels_set")]
  public static extern void DMRPerformer_pLabels_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pMembers_get")]
  public static extern IntPtr DMRPerformer_pMembers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pMembers_set")]
  public static extern void DMRPerformer_pMembers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerID_get")]
  public static extern IntPtr DMRPerformer_pPerformerID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerID_set")]
  public static extern void DMRPerformer_pPerformerID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerKeyName_get")]
  public static extern IntPtr DMRPerformer_pPerformerKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerKeyName_set")]
  public static extern void DMRPerformer_pPerformerKeyName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerName_get")]
  public static extern IntPtr DMRPerformer_pPerformerName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerName_set")]
  public static extern void DMRPerformer_pPerformerName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerNameYOMI_get")]
  public static extern IntPtr DMRPerformer_pPerformerNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pPerformerNameYOMI_set")]
  public static extern void DMRPerformer_pPerformerNameYOMI_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pSimilarArtists_get")]
  public static extern IntPtr DMRPerformer_pSimilarArtists_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pSimilarArtists_set")]
  public static extern void DMRPerformer_pSimilarArtists_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pStyles_get")]
  public static extern IntPtr DMRPerformer_pStyles_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pStyles_set")]
  public static extern void DMRPerformer_pStyles_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pTones_get")]
  public static extern IntPtr DMRPerformer_pTones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pTones_set")]
  public static extern void DMRPerformer_pTones_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pYearsActive_get")]
  public static extern IntPtr DMRPerformer_pYearsActive_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformer_pYearsActive_set")]
  public static extern void DMRPerformer_pYearsActive_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerHolder_m_pContent_get")]
  public static extern IntPtr DMRPerformerHolder_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerHolder_m_pContent_set")]
  public static extern void DMRPerformerHolder_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Performer mask fields are single bytes, 0 to 255, set and read one field per call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_albums_get")]
  public static extern byte DMRPerformerMask_albums_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_albums_set")]
  public static extern void DMRPerformerMask_albums_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_biography_get")]
  public static extern byte DMRPerformerMask_biography_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_biography_set")]
  public static extern void DMRPerformerMask_biography_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_biographyLinked_get")]
  public static extern byte DMRPerformerMask_biographyLinked_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_biographyLinked_set")]
  public static extern void DMRPerformerMask_biographyLinked_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_birth_get")]
  public static extern byte DMRPerformerMask_birth_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_birth_set")]
  public static extern void DMRPerformerMask_birth_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_birthPlace_get")]
  public static extern byte DMRPerformerMask_birthPlace_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_birthPlace_set")]
  public static extern void DMRPerformerMask_birthPlace_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_death_get")]
  public static extern byte DMRPerformerMask_death_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_death_set")]
  public static extern void DMRPerformerMask_death_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_deathPlace_get")]
  public static extern byte DMRPerformerMask_deathPlace_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_deathPlace_set")]
  public static extern void DMRPerformerMask_deathPlace_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_followers_get")]
  public static extern byte DMRPerformerMask_followers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_followers_set")]
  public static extern void DMRPerformerMask_followers_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_garneliaAttribute_get")]
  public static extern byte DMRPerformerMask_garneliaAttribute_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_garneliaAttribute_set")]
  public static extern void DMRPerformerMask_garneliaAttribute_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_garneliaPerformerID_get")]
  public static extern byte DMRPerformerMask_garneliaPerformerID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_garneliaPerformerID_set")]
  public static extern void DMRPerformerMask_garneliaPerformerID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_genre_get")]
  public static extern byte DMRPerformerMask_genre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_genre_set")]
  public static extern void DMRPerformerMask_genre_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_imageURL_get")]
  public static extern byte DMRPerformerMask_imageURL_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_imageURL_set")]
  public static extern void DMRPerformerMask_imageURL_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_influences_get")]
  public static extern byte DMRPerformerMask_influences_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_influences_set")]
  public static extern void DMRPerformerMask_influences_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_labels_get")]
  public static extern byte DMRPerformerMask_labels_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_labels_set")]
  public static extern void DMRPerformerMask_labels_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_members_get")]
  public static extern byte DMRPerformerMask_members_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_members_set")]
  public static extern void DMRPerformerMask_members_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// The performer mask names this field movies, while the performer record names its array pDVDs.
  /// They are separate entry points with different types.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_movies_get")]
  public static extern byte DMRPerformerMask_movies_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_movies_set")]
  public static extern void DMRPerformerMask_movies_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerID_get")]
  public static extern byte DMRPerformerMask_performerID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerID_set")]
  public static extern void DMRPerformerMask_performerID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerKeyName_get")]
  public static extern byte DMRPerformerMask_performerKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerKeyName_set")]
  public static extern void DMRPerformerMask_performerKeyName_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerName_get")]
  public static extern byte DMRPerformerMask_performerName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerName_set")]
  public static extern void DMRPerformerMask_performerName_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerNameYOMI_get")]
  public static extern byte DMRPerformerMask_performerNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_performerNameYOMI_set")]
  public static extern void DMRPerformerMask_performerNameYOMI_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_similarArtists_get")]
  public static extern byte DMRPerformerMask_similarArtists_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_similarArtists_set")]
  public static extern void DMRPerformerMask_similarArtists_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_styles_get")]
  public static extern byte DMRPerformerMask_styles_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_styles_set")]
  public static extern void DMRPerformerMask_styles_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_tones_get")]
  public static extern byte DMRPerformerMask_tones_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_tones_set")]
  public static extern void DMRPerformerMask_tones_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_yearsActive_get")]
  public static extern byte DMRPerformerMask_yearsActive_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRPerformerMask_yearsActive_set")]
  public static extern void DMRPerformerMask_yearsActive_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// A release record holds four text fields, date, label, media and UPC, plus Cleanup, and no
  /// numbers.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_Cleanup")]
  public static extern void DMRRelease_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseDate_get")]
  public static extern IntPtr DMRRelease_pReleaseDate_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseDate_set")]
  public static extern void DMRRelease_pReleaseDate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseLabel_get")]
  public static extern IntPtr DMRRelease_pReleaseLabel_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseLabel_set")]
  public static extern void DMRRelease_pReleaseLabel_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseMedia_get")]
  public static extern IntPtr DMRRelease_pReleaseMedia_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pReleaseMedia_set")]
  public static extern void DMRRelease_pReleaseMedia_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pUPC_get")]
  public static extern IntPtr DMRRelease_pUPC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRelease_pUPC_set")]
  public static extern void DMRRelease_pUPC_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// m_nDataSize is a separate int field next to m_pData, which is marshalled as a null-terminated
  /// ANSI string. The managed copy of m_pData ends at its first NUL byte whatever the size field
  /// holds.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRequestData_m_nDataSize_get")]
  public static extern int DMRRequestData_m_nDataSize_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRequestData_m_nDataSize_set")]
  public static extern void DMRRequestData_m_nDataSize_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRequestData_m_pData_get")]
  public static extern string DMRRequestData_m_pData_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRRequestData_m_pData_set")]
  public static extern void DMRRequestData_m_pData_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The response record pairs m_pData, an ANSI string, with two int fields, m_nLength and
  /// m_nNumResponses, each with its own accessors.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_nLength_get")]
  public static extern int DMRResponseData_m_nLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_nLength_set")]
  public static extern void DMRResponseData_m_nLength_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_nNumResponses_get")]
  public static extern int DMRResponseData_m_nNumResponses_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_nNumResponses_set")]
  public static extern void DMRResponseData_m_nNumResponses_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_pData_get")]
  public static extern string DMRResponseData_m_pData_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRResponseData_m_pData_set")]
  public static extern void DMRResponseData_m_pData_set(HandleRef jarg1, string jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetAlbumMaskWrapper")]
  public static extern short DMRSetAlbumMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetAudioFileChannels")]
  public static extern void DMRSetAudioFileChannels(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetAudioFileDuration")]
  public static extern void DMRSetAudioFileDuration(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetAudioFileFrequency")]
  public static extern void DMRSetAudioFileFrequency(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetDVDMaskWrapper")]
  public static extern short DMRSetDVDMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a HandleRef, two ints and an ANSI string and returns a short status.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetFingerprintPart")]
  public static extern short DMRSetFingerprintPart(HandleRef jarg1, int jarg2, int jarg3, string jarg4);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetIDWrapper")]
  public static extern short DMRSetIDWrapper(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetPerformerMaskWrapper")]
  public static extern short DMRSetPerformerMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRSetTrackMaskWrapper")]
  public static extern short DMRSetTrackMaskWrapper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_Cleanup")]
  public static extern void DMRShortAlbum_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nLanguage_get")]
  public static extern short DMRShortAlbum_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nLanguage_set")]
  public static extern void DMRShortAlbum_nLanguage_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nPick_get")]
  public static extern short DMRShortAlbum_nPick_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nPick_set")]
  public static extern void DMRShortAlbum_nPick_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nRating_get")]
  public static extern short DMRShortAlbum_nRating_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_nRating_set")]
  public static extern void DMRShortAlbum_nRating_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// The short album repeats album identity fields in the same DMRValueLength form, so the same
  /// converter handles both records.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pAlbumID_get")]
  public static extern IntPtr DMRShortAlbum_pAlbumID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pAlbumID_set")]
  public static extern void DMRShortAlbum_pAlbumID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistID_get")]
  public static extern IntPtr DMRShortAlbum_pArtistID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistID_set")]
  public static extern void DMRShortAlbum_pArtistID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistKeyName_get")]
  public static extern IntPtr DMRShortAlbum_pArtistKeyName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistKeyName_set")]
  public static extern void DMRShortAlbum_pArtistKeyName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistName_get")]
  public static extern IntPtr DMRShortAlbum_pArtistName_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistName_set")]
  public static extern void DMRShortAlbum_pArtistName_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistNameYOMI_get")]
  public static extern IntPtr DMRShortAlbum_pArtistNameYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pArtistNameYOMI_set")]
  public static extern void DMRShortAlbum_pArtistNameYOMI_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pGarneliaAlbumID_get")]
  public static extern IntPtr DMRShortAlbum_pGarneliaAlbumID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pGarneliaAlbumID_set")]
  public static extern void DMRShortAlbum_pGarneliaAlbumID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pGarneliaArtistID_get")]
  public static extern IntPtr DMRShortAlbum_pGarneliaArtistID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pGarneliaArtistID_set")]
  public static extern void DMRShortAlbum_pGarneliaArtistID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pImageURL_get")]
  public static extern IntPtr DMRShortAlbum_pImageURL_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pImageURL_set")]
  public static extern void DMRShortAlbum_pImageURL_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pKeyTitle_get")]
  public static extern IntPtr DMRShortAlbum_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pKeyTitle_set")]
  public static extern void DMRShortAlbum_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pTitle_get")]
  public static extern IntPtr DMRShortAlbum_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pTitle_set")]
  public static extern void DMRShortAlbum_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pTitleYOMI_get")]
  public static extern IntPtr DMRShortAlbum_pTitleYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortAlbum_pTitleYOMI_set")]
  public static extern void DMRShortAlbum_pTitleYOMI_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_Cleanup")]
  public static extern void DMRShortDVD_Cleanup(HandleRef jarg1);

  /// <summary>
  /// The short DVD holds four text fields, id, image, key title and title, and no numbers.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pDVD_ID_get")]
  public static extern IntPtr DMRShortDVD_pDVD_ID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pDVD_ID_set")]
  public static extern void DMRShortDVD_pDVD_ID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pDVDImage_get")]
  public static extern IntPtr DMRShortDVD_pDVDImage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pDVDImage_set")]
  public static extern void DMRShortDVD_pDVDImage_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pKeyTitle_get")]
  public static extern IntPtr DMRShortDVD_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pKeyTitle_set")]
  public static extern void DMRShortDVD_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pTitle_get")]
  public static extern IntPtr DMRShortDVD_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShortDVD_pTitle_set")]
  public static extern void DMRShortDVD_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a short status for the handle passed in. It is declared apart from delete_DMRHandle,
  /// so shutting down and freeing the handle record are two calls.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRShutdownWrapper")]
  public static extern short DMRShutdownWrapper(HandleRef jarg1);

  /// <summary>
  /// A track manages two arrays with Allocate and Free, composers and performers. Descriptors and
  /// flags have only GetAt and a length field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_AllocateComposers")]
  public static extern void DMRTrack_AllocateComposers(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_AllocatePerformers")]
  public static extern void DMRTrack_AllocatePerformers(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_Cleanup")]
  public static extern void DMRTrack_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_FreeComposers")]
  public static extern void DMRTrack_FreeComposers(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_FreePerformers")]
  public static extern void DMRTrack_FreePerformers(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_GetComposerAt")]
  public static extern IntPtr DMRTrack_GetComposerAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_GetDescriptorAt")]
  public static extern IntPtr DMRTrack_GetDescriptorAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_GetFlagAt")]
  public static extern IntPtr DMRTrack_GetFlagAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// GetPerformerAt returns a bare address like every GetAt. The track's nPerformersLength is the
  /// 16-bit field next to it, while AllocatePerformers takes a 32-bit count.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_GetPerformerAt")]
  public static extern IntPtr DMRTrack_GetPerformerAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nComposersLength_get")]
  public static extern short DMRTrack_nComposersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nComposersLength_set")]
  public static extern void DMRTrack_nComposersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nConfidence_get")]
  public static extern short DMRTrack_nConfidence_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nConfidence_set")]
  public static extern void DMRTrack_nConfidence_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nCountry_get")]
  public static extern short DMRTrack_nCountry_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nCountry_set")]
  public static extern void DMRTrack_nCountry_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nDescriptorsLength_get")]
  public static extern short DMRTrack_nDescriptorsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nDescriptorsLength_set")]
  public static extern void DMRTrack_nDescriptorsLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nLanguage_get")]
  public static extern short DMRTrack_nLanguage_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nLanguage_set")]
  public static extern void DMRTrack_nLanguage_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nPerformersLength_get")]
  public static extern short DMRTrack_nPerformersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nPerformersLength_set")]
  public static extern void DMRTrack_nPerformersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nPick_get")]
  public static extern short DMRTrack_nPick_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nPick_set")]
  public static extern void DMRTrack_nPick_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nRecordingID is a 32-bit int, unlike the surrounding 16-bit track numbers, so an id of 100000
  /// fits here but would not fit nYear or nTime.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nRecordingID_get")]
  public static extern int DMRTrack_nRecordingID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nRecordingID_set")]
  public static extern void DMRTrack_nRecordingID_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nTime_get")]
  public static extern short DMRTrack_nTime_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nTime_set")]
  public static extern void DMRTrack_nTime_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nTrackFlagsLength_get")]
  public static extern short DMRTrack_nTrackFlagsLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nTrackFlagsLength_set")]
  public static extern void DMRTrack_nTrackFlagsLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// nYear is a short, so 32767 is the largest year it can hold, enough for any four-digit year.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nYear_get")]
  public static extern short DMRTrack_nYear_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_nYear_set")]
  public static extern void DMRTrack_nYear_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// pAudioSample, pClassicalData and pPlaylistData are further addresses on the track, reached as
  /// bare IntPtr like every nested field.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pAudioSample_get")]
  public static extern IntPtr DMRTrack_pAudioSample_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pAudioSample_set")]
  public static extern void DMRTrack_pAudioSample_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pClassicalData_get")]
  public static extern IntPtr DMRTrack_pClassicalData_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pClassicalData_set")]
  public static extern void DMRTrack_pClassicalData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pComposers_get")]
  public static extern IntPtr DMRTrack_pComposers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pComposers_set")]
  public static extern void DMRTrack_pComposers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pCopyright_get")]
  public static extern IntPtr DMRTrack_pCopyright_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pCopyright_set")]
  public static extern void DMRTrack_pCopyright_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pDescriptors_get")]
  public static extern IntPtr DMRTrack_pDescriptors_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pDescriptors_set")]
  public static extern void DMRTrack_pDescriptors_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGarneliaTrackID_get")]
  public static extern IntPtr DMRTrack_pGarneliaTrackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGarneliaTrackID_set")]
  public static extern void DMRTrack_pGarneliaTrackID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGenreCode_get")]
  public static extern IntPtr DMRTrack_pGenreCode_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGenreCode_set")]
  public static extern void DMRTrack_pGenreCode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGenreDesc_get")]
  public static extern IntPtr DMRTrack_pGenreDesc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pGenreDesc_set")]
  public static extern void DMRTrack_pGenreDesc_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ISRC exists here as a track text field and as pISRC and pUnicodeISRC on the extra fingerprint
  /// record. The three are separate entry points.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pISRC_get")]
  public static extern IntPtr DMRTrack_pISRC_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pISRC_set")]
  public static extern void DMRTrack_pISRC_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pKeyTitle_get")]
  public static extern IntPtr DMRTrack_pKeyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pKeyTitle_set")]
  public static extern void DMRTrack_pKeyTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pPerformers_get")]
  public static extern IntPtr DMRTrack_pPerformers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pPerformers_set")]
  public static extern void DMRTrack_pPerformers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pPlaylistData_get")]
  public static extern IntPtr DMRTrack_pPlaylistData_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pPlaylistData_set")]
  public static extern void DMRTrack_pPlaylistData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pThirdPartyID_get")]
  public static extern IntPtr DMRTrack_pThirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pThirdPartyID_set")]
  public static extern void DMRTrack_pThirdPartyID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTitle_get")]
  public static extern IntPtr DMRTrack_pTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTitle_set")]
  public static extern void DMRTrack_pTitle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTitleYOMI_get")]
  public static extern IntPtr DMRTrack_pTitleYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTitleYOMI_set")]
  public static extern void DMRTrack_pTitleYOMI_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pTrackFlags returns the flag array pointer as a whole, while DMRTrack_GetFlagAt reaches one
  /// flag by int index.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTrackFlags_get")]
  public static extern IntPtr DMRTrack_pTrackFlags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTrackFlags_set")]
  public static extern void DMRTrack_pTrackFlags_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTrackID_get")]
  public static extern IntPtr DMRTrack_pTrackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrack_pTrackID_set")]
  public static extern void DMRTrack_pTrackID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A descriptor keeps a 16-bit weight and three text fields: description, id and type.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_Cleanup")]
  public static extern void DMRTrackDescriptor_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_nWeight_get")]
  public static extern short DMRTrackDescriptor_nWeight_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_nWeight_set")]
  public static extern void DMRTrackDescriptor_nWeight_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescription_get")]
  public static extern IntPtr DMRTrackDescriptor_pDescription_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescription_set")]
  public static extern void DMRTrackDescriptor_pDescription_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescriptorID_get")]
  public static extern IntPtr DMRTrackDescriptor_pDescriptorID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescriptorID_set")]
  public static extern void DMRTrackDescriptor_pDescriptorID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescriptorType_get")]
  public static extern IntPtr DMRTrackDescriptor_pDescriptorType_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackDescriptor_pDescriptorType_set")]
  public static extern void DMRTrackDescriptor_pDescriptorType_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs DMRTrackHolder.m_pContent. The proxy getter wraps this address in a new DMRTrack with
  /// ownership false on every read.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackHolder_m_pContent_get")]
  public static extern IntPtr DMRTrackHolder_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackHolder_m_pContent_set")]
  public static extern void DMRTrackHolder_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The track info numbers nMediaNum, nPerformersLength and nTrackNum are shorts, so a track
  /// number above 32767 cannot be stored here.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nMediaNum_get")]
  public static extern short DMRTrackInfo_nMediaNum_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nMediaNum_set")]
  public static extern void DMRTrackInfo_nMediaNum_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nPerformersLength_get")]
  public static extern short DMRTrackInfo_nPerformersLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nPerformersLength_set")]
  public static extern void DMRTrackInfo_nPerformersLength_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nTrackNum_get")]
  public static extern short DMRTrackInfo_nTrackNum_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_nTrackNum_set")]
  public static extern void DMRTrackInfo_nTrackNum_set(HandleRef jarg1, short jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pGarneliaTrackID_get")]
  public static extern IntPtr DMRTrackInfo_pGarneliaTrackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pGarneliaTrackID_set")]
  public static extern void DMRTrackInfo_pGarneliaTrackID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pGenre_get")]
  public static extern IntPtr DMRTrackInfo_pGenre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pGenre_set")]
  public static extern void DMRTrackInfo_pGenre_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// pTrackID and pNewTrackID are separate text fields with separate accessors, so at this level
  /// setting one leaves the other as it was.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pNewTrackID_get")]
  public static extern IntPtr DMRTrackInfo_pNewTrackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pNewTrackID_set")]
  public static extern void DMRTrackInfo_pNewTrackID_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Track info exposes pPerformers with nPerformersLength but no GetPerformerAt, so here the
  /// performer array is reachable only as one address.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pPerformers_get")]
  public static extern IntPtr DMRTrackInfo_pPerformers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pPerformers_set")]
  public static extern void DMRTrackInfo_pPerformers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pTrackID_get")]
  public static extern IntPtr DMRTrackInfo_pTrackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pTrackID_set")]
  public static extern void DMRTrackInfo_pTrackID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pTrackTitle_get")]
  public static extern IntPtr DMRTrackInfo_pTrackTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackInfo_pTrackTitle_set")]
  public static extern void DMRTrackInfo_pTrackTitle_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Track mask fields are bytes like the album and DVD masks, set and read one field per call.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_audioSample_get")]
  public static extern byte DMRTrackMask_audioSample_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_audioSample_set")]
  public static extern void DMRTrackMask_audioSample_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_classicaldata_get")]
  public static extern byte DMRTrackMask_classicaldata_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_classicaldata_set")]
  public static extern void DMRTrackMask_classicaldata_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_composers_get")]
  public static extern byte DMRTrackMask_composers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_composers_set")]
  public static extern void DMRTrackMask_composers_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_copyright_get")]
  public static extern byte DMRTrackMask_copyright_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_copyright_set")]
  public static extern void DMRTrackMask_copyright_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_descriptors_get")]
  public static extern byte DMRTrackMask_descriptors_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_descriptors_set")]
  public static extern void DMRTrackMask_descriptors_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_garneliaMusicID_get")]
  public static extern byte DMRTrackMask_garneliaMusicID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_garneliaMusicID_set")]
  public static extern void DMRTrackMask_garneliaMusicID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_genre_get")]
  public static extern byte DMRTrackMask_genre_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_genre_set")]
  public static extern void DMRTrackMask_genre_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_isrc_get")]
  public static extern byte DMRTrackMask_isrc_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_isrc_set")]
  public static extern void DMRTrackMask_isrc_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_keyTitle_get")]
  public static extern byte DMRTrackMask_keyTitle_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_keyTitle_set")]
  public static extern void DMRTrackMask_keyTitle_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_performers_get")]
  public static extern byte DMRTrackMask_performers_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_performers_set")]
  public static extern void DMRTrackMask_performers_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_pick_get")]
  public static extern byte DMRTrackMask_pick_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_pick_set")]
  public static extern void DMRTrackMask_pick_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_thirdPartyID_get")]
  public static extern byte DMRTrackMask_thirdPartyID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_thirdPartyID_set")]
  public static extern void DMRTrackMask_thirdPartyID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_time_get")]
  public static extern byte DMRTrackMask_time_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_time_set")]
  public static extern void DMRTrackMask_time_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_title_get")]
  public static extern byte DMRTrackMask_title_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_title_set")]
  public static extern void DMRTrackMask_title_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_titleYOMI_get")]
  public static extern byte DMRTrackMask_titleYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_titleYOMI_set")]
  public static extern void DMRTrackMask_titleYOMI_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_trackFlags_get")]
  public static extern byte DMRTrackMask_trackFlags_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_trackFlags_set")]
  public static extern void DMRTrackMask_trackFlags_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_trackID_get")]
  public static extern byte DMRTrackMask_trackID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_trackID_set")]
  public static extern void DMRTrackMask_trackID_set(HandleRef jarg1, byte jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_year_get")]
  public static extern byte DMRTrackMask_year_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackMask_year_set")]
  public static extern void DMRTrackMask_year_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Backs DMRTrackToAlbum.GetTrackAt. The proxy forwards its int index without a range check and
  /// wraps a non-zero result as DMRTrackInfo with ownership false.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbum_GetTrackAt")]
  public static extern IntPtr DMRTrackToAlbum_GetTrackAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Backs DMRTrackToAlbum.nTracksLength, a 16-bit count that can be set as well as read.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbum_nTracksLength_get")]
  public static extern short DMRTrackToAlbum_nTracksLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbum_nTracksLength_set")]
  public static extern void DMRTrackToAlbum_nTracksLength_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// Backs DMRTrackToAlbum.pAlbum. The getter's result is wrapped as DMRAlbum with ownership false,
  /// and the setter sends IntPtr.Zero for a null album.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbum_pAlbum_get")]
  public static extern IntPtr DMRTrackToAlbum_pAlbum_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbum_pAlbum_set")]
  public static extern void DMRTrackToAlbum_pAlbum_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Backs DMRTrackToAlbumHolder.m_pContent in both directions.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbumHolder_m_pContent_get")]
  public static extern IntPtr DMRTrackToAlbumHolder_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRTrackToAlbumHolder_m_pContent_set")]
  public static extern void DMRTrackToAlbumHolder_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A value-length record is reachable in two ways: pValue as a managed ANSI string copy, or
  /// GetValue as a raw address next to the int nLength.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_Cleanup")]
  public static extern void DMRValueLength_Cleanup(HandleRef jarg1);

  /// <summary>
  /// GetValue returns a bare address, so unlike pValue_get the marshaller copies and frees nothing.
  /// The bytes stay in native memory.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_GetValue")]
  public static extern IntPtr DMRValueLength_GetValue(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_nLength_get")]
  public static extern int DMRValueLength_nLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_nLength_set")]
  public static extern void DMRValueLength_nLength_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// pValue_get stops copying at the first NUL byte, whatever nLength holds.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_pValue_get")]
  public static extern string DMRValueLength_pValue_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_pValue_set")]
  public static extern void DMRValueLength_pValue_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// SetValue takes the value as a HandleRef plus an int rather than a managed string, so the
  /// caller controls both the buffer and the number passed.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLength_SetValue")]
  public static extern void DMRValueLength_SetValue(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Value-length arrays have Allocate with an int count, GetValueLengthAt and SetValueLengthAt by
  /// int index, and an int m_nLength.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_AllocateValueLengths")]
  public static extern void DMRValueLengthArray_AllocateValueLengths(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_Cleanup")]
  public static extern void DMRValueLengthArray_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_GetValueLengthAt")]
  public static extern IntPtr DMRValueLengthArray_GetValueLengthAt(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_m_nLength_get")]
  public static extern int DMRValueLengthArray_m_nLength_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_m_nLength_set")]
  public static extern void DMRValueLengthArray_m_nLength_set(HandleRef jarg1, int jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_m_pContent_get")]
  public static extern IntPtr DMRValueLengthArray_m_pContent_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_m_pContent_set")]
  public static extern void DMRValueLengthArray_m_pContent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValueLengthArray_SetValueLengthAt")]
  public static extern void DMRValueLengthArray_SetValueLengthAt(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A value pair holds two DMRValueLength fields, pID and pValue, plus Cleanup.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePair_Cleanup")]
  public static extern void DMRValuePair_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePair_pID_get")]
  public static extern IntPtr DMRValuePair_pID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePair_pID_set")]
  public static extern void DMRValuePair_pID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePair_pValue_get")]
  public static extern IntPtr DMRValuePair_pValue_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePair_pValue_set")]
  public static extern void DMRValuePair_pValue_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The YOMI pair extends the value pair with pGarneliaID, pKeyValue and pValueYOMI, five text
  /// fields in all.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_Cleanup")]
  public static extern void DMRValuePairYOMI_Cleanup(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pGarneliaID_get")]
  public static extern IntPtr DMRValuePairYOMI_pGarneliaID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pGarneliaID_set")]
  public static extern void DMRValuePairYOMI_pGarneliaID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pID_get")]
  public static extern IntPtr DMRValuePairYOMI_pID_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pID_set")]
  public static extern void DMRValuePairYOMI_pID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pKeyValue_get")]
  public static extern IntPtr DMRValuePairYOMI_pKeyValue_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pKeyValue_set")]
  public static extern void DMRValuePairYOMI_pKeyValue_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pValue_get")]
  public static extern IntPtr DMRValuePairYOMI_pValue_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pValue_set")]
  public static extern void DMRValuePairYOMI_pValue_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pValueYOMI_get")]
  public static extern IntPtr DMRValuePairYOMI_pValueYOMI_get(HandleRef jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_DMRValuePairYOMI_pValueYOMI_set")]
  public static extern void DMRValuePairYOMI_pValueYOMI_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer, not a string, so the marshaller neither copies nor frees it. The ref
  /// int lets native code write a number into the caller's variable, which is read after the call
  /// returns.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_GetDMRResponseDataLiteralString")]
  public static extern IntPtr GetDMRResponseDataLiteralString(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Same shape as GetDMRResponseDataLiteralString. Because the result stays an IntPtr, no ANSI
  /// conversion applies, and decoding the bytes, for instance as UTF-8 with System.Text.Encoding,
  /// is left to the caller.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_GetDMRResponseDataUtf8Xml")]
  public static extern IntPtr GetDMRResponseDataUtf8Xml(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Takes an ANSI string, two ints and two HandleRefs and returns an int rather than a short
  /// status.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_InetSendRecv")]
  public static extern int InetSendRecv(string jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// The new_ functions return a fresh native record as IntPtr. The shown parameterless
  /// constructors pass it on with ownership true, which makes the proxy responsible for the
  /// matching delete_ call through Dispose or its finalizer.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRAlbum")]
  public static extern IntPtr new_DMRAlbum();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRAlbumHolder")]
  public static extern IntPtr new_DMRAlbumHolder();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRAlbumMask")]
  public static extern IntPtr new_DMRAlbumMask();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRCAlbumData")]
  public static extern IntPtr new_DMRCAlbumData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRCDMedia")]
  public static extern IntPtr new_DMRCDMedia();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRCredits")]
  public static extern IntPtr new_DMRCredits();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRCTrackData")]
  public static extern IntPtr new_DMRCTrackData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVD")]
  public static extern IntPtr new_DMRDVD();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVDCast")]
  public static extern IntPtr new_DMRDVDCast();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVDChapter")]
  public static extern IntPtr new_DMRDVDChapter();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVDDisc")]
  public static extern IntPtr new_DMRDVDDisc();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVDHolder")]
  public static extern IntPtr new_DMRDVDHolder();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRDVDMask")]
  public static extern IntPtr new_DMRDVDMask();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRExtraFingerprintData")]
  public static extern IntPtr new_DMRExtraFingerprintData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRFingerprintData")]
  public static extern IntPtr new_DMRFingerprintData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRGarneliaAttribute")]
  public static extern IntPtr new_DMRGarneliaAttribute();

  /// <summary>
  /// new_DMRHandle__SWIG_0 takes no arguments, and new_DMRHandle__SWIG_1 takes the seven arguments
  /// that DMRHandle_Init takes after the handle. These are two separate ways to obtain a handle
  /// record.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRHandle__SWIG_0")]
  public static extern IntPtr new_DMRHandle__SWIG_0();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRHandle__SWIG_1")]
  public static extern IntPtr new_DMRHandle__SWIG_1(string jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5, int jarg6, string jarg7);

  /// <summary>
  /// new_DMRIntArray__SWIG_1 takes an int, the same type AllocateInts takes, while
  /// new_DMRIntArray__SWIG_0 takes none. The numeric value pair and value-length arrays offer the
  /// same two forms.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRIntArray__SWIG_0")]
  public static extern IntPtr new_DMRIntArray__SWIG_0();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRIntArray__SWIG_1")]
  public static extern IntPtr new_DMRIntArray__SWIG_1(int jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRNumValuePair")]
  public static extern IntPtr new_DMRNumValuePair();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRNumValuePairArray__SWIG_0")]
  public static extern IntPtr new_DMRNumValuePairArray__SWIG_0();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRNumValuePairArray__SWIG_1")]
  public static extern IntPtr new_DMRNumValuePairArray__SWIG_1(int jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRPerformer")]
  public static extern IntPtr new_DMRPerformer();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRPerformerHolder")]
  public static extern IntPtr new_DMRPerformerHolder();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRPerformerMask")]
  public static extern IntPtr new_DMRPerformerMask();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRRelease")]
  public static extern IntPtr new_DMRRelease();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRRequestData")]
  public static extern IntPtr new_DMRRequestData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRResponseData")]
  public static extern IntPtr new_DMRResponseData();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRShortAlbum")]
  public static extern IntPtr new_DMRShortAlbum();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRShortDVD")]
  public static extern IntPtr new_DMRShortDVD();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrack")]
  public static extern IntPtr new_DMRTrack();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackDescriptor")]
  public static extern IntPtr new_DMRTrackDescriptor();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackHolder")]
  public static extern IntPtr new_DMRTrackHolder();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackInfo")]
  public static extern IntPtr new_DMRTrackInfo();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackMask")]
  public static extern IntPtr new_DMRTrackMask();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackToAlbum")]
  public static extern IntPtr new_DMRTrackToAlbum();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRTrackToAlbumHolder")]
  public static extern IntPtr new_DMRTrackToAlbumHolder();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRValueLength")]
  public static extern IntPtr new_DMRValueLength();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRValueLengthArray__SWIG_0")]
  public static extern IntPtr new_DMRValueLengthArray__SWIG_0();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRValueLengthArray__SWIG_1")]
  public static extern IntPtr new_DMRValueLengthArray__SWIG_1(int jarg1);

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRValuePair")]
  public static extern IntPtr new_DMRValuePair();

  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_new_DMRValuePairYOMI")]
  public static extern IntPtr new_DMRValuePairYOMI();

  /// <summary>
  /// Takes an ANSI string and a HandleRef and returns an int. Like CreateBlurayTOCFromPath and
  /// CreateDVDTOCFromPath, it takes a string first rather than a record.
  /// </summary>
  [DllImport("LassoLowLevelHelpers", EntryPoint="CSharp_ReadTrackTimesFromCd")]
  public static extern int ReadTrackTimesFromCd(string jarg1, HandleRef jarg2);
}

}
