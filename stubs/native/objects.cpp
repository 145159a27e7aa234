// Stand-in for the native Lasso SDK, written for this project's tests and example; not the real SDK.
// The object model: generic operations over the type descriptions, and every exported accessor,
// constructor, destructor and array helper, generated from the field lists in lasso.h.
#include "lasso.h"
#include <cstdlib>
#include <cstring>

// ---- small helpers ----

char* dup_bytes(const char* s, size_t n) {
  char* p = (char*)malloc(n + 1);
  if (p) { if (n) memcpy(p, s, n); p[n] = 0; }
  return p;
}

char* dup_cstr(const char* s) { return s ? dup_bytes(s, strlen(s)) : nullptr; }

static void str_assign(char** slot, const char* v) {
  char* old = *slot;
  *slot = dup_cstr(v);
  free(old);
}

void vl_set(DMRValueLength* dst, const char* bytes, size_t n) {
  char* old = dst->pValue;
  dst->pValue = bytes ? dup_bytes(bytes, n) : nullptr;
  dst->nLength = dst->pValue ? (int)n : 0;
  free(old);
}

void vl_assign(DMRValueLength* dst, const DMRValueLength* src) {
  if (dst == src) return;
  if (!src || !src->pValue) vl_set(dst, nullptr, 0);
  else vl_set(dst, src->pValue, src->nLength > 0 ? (size_t)src->nLength : 0);
}

std::string vl_text(const DMRValueLength* v) {
  if (!v || !v->pValue || v->nLength <= 0) return std::string();
  return std::string(v->pValue, strnlen(v->pValue, (size_t)v->nLength));
}

// ---- generic operations ----

static char* at(const void* o, size_t off) { return (char*)o + off; }

static void* elem_at(const TypeDesc* td, const Arr* a, int i) {
  return (a && i >= 0 && i < a->n) ? (char*)a->p + (size_t)i * td->size : nullptr;
}

static void elem_clear(const TypeDesc* td, void* e) {
  if (td->kind == T_TEXT) vl_set((DMRValueLength*)e, nullptr, 0);
  else if (td->kind == T_INT) *(int*)e = 0;
  else obj_clear(td, e);
}

// dst must be zeroed.
static void elem_copy(const TypeDesc* td, void* dst, const void* src) {
  if (td->kind == T_TEXT) vl_assign((DMRValueLength*)dst, (const DMRValueLength*)src);
  else if (td->kind == T_INT) *(int*)dst = *(const int*)src;
  else { void* copy = obj_dup(td, src); if (copy) { memcpy(dst, copy, td->size); free(copy); } }
}

static void elem_assign(const TypeDesc* td, void* dst, const void* src) {
  if (!dst || dst == src) return;
  void* tmp = calloc(1, td->size);
  if (!tmp) return;
  if (src) elem_copy(td, tmp, src);
  elem_clear(td, dst);
  memcpy(dst, tmp, td->size);
  free(tmp);
}

void arr_resize(const TypeDesc* elem, Arr* a, int n) {
  for (int i = 0; i < a->n; i++) elem_clear(elem, elem_at(elem, a, i));
  free(a->p);
  a->p = nullptr;
  a->n = 0;
  if (n > 0 && (a->p = calloc((size_t)n, elem->size)) != nullptr) a->n = n;
}

// An array-field setter: the array becomes one copy of v (none for NULL).
static void arr_set_one(const TypeDesc* elem, Arr* a, const void* v) {
  void* one = v ? calloc(1, elem->size) : nullptr;
  if (one) elem_copy(elem, one, v);
  arr_resize(elem, a, 0);
  if (one) { a->p = one; a->n = 1; }
}

void set_length(void* o, const FieldDesc& f, int n) {
  if (f.lenSize == sizeof(short)) *(short*)at(o, f.lenOff) = (short)n;
  else *(int*)at(o, f.lenOff) = n;
}

