// Stand-in for the native Lasso SDK (libLassoLowLevelHelpers.so), written for this project's tests and
// example; not the real SDK. It implements the entry points that src/LowLevel imports, with the
// behaviour that README.md and the wire format of stubs/README.md describe.
//
// This header holds the object model: every SDK type is described once, as a list of fields (one line a
// field), and objects.cpp generates from those lists the structs, the exported CSharp_* accessors,
// constructors, destructors, array helpers, deep copies and the generic XML writing and reading.
#pragma once
#include <cstddef>
#include <cstdint>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// ---- status codes and enums (numbers as in src/LowLevel) ----

#define DMR_CONSTANTS(X) \
  X(OK, 0) X(FAIL, -1) X(INVALIDDATA, -2) X(SDK_NOTINITIALIZED, -3) X(INDEXOUTOFRANGE, -4) \
  X(INVALIDMETATYPE, -5) X(TOO_SMALL, -6) X(SERVER_FAILEDAUTH, -7) X(SERVER_INVALIDDATA, -8) \
  X(SERVER_TOOBUSY, -9) X(MALLOCFAILED, -10) X(INVALIDPOINTER, -11) X(NEED_MORE, 1) \
  X(ACCESSKEY_SIZE, 64) X(DEVICEID_SIZE, 64) X(USERID_SIZE, 64)
#define DMR_ENUM_ITEM(name, value) DMR_##name = value,
enum { DMR_CONSTANTS(DMR_ENUM_ITEM) };

enum { RESP_NOTFOUND, RESP_ALBUM, RESP_TRACK, RESP_PERFORMER, RESP_PEOPLE, RESP_DVD, RESP_TRACKTOALBUM,
       RESP_ACCEPTED, RESP_UNIQUEID, RESP_COUNT };
enum { INET_OK, INET_INVALID_ARG, INET_MEMALLOC, INET_CONNECTION_ERROR, INET_TIMEOUT_ERROR };
enum { FP_FORMAT_UNKNOWN, FP_FORMAT_MP3, FP_FORMAT_WMA, FP_FORMAT_WAV, FP_FORMAT_CDA };
enum { FP_OK, FP_ERROR_FILEOPEN, FP_ERROR_FILEREAD, FP_ERROR_INVALIDARGUMENT, FP_ERROR_NODECODER,
       FP_ERROR_ALLOC };

// ---- the building blocks of every record ----

// A text value: nLength bytes of UTF-8 (a trailing NUL is always kept after them); pValue NULL = unset.
struct DMRValueLength { char* pValue; int nLength; };
// An owned array: n allocated elements of the field's element type.
struct Arr { void* p; int n; };

enum Kind { K_TXT, K_STR, K_USTR, K_U8, K_I16, K_I32, K_OBJ, K_ARR, K_IARR, K_REF, K_HID };
enum TypeKind { T_OBJ, T_TEXT, T_INT };
struct TypeDesc;
struct FieldDesc {
  Kind kind;
  const char* name;
  size_t off;                // offset of the field in its record
  const TypeDesc* type;      // OBJ: the object type; ARR/IARR: the element type
  size_t lenOff, lenSize;    // ARR/IARR: the length field (a short or an int)
  void (*del)(void*);        // HID: how to delete the hidden state
};
struct TypeDesc { const char* name; size_t size; TypeKind kind; const FieldDesc* fields; int count; };

// ---- the object model ----
// Field kinds:  TXT text (DMRValueLength)   STR char*, returned as a malloc'd copy
//   USTR char*, returned as a pointer into the record   U8/I16/I32 unsigned char/short/int
//   OBJ owned object (deep-copied on set)   ARR owned array of objects or texts, with its length field and
//   the accessor names Allocate<Plural>/Free<Plural>/Get<Singular>At/Set<Singular>At   IARR the same for ints
//   REF a pointer the record does not own   HID hidden owned state (no accessors, not in XML)

