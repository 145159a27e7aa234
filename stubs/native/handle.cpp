// Stand-in for the native Lasso SDK, written for this project's tests and example; not the real SDK.
// The handle: its settings and masks, the <request> documents of the wire format (stubs/README.md),
// the parsing of the server's <responses>, and the accessors of the parsed answers.
#include "lasso.h"
#include <cstdlib>
#include <cstring>

static const char* const RESPONSE_NAMES[RESP_COUNT] = {
    "NOTFOUND", "ALBUM", "TRACK", "PERFORMER", "PEOPLE", "DVD", "TRACKTOALBUM", "ACCEPTED", "UNIQUEID"};
static const TypeDesc* const RESPONSE_TYPES[RESP_COUNT] = {
    nullptr, &TD_DMRAlbum, &TD_DMRTrack, &TD_DMRPerformer, &TD_DMRPerformer, &TD_DMRDVD, &TD_DMRTrackToAlbum,
    nullptr, nullptr};
static const char* const SEARCH_NAMES[] = {"ALBUMTITLE", "TRACKTITLE", "PERFORMERNAME", "UPC", "DVDTITLE"};
static const char* const IDLOOKUP_NAMES[] = {"ALBUMID", "TRACKID", "DVDID", "MUSICPERFORMERID", "PEOPLEID",
                                             "TRACKIDFEWESTALBUMS"};
template <size_t N> static const char* name_of(const char* const (&names)[N], int i) {
  return i >= 0 && i < (int)N ? names[i] : nullptr;
}

// ---- the handle ----

void HandleState::clearResponses() {
  for (Response& r : responses) if (r.td) obj_delete(r.td, r.obj);
  responses.clear();
}

#define MASKS(X) X(Album, DMRAlbumMask, 0) X(Track, DMRTrackMask, 1) X(Performer, DMRPerformerMask, 2) X(DVD, DMRDVDMask, 3)
#define MASK_DESC(N, M, i) &TD_##M,
static const TypeDesc* const MASK_TYPES[4] = {MASKS(MASK_DESC)};

HandleState::~HandleState() {
  clearResponses();
  for (int i = 0; i < 4; i++) obj_delete(MASK_TYPES[i], masks[i]);
}

HandleState* handle_state(DMRHandle* h) {
  if (!h) return nullptr;
  if (!h->state) h->m_pHandle = h->state = new HandleState();
  return h->state;
}

static short init(DMRHandle* h, const char* key, const DMRValueLength* device, const DMRValueLength* user,
                  int requestTransport, int responseTransport, int encoding, const char* server) {
  HandleState* st = handle_state(h);
  if (!st) return DMR_INVALIDPOINTER;
  st->key = key ? key : "";
  st->device = vl_text(device);
  st->user = vl_text(user);
  st->server = server ? server : "";
  st->requestTransport = requestTransport;
  st->responseTransport = responseTransport;
  st->encoding = encoding;
  return DMR_OK;
}

EXPORT DMRHandle* CSharp_new_DMRHandle__SWIG_0() {
  DMRHandle* h = (DMRHandle*)obj_new(&TD_DMRHandle);
  handle_state(h);
  return h;
}
EXPORT DMRHandle* CSharp_new_DMRHandle__SWIG_1(const char* key, const DMRValueLength* device, const DMRValueLength* user,
                                               int rq, int rs, int enc, const char* server) {
  DMRHandle* h = CSharp_new_DMRHandle__SWIG_0();
  init(h, key, device, user, rq, rs, enc, server);
  return h;
}
EXPORT short CSharp_DMRHandle_Init(DMRHandle* h, const char* key, const DMRValueLength* device,
                                   const DMRValueLength* user, int rq, int rs, int enc, const char* server) {
  return init(h, key, device, user, rq, rs, enc, server);
}
EXPORT short CSharp_DMRInitWrapper(DMRHandle* h, const char* key, const DMRValueLength* device,
                                   const DMRValueLength* user, int rq, int rs, int enc, const char* server) {
  return init(h, key, device, user, rq, rs, enc, server);
}
EXPORT short CSharp_DMRShutdownWrapper(DMRHandle* h) {
  HandleState* st = handle_state(h);
  if (!st) return DMR_INVALIDPOINTER;
  st->clearResponses();
  return DMR_OK;
}