void* obj_new(const TypeDesc* td) { return calloc(1, td->size); }

void obj_clear(const TypeDesc* td, void* o) {
  if (!o) return;
  for (int i = 0; i < td->count; i++) {
    const FieldDesc& f = td->fields[i];
    char* p = at(o, f.off);
    switch (f.kind) {
      case K_TXT: vl_set((DMRValueLength*)p, nullptr, 0); break;
      case K_STR: case K_USTR: free(*(char**)p); break;
      case K_OBJ: obj_delete(f.type, *(void**)p); break;
      case K_ARR: case K_IARR: arr_resize(f.type, (Arr*)p, 0); break;
      case K_HID: if (*(void**)p) f.del(*(void**)p); break;
      default: break;
    }
  }
  memset(o, 0, td->size);
}

void obj_delete(const TypeDesc* td, void* o) {
  if (!o) return;
  obj_clear(td, o);
  free(o);
}

void* obj_dup(const TypeDesc* td, const void* src) {
  if (!src) return nullptr;
  char* o = (char*)malloc(td->size);
  if (!o) return nullptr;
  memcpy(o, src, td->size);  // numbers and references; the owned parts are replaced below
  for (int i = 0; i < td->count; i++) {
    const FieldDesc& f = td->fields[i];
    char* p = o + f.off;
    const char* s = at(src, f.off);
    switch (f.kind) {
      case K_TXT: {
        const DMRValueLength* v = (const DMRValueLength*)s;
        *(DMRValueLength*)p = DMRValueLength{nullptr, 0};
        vl_assign((DMRValueLength*)p, v);
        break;
      }
      case K_STR: case K_USTR: *(char**)p = dup_cstr(*(char* const*)s); break;
      case K_OBJ: *(void**)p = obj_dup(f.type, *(void* const*)s); break;
      case K_ARR: case K_IARR: {
        const Arr* sa = (const Arr*)s;
        Arr* da = (Arr*)p;
        *da = Arr{nullptr, 0};
        arr_resize(f.type, da, sa->n);
        for (int j = 0; j < da->n; j++) elem_copy(f.type, elem_at(f.type, da, j), elem_at(f.type, sa, j));
        break;
      }
      case K_HID: *(void**)p = nullptr; break;
      default: break;
    }
  }
  return o;
}

static void obj_assign(const TypeDesc* td, void** slot, const void* v) {
  if (*slot == v) return;
  void* old = *slot;
  *slot = obj_dup(td, v);
  obj_delete(td, old);
}

static const FieldDesc& field_of(const TypeDesc* td, size_t off) {
  for (int i = 0; i < td->count; i++)
    if (td->fields[i].off == off && (td->fields[i].kind == K_ARR || td->fields[i].kind == K_IARR))
      return td->fields[i];
  return td->fields[0];  // not reached: every array export names an array field
}

// ---- type descriptions ----

template <class E> static void hid_delete(void* p) { delete (E*)p; }

#define FDESC(T, kind, ...) FDESC_##kind(T, __VA_ARGS__)
#define FD_PLAIN(T, k, f) {k, #f, offsetof(T, f), nullptr, 0, 0, nullptr},
#define FDESC_TXT(T, f) FD_PLAIN(T, K_TXT, f)
#define FDESC_STR(T, f) FD_PLAIN(T, K_STR, f)
#define FDESC_USTR(T, f) FD_PLAIN(T, K_USTR, f)
#define FDESC_U8(T, f) FD_PLAIN(T, K_U8, f)
#define FDESC_I16(T, f) FD_PLAIN(T, K_I16, f)
#define FDESC_I32(T, f) FD_PLAIN(T, K_I32, f)
#define FDESC_REF(T, f, E) FD_PLAIN(T, K_REF, f)
#define FDESC_OBJ(T, f, E) {K_OBJ, #f, offsetof(T, f), &TD_##E, 0, 0, nullptr},
#define FDESC_ARR(T, f, E, len, P, S) {K_ARR, #f, offsetof(T, f), &TD_##E, offsetof(T, len), sizeof(T::len), nullptr},
#define FDESC_IARR(T, f, len, P, S) {K_IARR, #f, offsetof(T, f), &TD_int, offsetof(T, len), sizeof(T::len), nullptr},
#define FDESC_HID(T, f, E) {K_HID, #f, offsetof(T, f), nullptr, 0, 0, hid_delete<E>},
#define DEFINE_DESC(T, style) \
  static const FieldDesc FIELDS_##T[] = { T##_FIELDS(FDESC, T) }; \
  const TypeDesc TD_##T = {#T, sizeof(T), T_OBJ, FIELDS_##T, (int)(sizeof(FIELDS_##T) / sizeof(FieldDesc))};