#define DMRValuePair_FIELDS(F, T) F(T, TXT, pID) F(T, TXT, pValue)
#define DMRValuePairYOMI_FIELDS(F, T) \
  F(T, TXT, pID) F(T, TXT, pValue) F(T, TXT, pValueYOMI) F(T, TXT, pKeyValue) F(T, TXT, pGarneliaID)
#define DMRNumValuePair_FIELDS(F, T) F(T, I16, nID) F(T, TXT, pValue)
#define DMRGarneliaAttribute_FIELDS(F, T) \
  F(T, TXT, pPropAttrID) F(T, TXT, pPropAttr) F(T, TXT, pValueAttrID) F(T, TXT, pValueAttr)
#define DMRRelease_FIELDS(F, T) \
  F(T, TXT, pReleaseMedia) F(T, TXT, pReleaseLabel) F(T, TXT, pReleaseDate) F(T, TXT, pUPC)
#define DMRCredits_FIELDS(F, T) \
  F(T, TXT, pCreditsID) F(T, TXT, pGarneliaID) F(T, TXT, pID) F(T, TXT, pName) F(T, TXT, pNameYOMI) \
  F(T, TXT, pKeyName) F(T, TXT, pCredits)
#define DMRCAlbumData_FIELDS(F, T) F(T, TXT, pCatalogID)
#define DMRCTrackData_FIELDS(F, T) \
  F(T, TXT, pWork) \
  F(T, TXT, pPart) \
  F(T, ARR, pConductor, DMRValuePairYOMI, nConductorCount, Conductors, Conductor) \
  F(T, I16, nConductorCount) \
  F(T, TXT, pPerformanceDate) \
  F(T, TXT, pCompositionDate)
#define DMRTrackDescriptor_FIELDS(F, T) \
  F(T, TXT, pDescription) F(T, TXT, pDescriptorID) F(T, TXT, pDescriptorType) F(T, I16, nWeight)
#define DMRShortAlbum_FIELDS(F, T) \
  F(T, TXT, pAlbumID) F(T, TXT, pTitle) F(T, TXT, pTitleYOMI) F(T, TXT, pKeyTitle) F(T, TXT, pArtistID) \
  F(T, TXT, pArtistName) F(T, TXT, pArtistNameYOMI) F(T, TXT, pArtistKeyName) F(T, TXT, pImageURL) \
  F(T, I16, nLanguage) F(T, I16, nPick) F(T, I16, nRating) F(T, TXT, pGarneliaAlbumID) \
  F(T, TXT, pGarneliaArtistID)
#define DMRShortDVD_FIELDS(F, T) F(T, TXT, pDVD_ID) F(T, TXT, pTitle) F(T, TXT, pKeyTitle) F(T, TXT, pDVDImage)
#define DMRTrack_FIELDS(F, T) \
  F(T, TXT, pTrackID) \
  F(T, TXT, pTitle) \
  F(T, TXT, pTitleYOMI) \
  F(T, TXT, pKeyTitle) \
  F(T, TXT, pThirdPartyID) \
  F(T, I16, nTime) \
  F(T, I16, nYear) \
  F(T, I16, nPick) \
  F(T, ARR, pComposers, DMRValuePairYOMI, nComposersLength, Composers, Composer) \
  F(T, I16, nComposersLength) \
  F(T, ARR, pPerformers, DMRValuePairYOMI, nPerformersLength, Performers, Performer) \
  F(T, I16, nPerformersLength) \
  F(T, ARR, pTrackFlags, DMRValueLength, nTrackFlagsLength, TrackFlags, Flag) \
  F(T, I16, nTrackFlagsLength) \
  F(T, TXT, pGenreCode) \
  F(T, TXT, pGenreDesc) \
  F(T, TXT, pCopyright) \
  F(T, TXT, pAudioSample) \
  F(T, TXT, pISRC) \
  F(T, I16, nConfidence) \
  F(T, I16, nLanguage) \
  F(T, I16, nCountry) \
  F(T, ARR, pDescriptors, DMRTrackDescriptor, nDescriptorsLength, Descriptors, Descriptor) \
  F(T, I16, nDescriptorsLength) \
  F(T, OBJ, pClassicalData, DMRCTrackData) \
  F(T, I32, nRecordingID) \
  F(T, TXT, pPlaylistData) \
  F(T, TXT, pGarneliaTrackID)