// Masks: the handle keeps a copy of each mask set; a mask never set reads back as all fields on.
#define MASK_EXPORTS(N, M, i) \
  EXPORT short CSharp_DMRSet##N##MaskWrapper(DMRHandle* h, const M* m) { \
    HandleState* st = handle_state(h); \
    if (!st) return DMR_INVALIDPOINTER; \
    obj_delete(&TD_##M, st->masks[i]); \
    st->masks[i] = obj_dup(&TD_##M, m); \
    return DMR_OK; } \
  EXPORT short CSharp_DMRGet##N##MaskWrapper(DMRHandle* h, M* m) { \
    HandleState* st = handle_state(h); \
    if (!st || !m) return DMR_INVALIDPOINTER; \
    if (st->masks[i]) memcpy(m, st->masks[i], sizeof(M)); else memset(m, 1, sizeof(M)); \
    return DMR_OK; }
MASKS(MASK_EXPORTS)

// ---- requests ----

static void attribute(std::string& out, const char* name, const std::string& value) {
  out += ' '; out += name; out += "=\"";
  xml_escape(out, value);
  out += '"';
}

// Wraps the inner elements in <request kind=...>, adds the handle's masks, stores it in d.
static short finish(DMRHandle* h, DMRRequestData* d, const char* kind, bool counted, int max, int language,
                    const std::string& inner) {
  HandleState* st = handle_state(h);
  if (!st || !d) return DMR_INVALIDPOINTER;
  std::string x = "<request";
  attribute(x, "kind", kind);
  attribute(x, "key", st->key);
  attribute(x, "device", st->device);
  attribute(x, "user", st->user);
  if (counted) {
    attribute(x, "max", std::to_string(max));
    attribute(x, "language", std::to_string(language));
  }
  x += '>';
  for (int i = 0; i < 4; i++) if (st->masks[i]) xml_write_obj(x, MASK_TYPES[i], st->masks[i]);
  x += inner;
  x += "</request>";
  free(d->m_pData);
  d->m_pData = dup_bytes(x.data(), x.size());
  d->m_nDataSize = d->m_pData ? (int)x.size() : 0;
  return d->m_pData ? DMR_OK : DMR_MALLOCFAILED;
}

static bool cd_toc(std::string& out, const DMRIntArray* times, int start, int length) {
  int n = times ? (times->m_nLength < times->m_pContent.n ? times->m_nLength : times->m_pContent.n) : 0;
  if (n <= 0) return false;
  out += "<toc";
  attribute(out, "start", std::to_string(start));
  attribute(out, "length", std::to_string(length));
  out += '>';
  for (int i = 0; i < n; i++) xml_element(out, "length", std::to_string(((const int*)times->m_pContent.p)[i]));
  out += "</toc>";
  return true;
}

static bool toc_string(std::string& out, const char* toc, int size) {
  if (!toc) return false;
  size_t n = size > 0 ? strnlen(toc, (size_t)size) : strlen(toc);
  if (n == 0) return false;
  xml_element(out, "toc", std::string(toc, n));
  return true;
}

EXPORT short CSharp_DMRGenerateIDRequestWrapper(DMRHandle* h, const char* client, DMRRequestData* d) {
  std::string in;
  xml_element(in, "client", client ? client : "");
  return finish(h, d, "uniqueid", false, 0, 0, in);
}