ALL_TYPES(DEFINE_DESC)
const TypeDesc TD_DMRValueLength = {"v", sizeof(DMRValueLength), T_TEXT, nullptr, 0};
const TypeDesc TD_int = {"v", sizeof(int), T_INT, nullptr, 0};

// ---- exported accessors, generated per field ----

#define ACCESSORS(T, kind, ...) ACC_##kind(T, __VA_ARGS__)
#define ACC_TXT(T, f) \
  EXPORT DMRValueLength* CSharp_##T##_##f##_get(T* o) { return o && o->f.pValue ? &o->f : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const DMRValueLength* v) { if (o) vl_assign(&o->f, v); }
#define ACC_STR(T, f) \
  EXPORT char* CSharp_##T##_##f##_get(T* o) { return o ? dup_cstr(o->f) : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const char* v) { if (o) str_assign(&o->f, v); }
#define ACC_USTR(T, f) \
  EXPORT const char* CSharp_##T##_##f##_get(T* o) { return o ? o->f : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const char* v) { if (o) str_assign(&o->f, v); }
#define ACC_NUM(T, f, C) \
  EXPORT C CSharp_##T##_##f##_get(T* o) { return o ? o->f : 0; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, C v) { if (o) o->f = v; }
#define ACC_U8(T, f) ACC_NUM(T, f, unsigned char)
#define ACC_I16(T, f) ACC_NUM(T, f, short)
#define ACC_I32(T, f) ACC_NUM(T, f, int)
#define ACC_REF(T, f, E) \
  EXPORT E* CSharp_##T##_##f##_get(T* o) { return o ? o->f : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, E* v) { if (o) o->f = v; }
#define ACC_OBJ(T, f, E) \
  EXPORT E* CSharp_##T##_##f##_get(T* o) { return o ? o->f : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const E* v) { if (o) obj_assign(&TD_##E, (void**)&o->f, v); }