#define DMRCDMedia_FIELDS(F, T) \
  F(T, ARR, pTracks, DMRTrack, nTracksLength, Tracks, Track) \
  F(T, I16, nTracksLength) \
  F(T, I16, nTime) \
  F(T, I16, nMediaNumber)
#define DMRAlbum_FIELDS(F, T) \
  F(T, TXT, pAlbumID) \
  F(T, TXT, pTitle) \
  F(T, TXT, pTitleYOMI) \
  F(T, TXT, pKeyTitle) \
  F(T, TXT, pArtistID) \
  F(T, TXT, pArtistName) \
  F(T, TXT, pArtistNameYOMI) \
  F(T, TXT, pArtistKeyName) \
  F(T, TXT, pThirdPartyID) \
  F(T, I16, nPick) \
  F(T, I16, nRating) \
  F(T, TXT, pGenreCode) \
  F(T, TXT, pGenreDesc) \
  F(T, OBJ, pMetaStyle, DMRValuePair) \
  F(T, I16, nNumDiscs) \
  F(T, TXT, pReview) \
  F(T, TXT, pReviewLinked) \
  F(T, ARR, pReleases, DMRRelease, nReleasesLength, Releases, Release) \
  F(T, I16, nReleasesLength) \
  F(T, ARR, pCredits, DMRCredits, nCreditsLength, Credits, Credit) \
  F(T, I16, nCreditsLength) \
  F(T, ARR, pDiscs, DMRCDMedia, nDiscsLength, Discs, Disc) \
  F(T, I16, nDiscsLength) \
  F(T, ARR, pStyles, DMRValuePair, nStylesLength, Styles, Style) \
  F(T, I16, nStylesLength) \
  F(T, ARR, pTones, DMRValuePair, nTonesLength, Tones, Tone) \
  F(T, I16, nTonesLength) \
  F(T, ARR, pSimilarAlbums, DMRShortAlbum, nSimilarAlbumsLength, SimilarAlbums, SimilarAlbum) \
  F(T, I16, nSimilarAlbumsLength) \
  F(T, TXT, pImageURL) \
  F(T, TXT, pCopyright) \
  F(T, ARR, pFlags, DMRValueLength, nFlagsLength, Flags, Flag) \
  F(T, I16, nFlagsLength) \
  F(T, TXT, pDate) \
  F(T, I16, nConfidence) \
  F(T, I16, nLanguage) \
  F(T, I16, nCountry) \
  F(T, I16, nTime) \
  F(T, ARR, pThemes, DMRValuePair, nThemesLength, Themes, Theme) \
  F(T, I16, nThemesLength) \
  F(T, OBJ, pClassicalData, DMRCAlbumData) \
  F(T, TXT, pGarneliaAlbumID) \
  F(T, TXT, pGarneliaArtistID) \
  F(T, ARR, pGarneliaAttribute, DMRGarneliaAttribute, nGarneliaAttributeLen, Attributes, Attribute) \
  F(T, I16, nGarneliaAttributeLen) \
  F(T, TXT, pGarneliaReleaseID)