EXPORT short CSharp_DMRGenerateCDTOCRequestWrapper(DMRHandle* h, const DMRIntArray* times, int start, int length,
                                                   short max, int language, DMRRequestData* d) {
  std::string in;
  if (!cd_toc(in, times, start, length)) return DMR_INVALIDDATA;
  return finish(h, d, "cdtoc", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateDVDTOCRequestWrapper(DMRHandle* h, const char* toc, int size, short max, int language,
                                                    DMRRequestData* d) {
  std::string in;
  if (!toc_string(in, toc, size)) return DMR_INVALIDDATA;
  return finish(h, d, "dvdtoc", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateBlurayTOCRequestWrapper(DMRHandle* h, const char* toc, int size, short max,
                                                       int language, DMRRequestData* d) {
  std::string in;
  if (!toc_string(in, toc, size)) return DMR_INVALIDDATA;
  return finish(h, d, "bluraytoc", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateMetaIDRequestWrapper(DMRHandle* h, int type, const DMRValueLengthArray* ids, short max,
                                                    int language, DMRRequestData* d) {
  const char* typeName = name_of(IDLOOKUP_NAMES, type);
  if (!typeName || !ids) return DMR_INVALIDDATA;
  std::string in = "<ids";
  attribute(in, "type", typeName);
  in += '>';
  int n = ids->m_nLength < ids->m_pContent.n ? ids->m_nLength : ids->m_pContent.n, written = 0;
  for (int i = 0; i < n; i++) {
    const DMRValueLength* v = (const DMRValueLength*)ids->m_pContent.p + i;
    if (v->pValue) { xml_element(in, "id", vl_text(v)); written++; }
  }
  in += "</ids>";
  if (written == 0) return DMR_INVALIDDATA;
  return finish(h, d, "id", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateTextSearchRequestWrapper(DMRHandle* h, int result, int search, const DMRValueLength* text,
                                                        short max, int language, DMRRequestData* d) {
  const char *resultName = name_of(RESPONSE_NAMES, result), *searchName = name_of(SEARCH_NAMES, search);
  if (!resultName || !searchName || !text || !text->pValue) return DMR_INVALIDDATA;
  std::string in = "<text";
  attribute(in, "result", resultName);
  attribute(in, "search", searchName);
  in += '>';
  xml_escape(in, vl_text(text));
  in += "</text>";
  return finish(h, d, "text", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateFingerprintRequest3Wrapper(DMRHandle* h, const DMRNumValuePairArray* /*previousIds*/,
                                                          const DMRExtraFingerprintData* extra, short max,
                                                          int language, DMRRequestData* d) {
  HandleState* st = handle_state(h);
  if (!st || !d) return DMR_INVALIDPOINTER;
  std::string in = "<fingerprint";
  attribute(in, "duration", std::to_string(st->duration));
  attribute(in, "frequency", std::to_string(st->frequency));
  attribute(in, "channels", std::to_string(st->channels));
  in += '>';
  for (int i = 0; i < 6; i++) {
    if (st->parts[i].empty()) return DMR_INVALIDDATA;
    in += "<part";
    attribute(in, "map", std::to_string(i / 2));
    attribute(in, "half", std::to_string(i % 2));
    in += '>';
    xml_escape(in, st->parts[i]);
    in += "</part>";
  }
  in += "</fingerprint>";
  if (extra) xml_write_obj(in, &TD_DMRExtraFingerprintData, extra);
  return finish(h, d, "fingerprint", true, max, language, in);
}

EXPORT short CSharp_DMRGenerateSubmitAlbumWrapper(DMRHandle* h, const DMRIntArray* times, int start, int length,
                                                  const DMRAlbum* album, DMRRequestData* d) {
  if (!album) return DMR_INVALIDPOINTER;
  std::string in;
  if (!cd_toc(in, times, start, length)) return DMR_INVALIDDATA;
  xml_write_obj(in, &TD_DMRAlbum, album);
  return finish(h, d, "submitalbum", false, 0, 0, in);
}

EXPORT short CSharp_DMRGenerateSubmitDVDWrapper(DMRHandle* h, const char* toc, int size, const DMRDVD* dvd,
                                                DMRRequestData* d) {
  if (!dvd) return DMR_INVALIDPOINTER;
  std::string in;
  if (!toc_string(in, toc, size)) return DMR_INVALIDDATA;
  xml_write_obj(in, &TD_DMRDVD, dvd);
  return finish(h, d, "submitdvd", false, 0, 0, in);
}

#define REQUEST_KINDS(X) \
  X(IDRequest) X(FingerprintRequest3) X(CDTOCRequest) X(DVDTOCRequest) X(BlurayTOCRequest) X(MetaIDRequest) \
  X(TextSearchRequest) X(SubmitAlbum) X(SubmitDVD)
#define FREE_REQUEST(K) \
  EXPORT short CSharp_DMRFree##K##Wrapper(DMRRequestData* d) { \
    if (!d) return DMR_INVALIDPOINTER; \
    free(d->m_pData); d->m_pData = nullptr; d->m_nDataSize = 0; \
    return DMR_OK; }
REQUEST_KINDS(FREE_REQUEST)

// ---- answers ----

// "HTTP/1.1 200 OK\r\n\r\n<responses>...": the status code, and the body.
static int split_answer(const char* s, size_t n, const char** body, size_t* bodyLen) {
  const char* sp = (const char*)memchr(s, ' ', n);
  if (!sp || (size_t)(sp - s) + 4 > n) return -1;
  int code = 0;
  for (int i = 1; i <= 3; i++) {
    if (sp[i] < '0' || sp[i] > '9') return -1;
    code = code * 10 + (sp[i] - '0');
  }
  const char* b = (const char*)memmem(s, n, "\r\n\r\n", 4);
  size_t skip = 4;
  if (!b) { b = (const char*)memmem(s, n, "\n\n", 2); skip = 2; }
  *body = b ? b + skip : s + n;
  *bodyLen = b ? n - (size_t)(b + skip - s) : 0;
  return code;
}

EXPORT short CSharp_DMRParseServerResponseWrapper(DMRHandle* h, DMRResponseData* r) {
  HandleState* st = handle_state(h);
  if (!st || !r) return DMR_INVALIDPOINTER;
  st->clearResponses();
  r->m_nNumResponses = 0;
  if (!r->m_pData) return DMR_INVALIDDATA;
  size_t n = r->m_nLength > 0 ? (size_t)r->m_nLength : strlen(r->m_pData);
  const char* body;
  size_t bodyLen;
  int code = split_answer(r->m_pData, n, &body, &bodyLen);
  if (code < 0) return DMR_INVALIDDATA;
  if (code == 401) return DMR_SERVER_FAILEDAUTH;
  if (code == 400) return DMR_SERVER_INVALIDDATA;
  if (code == 503) return DMR_SERVER_TOOBUSY;
  if (code / 100 != 2) return DMR_FAIL;
  XmlNode root;
  if (!xml_parse(body, bodyLen, root) || root.name != "responses") return DMR_INVALIDDATA;
  for (const XmlNode& k : root.kids) {
    if (k.name != "response") continue;
    const std::string* typeName = k.attr("type");
    int type = -1;
    for (int i = 0; typeName && i < RESP_COUNT; i++) if (*typeName == RESPONSE_NAMES[i]) type = i;
    if (type < 0) { st->clearResponses(); return DMR_INVALIDDATA; }
    Response resp{type, nullptr, RESPONSE_TYPES[type], std::string()};
    if (resp.td && (resp.obj = obj_new(resp.td)) != nullptr) {
      const XmlNode* content = k.kid(resp.td->name);
      if (content) xml_read_obj(*content, resp.td, resp.obj);
    }
    if (type == RESP_UNIQUEID) {
      const XmlNode* id = k.kid("id");
      if (id) resp.id = id->text;
      size_t a = resp.id.find_first_not_of(" \t\r\n"), b = resp.id.find_last_not_of(" \t\r\n");
      resp.id = a == std::string::npos ? std::string() : resp.id.substr(a, b - a + 1);
    }
    st->responses.push_back(resp);
  }
  r->m_nNumResponses = (int)st->responses.size();
  return DMR_OK;
}

EXPORT int CSharp_DMRGetResponseTypeWrapper(DMRHandle* h, int i) {
  HandleState* st = handle_state(h);
  return st && i >= 0 && i < (int)st->responses.size() ? st->responses[i].type : RESP_NOTFOUND;
}

// DMRGet<N>Wrapper(handle, 1-based response number, holder): the holder points at the handle's object.
#define ANSWERS(X) \
  X(Album, DMRAlbumHolder, RESP_ALBUM, RESP_ALBUM) X(Track, DMRTrackHolder, RESP_TRACK, RESP_TRACK) \
  X(Performer, DMRPerformerHolder, RESP_PERFORMER, RESP_PEOPLE) X(DVD, DMRDVDHolder, RESP_DVD, RESP_DVD) \
  X(TrackToAlbum, DMRTrackToAlbumHolder, RESP_TRACKTOALBUM, RESP_TRACKTOALBUM)
#define ANSWER_EXPORTS(N, H, type1, type2) \
  EXPORT short CSharp_DMRGet##N##Wrapper(DMRHandle* h, int number, H* holder) { \
    HandleState* st = handle_state(h); \
    if (!st || !holder) return DMR_INVALIDPOINTER; \
    if (number < 1 || number > (int)st->responses.size()) return DMR_INDEXOUTOFRANGE; \
    const Response& r = st->responses[number - 1]; \
    if ((r.type != type1 && r.type != type2) || !r.obj) return DMR_INVALIDMETATYPE; \
    holder->m_pContent = (decltype(holder->m_pContent))r.obj; \
    return DMR_OK; } \
  EXPORT short CSharp_DMRFree##N##Wrapper(H* holder) { \
    if (!holder) return DMR_INVALIDPOINTER; \
    holder->m_pContent = nullptr; /* the object stays the handle's */ \
    return DMR_OK; }
ANSWERS(ANSWER_EXPORTS)

// The id of the unique-id answer becomes the handle's device id.
EXPORT short CSharp_DMRSetIDWrapper(DMRHandle* h) {
  HandleState* st = handle_state(h);
  if (!st) return DMR_INVALIDPOINTER;
  for (const Response& r : st->responses)
    if (r.type == RESP_UNIQUEID) {
      if (r.id.empty()) return DMR_INVALIDDATA;
      st->device = r.id;
      return DMR_OK;
    }
  return st->responses.empty() ? DMR_INDEXOUTOFRANGE : DMR_INVALIDMETATYPE;
}

EXPORT short CSharp_DMRGetIDWrapper(DMRHandle* h, DMRResponseData* r) {
  HandleState* st = handle_state(h);
  if (!st || !r) return DMR_INVALIDPOINTER;
  if (st->device.empty()) return DMR_FAIL;
  free(r->m_pData);
  r->m_pData = dup_bytes(st->device.data(), st->device.size());
  r->m_nLength = r->m_pData ? (int)st->device.size() : 0;
  return r->m_pData ? DMR_OK : DMR_MALLOCFAILED;
}

static const char* response_bytes(const DMRResponseData* r, int* length) {
  if (length) *length = r && r->m_pData ? r->m_nLength : 0;
  return r ? r->m_pData : nullptr;
}
EXPORT const char* CSharp_GetDMRResponseDataUtf8Xml(const DMRResponseData* r, int* length) {
  return response_bytes(r, length);
}
EXPORT const char* CSharp_GetDMRResponseDataLiteralString(const DMRResponseData* r, int* length) {
  return response_bytes(r, length);
}

// ---- fingerprint parts and audio properties kept on the handle ----

EXPORT short CSharp_DMRSetFingerprintPart(DMRHandle* h, int map, int half, const char* part) {
  HandleState* st = handle_state(h);
  if (!st || !part) return DMR_INVALIDPOINTER;
  if (map < 0 || map > 2 || half < 0 || half > 1) return DMR_INDEXOUTOFRANGE;
  st->parts[map * 2 + half] = part;
  return DMR_OK;
}

EXPORT char* CSharp_DMRGetFingerprintPart(DMRHandle* h, int map, int half) {
  HandleState* st = handle_state(h);
  if (!st || map < 0 || map > 2 || half < 0 || half > 1 || st->parts[map * 2 + half].empty()) return nullptr;
  return dup_cstr(st->parts[map * 2 + half].c_str());
}

#define AUDIO_PROPERTIES(X) X(Duration, duration) X(Frequency, frequency) X(Channels, channels)
#define AUDIO_EXPORTS(N, member) \
  EXPORT int CSharp_DMRGetAudioFile##N(DMRHandle* h) { HandleState* st = handle_state(h); return st ? st->member : 0; } \
  EXPORT void CSharp_DMRSetAudioFile##N(DMRHandle* h, int v) { if (HandleState* st = handle_state(h)) st->member = v; }
AUDIO_PROPERTIES(AUDIO_EXPORTS)