#define ARRAY_COMMON(T, f, E, len, P) \
  EXPORT void CSharp_##T##_Allocate##P(T* o, int n) { \
    if (o) { arr_resize(&TD_##E, &o->f, n); o->len = (decltype(o->len))o->f.n; } } \
  EXPORT void CSharp_##T##_Free##P(T* o) { if (o) { arr_resize(&TD_##E, &o->f, 0); o->len = 0; } }
#define ACC_ARR(T, f, E, len, P, S) \
  ARRAY_COMMON(T, f, E, len, P) \
  EXPORT E* CSharp_##T##_##f##_get(T* o) { return o ? (E*)o->f.p : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const E* v) { \
    if (o) { arr_set_one(&TD_##E, &o->f, v); o->len = (decltype(o->len))o->f.n; } } \
  EXPORT E* CSharp_##T##_Get##S##At(T* o, int i) { return o ? (E*)elem_at(&TD_##E, &o->f, i) : nullptr; } \
  EXPORT void CSharp_##T##_Set##S##At(T* o, int i, const E* v) { \
    if (o) elem_assign(&TD_##E, elem_at(&TD_##E, &o->f, i), v); }
#define ACC_IARR(T, f, len, P, S) \
  ARRAY_COMMON(T, f, int, len, P) \
  EXPORT int* CSharp_##T##_##f##_get(T* o) { return o ? (int*)o->f.p : nullptr; } \
  EXPORT void CSharp_##T##_##f##_set(T* o, const int* v) { \
    if (o) { arr_set_one(&TD_int, &o->f, v); o->len = (decltype(o->len))o->f.n; } } \
  EXPORT int CSharp_##T##_Get##S##At(T* o, int i) { \
    int* p = o ? (int*)elem_at(&TD_int, &o->f, i) : nullptr; return p ? *p : 0; } \
  EXPORT void CSharp_##T##_Set##S##At(T* o, int i, int v) { \
    int* p = o ? (int*)elem_at(&TD_int, &o->f, i) : nullptr; if (p) *p = v; }
#define ACC_HID(T, f, E)

// Constructors by style; delete_ and Cleanup for every type (the handle's constructors are in handle.cpp).
#define CTOR_PLAIN(T) EXPORT T* CSharp_new_##T() { return (T*)obj_new(&TD_##T); }
#define CTOR_ARRAY(T) \
  EXPORT T* CSharp_new_##T##__SWIG_0() { return (T*)obj_new(&TD_##T); } \
  EXPORT T* CSharp_new_##T##__SWIG_1(int n) { \
    T* o = (T*)obj_new(&TD_##T); \
    if (o) { const FieldDesc& f = field_of(&TD_##T, offsetof(T, m_pContent)); \
             arr_resize(f.type, &o->m_pContent, n); set_length(o, f, o->m_pContent.n); } \
    return o; }
#define CTOR_HANDLE(T)
#define TYPE_EXPORTS(T, style) \
  T##_FIELDS(ACCESSORS, T) \
  CTOR_##style(T) \
  EXPORT void CSharp_delete_##T(T* o) { obj_delete(&TD_##T, o); } \
  EXPORT void CSharp_##T##_Cleanup(T* o) { obj_clear(&TD_##T, o); }
ALL_TYPES(TYPE_EXPORTS)

// ---- DMRValueLength, the one hand-written type: pValue holds nLength bytes, not a C string ----

EXPORT DMRValueLength* CSharp_new_DMRValueLength() { return (DMRValueLength*)calloc(1, sizeof(DMRValueLength)); }
EXPORT void CSharp_delete_DMRValueLength(DMRValueLength* v) { if (v) { free(v->pValue); free(v); } }
EXPORT void CSharp_DMRValueLength_Cleanup(DMRValueLength* v) { if (v) vl_set(v, nullptr, 0); }
EXPORT void CSharp_DMRValueLength_SetValue(DMRValueLength* v, const void* bytes, int n) {
  if (v) vl_set(v, (const char*)bytes, n > 0 ? (size_t)n : 0);
}
EXPORT void* CSharp_DMRValueLength_GetValue(DMRValueLength* v) { return v ? v->pValue : nullptr; }
EXPORT char* CSharp_DMRValueLength_pValue_get(DMRValueLength* v) {
  return v && v->pValue ? dup_bytes(v->pValue, strnlen(v->pValue, (size_t)(v->nLength > 0 ? v->nLength : 0))) : nullptr;
}
EXPORT void CSharp_DMRValueLength_pValue_set(DMRValueLength* v, const char* s) {
  if (v) vl_set(v, s, s ? strlen(s) : 0);
}
EXPORT int CSharp_DMRValueLength_nLength_get(DMRValueLength* v) { return v ? v->nLength : 0; }
EXPORT void CSharp_DMRValueLength_nLength_set(DMRValueLength* v, int n) { if (v) v->nLength = n; }

// ---- constants ----

#define CONSTANT_EXPORT(name, value) EXPORT int CSharp_DMR_##name##_get() { return value; }
DMR_CONSTANTS(CONSTANT_EXPORT)