#define DMRPerformer_FIELDS(F, T) \
  F(T, I16, nIsPerson) \
  F(T, TXT, pPerformerID) \
  F(T, TXT, pPerformerName) \
  F(T, TXT, pPerformerNameYOMI) \
  F(T, TXT, pPerformerKeyName) \
  F(T, TXT, pGenreCode) \
  F(T, TXT, pGenreDesc) \
  F(T, ARR, pStyles, DMRValuePair, nStylesLength, Styles, Style) \
  F(T, I16, nStylesLength) \
  F(T, TXT, pBiography) \
  F(T, TXT, pBiographyLinked) \
  F(T, ARR, pYearsActive, DMRValueLength, nYearsActiveLength, YearsActive, YearActive) \
  F(T, I16, nYearsActiveLength) \
  F(T, TXT, pBirth) \
  F(T, TXT, pBirthPlace) \
  F(T, TXT, pDeath) \
  F(T, TXT, pDeathPlace) \
  F(T, ARR, pAlbums, DMRShortAlbum, nAlbumsLength, Albums, Album) \
  F(T, I16, nAlbumsLength) \
  F(T, ARR, pDVDs, DMRShortDVD, nDVDsLength, DVDs, Dvd) \
  F(T, I16, nDVDsLength) \
  F(T, ARR, pLabels, DMRValueLength, nLabelsLength, Labels, Label) \
  F(T, I16, nLabelsLength) \
  F(T, ARR, pMembers, DMRValuePairYOMI, nMembersLength, Members, Member) \
  F(T, I16, nMembersLength) \
  F(T, ARR, pSimilarArtists, DMRValuePairYOMI, nSimilarArtistsLength, SimilarArtists, Similar) \
  F(T, I16, nSimilarArtistsLength) \
  F(T, TXT, pImageURL) \
  F(T, ARR, pInfluences, DMRValuePairYOMI, nInfluencesLength, Influences, Influence) \
  F(T, I16, nInfluencesLength) \
  F(T, ARR, pFollowers, DMRValuePairYOMI, nFollowersLength, Followers, Follower) \
  F(T, I16, nFollowersLength) \
  F(T, ARR, pTones, DMRValuePair, nTonesLength, Tones, Tone) \
  F(T, I16, nTonesLength) \
  F(T, I16, nLanguage) \
  F(T, I16, nCountry) \
  F(T, TXT, pGarneliaPerformerID) \
  F(T, ARR, pGarneliaAttribute, DMRGarneliaAttribute, nGarneliaAttributeLen, Attributes, Attribute) \
  F(T, I16, nGarneliaAttributeLen)
#define DMRDVDChapter_FIELDS(F, T) \
  F(T, I16, nChapterNumber) F(T, I16, nChapterTime) F(T, I16, nTitleNumber) F(T, TXT, pChapterTitle)
#define DMRDVDCast_FIELDS(F, T) \
  F(T, TXT, pPerformerID) F(T, TXT, pPerformerName) F(T, TXT, pPerformerNameYOMI) \
  F(T, TXT, pPerformerKeyName) F(T, TXT, pCharacterName)
#define DMRDVDDisc_FIELDS(F, T) \
  F(T, TXT, pVideoID) \
  F(T, TXT, pTitle) \
  F(T, TXT, pKeyTitle) \
  F(T, I16, nDiscNumber) \
  F(T, ARR, pGenre, DMRValueLength, nGenreLength, Genre, Genre) \
  F(T, I16, nGenreLength) \
  F(T, TXT, pStudio) \
  F(T, TXT, pYear) \
  F(T, TXT, pMPAA) \
  F(T, ARR, pDirectors, DMRValuePair, nDirectorsLength, Directors, Director) \
  F(T, I16, nDirectorsLength) \
  F(T, ARR, pProducers, DMRValuePair, nProducersLength, Producers, Producer) \
  F(T, I16, nProducersLength) \
  F(T, ARR, pCast, DMRDVDCast, nCastLength, Cast, CastMember) \
  F(T, I16, nCastLength) \
  F(T, TXT, pSynopsis) \
  F(T, TXT, pSynopsisLinked) \
  F(T, TXT, pDVDDescription) \
  F(T, TXT, pDVDDescriptionLinked) \
  F(T, TXT, pReview) \
  F(T, TXT, pReviewLinked) \
  F(T, ARR, pThemes, DMRValuePair, nThemesLength, Themes, Theme) \
  F(T, I16, nThemesLength) \
  F(T, ARR, pTones, DMRValuePair, nTonesLength, Tones, Tone) \
  F(T, I16, nTonesLength) \
  F(T, TXT, pAudioLanguages) \
  F(T, TXT, pSubtitleLanguages) \
  F(T, TXT, pUPC) \
  F(T, I16, nRunTime) \
  F(T, TXT, pScreenFormats) \
  F(T, TXT, pAspectRatios) \
  F(T, TXT, pRegionCodes) \
  F(T, TXT, pDVDReleaseDate) \
  F(T, TXT, pSoundFormats) \
  F(T, TXT, pFeatures) \
  F(T, ARR, pFlags, DMRValueLength, nFlagsLength, Flags, Flag) \
  F(T, I16, nFlagsLength) \
  F(T, ARR, pKeywords, DMRValueLength, nKeywordsLength, Keywords, Keyword) \
  F(T, I16, nKeywordsLength) \
  F(T, ARR, pSimilarDVDs, DMRShortDVD, nSimilarDVDsLength, SimilarDVDs, SimilarDvd) \
  F(T, I16, nSimilarDVDsLength) \
  F(T, ARR, pSide1, DMRDVDChapter, nSide1Length, Side1, Side1Chapters) \
  F(T, I16, nSide1Length) \
  F(T, ARR, pSide2, DMRDVDChapter, nSide2Length, Side2, Side2Chapters) \
  F(T, I16, nSide2Length) \
  F(T, I16, nLanguage) \
  F(T, I16, nCountry) \
  F(T, I16, nConfidence) \
  F(T, I16, nRating)
#define DMRDVD_FIELDS(F, T) \
  F(T, TXT, pDVD_ID) \
  F(T, TXT, pTitle) \
  F(T, TXT, pKeyTitle) \
  F(T, TXT, pDVDImage) \
  F(T, I16, nDiscCount) \
  F(T, ARR, pDisc, DMRDVDDisc, nDiscLength, Discs, Disc) \
  F(T, I16, nDiscLength)
#define DMRTrackInfo_FIELDS(F, T) \
  F(T, TXT, pTrackID) \
  F(T, TXT, pNewTrackID) \
  F(T, TXT, pTrackTitle) \
  F(T, TXT, pGenre) \
  F(T, I16, nTrackNum) \
  F(T, I16, nMediaNum) \
  F(T, ARR, pPerformers, DMRValuePairYOMI, nPerformersLength, Performers, Performer) \
  F(T, I16, nPerformersLength) \
  F(T, TXT, pGarneliaTrackID)
#define DMRTrackToAlbum_FIELDS(F, T) \
  F(T, OBJ, pAlbum, DMRAlbum) \
  F(T, ARR, pTracks, DMRTrackInfo, nTracksLength, Tracks, Track) \
  F(T, I16, nTracksLength)
#define DMRExtraFingerprintData_FIELDS(F, T) \
  F(T, STR, pFilename) F(T, STR, pArtist) F(T, STR, pAlbum) F(T, STR, pSong) F(T, STR, pComment) \
  F(T, STR, pReleaseDate) F(T, STR, pLabel) F(T, STR, pThirdPartyID) F(T, STR, pUPC) F(T, STR, pISRC) \
  F(T, I32, nBitrate) F(T, I32, nTrackNum) F(T, I16, nAlbumDiscCount) F(T, I16, nAlbumDiscNumber) \
  F(T, I16, nAlbumTrackCount) F(T, I16, nExplicitContent) F(T, I16, nLanguage) F(T, I16, nCountry) \
  F(T, USTR, pUnicodeFilename) F(T, USTR, pUnicodeArtist) F(T, USTR, pUnicodeAlbum) \
  F(T, USTR, pUnicodeSong) F(T, USTR, pUnicodeComment) F(T, USTR, pUnicodeReleaseDate) \
  F(T, USTR, pUnicodeLabel) F(T, USTR, pUnicodeThirdPartyID) F(T, USTR, pUnicodeUPC) \
  F(T, USTR, pUnicodeISRC)
#define DMRFingerprintData_FIELDS(F, T) F(T, I32, nTrackDuration) F(T, STR, fp)
#define DMRAlbumMask_FIELDS(F, T) \
  F(T, U8, albumID) F(T, U8, title) F(T, U8, titleYOMI) F(T, U8, artistID) F(T, U8, artistName) \
  F(T, U8, artistNameYOMI) F(T, U8, pick) F(T, U8, rating) F(T, U8, genre) F(T, U8, metastyle) \
  F(T, U8, numDiscs) F(T, U8, review) F(T, U8, releases) F(T, U8, credits) F(T, U8, discs) \
  F(T, U8, styles) F(T, U8, tones) F(T, U8, similarAlbums) F(T, U8, imageURL) F(T, U8, copyright) \
  F(T, U8, flags) F(T, U8, date) F(T, U8, time) F(T, U8, themes) F(T, U8, classicaldata) \
  F(T, U8, keyTitle) F(T, U8, artistKeyName) F(T, U8, thirdPartyID) F(T, U8, reviewLinked) \
  F(T, U8, garneliaMusicID) F(T, U8, garneliaAttribute)
#define DMRTrackMask_FIELDS(F, T) \
  F(T, U8, trackID) F(T, U8, title) F(T, U8, titleYOMI) F(T, U8, pick) F(T, U8, time) \
  F(T, U8, composers) F(T, U8, performers) F(T, U8, genre) F(T, U8, copyright) F(T, U8, audioSample) \
  F(T, U8, isrc) F(T, U8, descriptors) F(T, U8, classicaldata) F(T, U8, keyTitle) F(T, U8, year) \
  F(T, U8, thirdPartyID) F(T, U8, trackFlags) F(T, U8, garneliaMusicID)
#define DMRPerformerMask_FIELDS(F, T) \
  F(T, U8, performerID) F(T, U8, performerName) F(T, U8, performerNameYOMI) F(T, U8, genre) \
  F(T, U8, styles) F(T, U8, biography) F(T, U8, yearsActive) F(T, U8, birth) F(T, U8, birthPlace) \
  F(T, U8, death) F(T, U8, deathPlace) F(T, U8, albums) F(T, U8, labels) F(T, U8, members) \
  F(T, U8, similarArtists) F(T, U8, imageURL) F(T, U8, movies) F(T, U8, influences) \
  F(T, U8, followers) F(T, U8, tones) F(T, U8, performerKeyName) F(T, U8, biographyLinked) \
  F(T, U8, garneliaPerformerID) F(T, U8, garneliaAttribute)
#define DMRDVDMask_FIELDS(F, T) \
  F(T, U8, dvID) F(T, U8, dvdtitle) F(T, U8, dvdimage) F(T, U8, numdiscs) F(T, U8, discs) \
  F(T, U8, videoID) F(T, U8, disctitle) F(T, U8, discnumber) F(T, U8, genre) F(T, U8, studio) \
  F(T, U8, year) F(T, U8, mpaa) F(T, U8, amgrating) F(T, U8, directors) F(T, U8, producers) \
  F(T, U8, cast) F(T, U8, synopsis) F(T, U8, dvddescription) F(T, U8, review) F(T, U8, themes) \
  F(T, U8, audiolanguages) F(T, U8, subtitlelanguages) F(T, U8, upc) F(T, U8, runtime) \
  F(T, U8, screenformats) F(T, U8, aspectratios) F(T, U8, regioncodes) F(T, U8, flags) \
  F(T, U8, dvdreleasedate) F(T, U8, soundformats) F(T, U8, features) F(T, U8, side1) F(T, U8, side2) \
  F(T, U8, tones) F(T, U8, keywords) F(T, U8, similardvds) F(T, U8, dvdkeytitle) \
  F(T, U8, dvddisckeytitle) F(T, U8, synopsisLinked) F(T, U8, dvddescriptionLinked) \
  F(T, U8, reviewLinked)
#define DMRAlbumHolder_FIELDS(F, T) F(T, REF, m_pContent, DMRAlbum)
#define DMRTrackHolder_FIELDS(F, T) F(T, REF, m_pContent, DMRTrack)
#define DMRPerformerHolder_FIELDS(F, T) F(T, REF, m_pContent, DMRPerformer)
#define DMRDVDHolder_FIELDS(F, T) F(T, REF, m_pContent, DMRDVD)
#define DMRTrackToAlbumHolder_FIELDS(F, T) F(T, REF, m_pContent, DMRTrackToAlbum)
#define DMRIntArray_FIELDS(F, T) F(T, IARR, m_pContent, m_nLength, Ints, Int) F(T, I32, m_nLength)
#define DMRValueLengthArray_FIELDS(F, T) \
  F(T, ARR, m_pContent, DMRValueLength, m_nLength, ValueLengths, ValueLength) F(T, I32, m_nLength)
#define DMRNumValuePairArray_FIELDS(F, T) \
  F(T, ARR, m_pContent, DMRNumValuePair, m_nLength, NumValuePairs, NumValuePair) F(T, I32, m_nLength)
#define DMRRequestData_FIELDS(F, T) F(T, STR, m_pData) F(T, I32, m_nDataSize)
#define DMRResponseData_FIELDS(F, T) F(T, STR, m_pData) F(T, I32, m_nLength) F(T, I32, m_nNumResponses)
#define DMRHandle_FIELDS(F, T) F(T, REF, m_pHandle, void) F(T, HID, state, HandleState)

// Every table-driven type, with its constructor style: PLAIN new_T(); ARRAY new_T__SWIG_0() and
// new_T__SWIG_1(count); HANDLE new_DMRHandle__SWIG_0/1, written by hand in handle.cpp.
#define ALL_TYPES(X) \
  X(DMRValuePair, PLAIN) X(DMRValuePairYOMI, PLAIN) X(DMRNumValuePair, PLAIN) \
  X(DMRGarneliaAttribute, PLAIN) X(DMRRelease, PLAIN) X(DMRCredits, PLAIN) X(DMRCAlbumData, PLAIN) \
  X(DMRCTrackData, PLAIN) X(DMRTrackDescriptor, PLAIN) X(DMRShortAlbum, PLAIN) X(DMRShortDVD, PLAIN) \
  X(DMRTrack, PLAIN) X(DMRCDMedia, PLAIN) X(DMRAlbum, PLAIN) X(DMRPerformer, PLAIN) \
  X(DMRDVDChapter, PLAIN) X(DMRDVDCast, PLAIN) X(DMRDVDDisc, PLAIN) X(DMRDVD, PLAIN) \
  X(DMRTrackInfo, PLAIN) X(DMRTrackToAlbum, PLAIN) X(DMRExtraFingerprintData, PLAIN) \
  X(DMRFingerprintData, PLAIN) X(DMRAlbumMask, PLAIN) X(DMRTrackMask, PLAIN) \
  X(DMRPerformerMask, PLAIN) X(DMRDVDMask, PLAIN) X(DMRAlbumHolder, PLAIN) X(DMRTrackHolder, PLAIN) \
  X(DMRPerformerHolder, PLAIN) X(DMRDVDHolder, PLAIN) X(DMRTrackToAlbumHolder, PLAIN) \
  X(DMRIntArray, ARRAY) X(DMRValueLengthArray, ARRAY) X(DMRNumValuePairArray, ARRAY) \
  X(DMRRequestData, PLAIN) X(DMRResponseData, PLAIN) X(DMRHandle, HANDLE)

// ---- the structs, generated from the lists ----

#define MEMBER(T, kind, ...) MEMBER_##kind(__VA_ARGS__)
#define MEMBER_TXT(f) DMRValueLength f;
#define MEMBER_STR(f) char* f;
#define MEMBER_USTR(f) char* f;
#define MEMBER_U8(f) unsigned char f;
#define MEMBER_I16(f) short f;
#define MEMBER_I32(f) int f;
#define MEMBER_OBJ(f, E) E* f;
#define MEMBER_ARR(f, E, len, P, S) Arr f;
#define MEMBER_IARR(f, len, P, S) Arr f;
#define MEMBER_REF(f, E) E* f;
#define MEMBER_HID(f, E) E* f;
#define DECLARE_TYPE(T, style) struct T; extern const TypeDesc TD_##T;
#define DEFINE_STRUCT(T, style) struct T { T##_FIELDS(MEMBER, T) };
struct HandleState;
ALL_TYPES(DECLARE_TYPE)
ALL_TYPES(DEFINE_STRUCT)
extern const TypeDesc TD_DMRValueLength, TD_int;

// ---- generic operations on described objects (objects.cpp) ----

void* obj_new(const TypeDesc* td);
void obj_clear(const TypeDesc* td, void* o);       // frees what the object owns, zeroes it
void obj_delete(const TypeDesc* td, void* o);
void* obj_dup(const TypeDesc* td, const void* src); // deep copy
void vl_assign(DMRValueLength* dst, const DMRValueLength* src);
void vl_set(DMRValueLength* dst, const char* bytes, size_t n);
std::string vl_text(const DMRValueLength* v);      // the bytes up to the first NUL
void arr_resize(const TypeDesc* elem, Arr* a, int n);
void set_length(void* o, const FieldDesc& f, int n);  // of an ARR/IARR field
char* dup_cstr(const char* s);                     // malloc'd copy (NULL stays NULL)
char* dup_bytes(const char* s, size_t n);          // malloc'd copy of n bytes plus a NUL

// ---- XML: a small DOM, the object writer and reader (xml.cpp) ----

struct XmlNode {
  std::string name, text;
  std::vector<std::pair<std::string, std::string>> attrs;
  std::vector<XmlNode> kids;
  const std::string* attr(const char* n) const;
  const XmlNode* kid(const char* n) const;
  const XmlNode* firstKid() const { return kids.empty() ? nullptr : &kids[0]; }
};
bool xml_parse(const char* s, size_t n, XmlNode& root);
void xml_escape(std::string& out, const std::string& s);
void xml_element(std::string& out, const char* name, const std::string& text);  // <name>text</name>
void xml_write_obj(std::string& out, const TypeDesc* td, const void* o);
void xml_read_obj(const XmlNode& node, const TypeDesc* td, void* o);

// ---- the state behind a DMRHandle (handle.cpp, audio.cpp) ----

struct Response { int type; void* obj; const TypeDesc* td; std::string id; };
struct PcmInput {                // a fingerprint being fed with PCM blocks
  bool active = false, done = false;
  int channels = 0, rate = 0;
  size_t target = 0;             // mono samples wanted
  std::vector<float> mono;
  std::string carry;             // bytes of an incomplete frame
};
struct HandleState {
  std::string key, device, user, server;
  int requestTransport = 0, responseTransport = 0, encoding = 0;
  void* masks[4] = {};           // album, track, performer, DVD mask copies (see MASKS in handle.cpp)
  std::vector<Response> responses;
  std::string parts[6];          // fingerprint parts, map * 2 + half
  int duration = 0, frequency = 0, channels = 0;
  PcmInput pcm;
  void clearResponses();
  ~HandleState();
};
HandleState* handle_state(DMRHandle* h);          // creates the state when missing; NULL for NULL

// ---- audio (audio.cpp) ----

const double FP_SECONDS = 6.0;                     // the span a fingerprint analyses
void fp_compute(const float* mono, size_t n, int rate, std::string parts[6]);
void mix_to_mono(const unsigned char* pcm, size_t frames, int channels, std::vector<float>& out);
