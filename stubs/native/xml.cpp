// Stand-in for the native Lasso SDK, written for this project's tests and example; not the real SDK.
// XML: a small parser into a DOM, and the generic writing and reading of described objects in the wire
// format of stubs/README.md (an element per set field, arrays as one element a member, texts as <v>).
#include "lasso.h"
#include <cstdlib>
#include <cstring>

// ---- DOM ----

const std::string* XmlNode::attr(const char* n) const {
  for (const auto& a : attrs) if (a.first == n) return &a.second;
  return nullptr;
}

const XmlNode* XmlNode::kid(const char* n) const {
  for (const auto& k : kids) if (k.name == n) return &k;
  return nullptr;
}

static void put_utf8(std::string& out, unsigned long c) {
  if (c < 0x80) out += (char)c;
  else if (c < 0x800) { out += (char)(0xC0 | (c >> 6)); out += (char)(0x80 | (c & 0x3F)); }
  else if (c < 0x10000) {
    out += (char)(0xE0 | (c >> 12)); out += (char)(0x80 | ((c >> 6) & 0x3F)); out += (char)(0x80 | (c & 0x3F));
  } else {
    out += (char)(0xF0 | (c >> 18)); out += (char)(0x80 | ((c >> 12) & 0x3F));
    out += (char)(0x80 | ((c >> 6) & 0x3F)); out += (char)(0x80 | (c & 0x3F));
  }
}

namespace {
struct Parser {
  const char *p, *end;
  bool starts(const char* s) const { size_t n = strlen(s); return (size_t)(end - p) >= n && !memcmp(p, s, n); }
  bool skip_past(const char* s) {
    const char* f = (const char*)memmem(p, end - p, s, strlen(s));
    if (!f) return false;
    p = f + strlen(s);
    return true;
  }
  void spaces() { while (p < end && (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n')) p++; }
  std::string name() {
    const char* s = p;
    while (p < end && !strchr(" \t\r\n/>=", *p)) p++;
    return std::string(s, p);
  }
  // Text up to `stop`, with the entities decoded.
  bool text(char stop, std::string& out) {
    while (p < end && *p != stop) {
      if (*p != '&') { out += *p++; continue; }
      const char* semi = (const char*)memchr(p, ';', end - p);
      if (!semi) return false;
      std::string e(p + 1, semi);
      if (e == "lt") out += '<'; else if (e == "gt") out += '>'; else if (e == "amp") out += '&';
      else if (e == "quot") out += '"'; else if (e == "apos") out += '\'';
      else if (e.size() > 1 && e[0] == '#') {
        unsigned long c = e[1] == 'x' || e[1] == 'X' ? strtoul(e.c_str() + 2, nullptr, 16) : strtoul(e.c_str() + 1, nullptr, 10);
        put_utf8(out, c);
      } else return false;
      p = semi + 1;
    }
    return true;
  }
  // Skips declarations, comments and processing instructions; false on an unterminated one.
  bool misc() {
    for (;;) {
      spaces();
      if (starts("<?")) { if (!skip_past("?>")) return false; }
      else if (starts("<!--")) { if (!skip_past("-->")) return false; }
      else if (starts("<!DOCTYPE")) { if (!skip_past(">")) return false; }
      else return true;
    }
  }
  bool element(XmlNode& n, int depth) {
    if (depth > 200 || p >= end || *p != '<') return false;
    p++;
    n.name = name();
    if (n.name.empty()) return false;
    for (;;) {
      spaces();
      if (p >= end) return false;
      if (*p == '/') { p++; if (p >= end || *p != '>') return false; p++; return true; }
      if (*p == '>') { p++; break; }
      std::string an = name();
      spaces();
      if (an.empty() || p >= end || *p != '=') return false;
      p++;
      spaces();
      if (p >= end || (*p != '"' && *p != '\'')) return false;
      char q = *p++;
      std::string av;
      if (!text(q, av) || p >= end) return false;
      p++;
      n.attrs.emplace_back(an, av);
    }
    for (;;) {
      if (!text('<', n.text) || p >= end) return false;
      if (starts("</")) {
        p += 2;
        if (name() != n.name) return false;
        spaces();
        if (p >= end || *p != '>') return false;
        p++;
        return true;
      }
      if (starts("<!--")) { if (!skip_past("-->")) return false; continue; }
      if (starts("<![CDATA[")) {
        const char* s = p + 9;
        if (!skip_past("]]>")) return false;
        n.text.append(s, p - 3);
        continue;
      }
      if (starts("<?")) { if (!skip_past("?>")) return false; continue; }
      n.kids.emplace_back();
      if (!element(n.kids.back(), depth + 1)) return false;
    }
  }
};
}  // namespace

bool xml_parse(const char* s, size_t n, XmlNode& root) {
  Parser ps{s, s + n};
  if (n >= 3 && !memcmp(s, "\xEF\xBB\xBF", 3)) ps.p += 3;  // byte order mark
  if (!ps.misc() || !ps.element(root, 0) || !ps.misc()) return false;
  return ps.p == ps.end;
}

// ---- writing ----

void xml_escape(std::string& out, const std::string& s) {
  for (unsigned char c : s) {
    switch (c) {
      case '<': out += "&lt;"; break;
      case '>': out += "&gt;"; break;
      case '&': out += "&amp;"; break;
      case '"': out += "&quot;"; break;
      case '\'': out += "&apos;"; break;
      case '\n': out += "&#10;"; break;
      case '\r': out += "&#13;"; break;
      case '\t': out += "&#9;"; break;
      default: if (c >= 0x20) out += (char)c; break;  // other control characters can't be in XML 1.0
    }
  }
}

void xml_element(std::string& out, const char* name, const std::string& text) {
  out += '<'; out += name; out += '>';
  xml_escape(out, text);
  out += "</"; out += name; out += '>';
}

static bool is_length_field(const TypeDesc* td, size_t off) {
  for (int i = 0; i < td->count; i++)
    if ((td->fields[i].kind == K_ARR || td->fields[i].kind == K_IARR) && td->fields[i].lenOff == off) return true;
  return false;
}

static int array_count(const void* o, const FieldDesc& f) {
  const Arr* a = (const Arr*)((const char*)o + f.off);
  int len = f.lenSize == sizeof(short) ? *(const short*)((const char*)o + f.lenOff) : *(const int*)((const char*)o + f.lenOff);
  return len < a->n ? (len > 0 ? len : 0) : a->n;
}

static void write_elem(std::string& out, const TypeDesc* td, const void* e) {
  if (td->kind == T_TEXT) xml_element(out, "v", vl_text((const DMRValueLength*)e));
  else if (td->kind == T_INT) xml_element(out, "v", std::to_string(*(const int*)e));
  else xml_write_obj(out, td, e);
}

void xml_write_obj(std::string& out, const TypeDesc* td, const void* o) {
  out += '<'; out += td->name; out += '>';
  for (int i = 0; i < td->count; i++) {
    const FieldDesc& f = td->fields[i];
    const char* p = (const char*)o + f.off;
    switch (f.kind) {
      case K_TXT: if (((const DMRValueLength*)p)->pValue) xml_element(out, f.name, vl_text((const DMRValueLength*)p)); break;
      case K_STR: case K_USTR: if (*(char* const*)p) xml_element(out, f.name, *(char* const*)p); break;
      case K_U8: xml_element(out, f.name, std::to_string(*(const unsigned char*)p)); break;
      case K_I16: if (!is_length_field(td, f.off)) xml_element(out, f.name, std::to_string(*(const short*)p)); break;
      case K_I32: if (!is_length_field(td, f.off)) xml_element(out, f.name, std::to_string(*(const int*)p)); break;
      case K_OBJ:
        if (*(void* const*)p) {
          out += '<'; out += f.name; out += '>';
          xml_write_obj(out, f.type, *(void* const*)p);
          out += "</"; out += f.name; out += '>';
        }
        break;
      case K_ARR: case K_IARR: {
        int n = array_count(o, f);
        if (n == 0) break;
        out += '<'; out += f.name; out += '>';
        for (int j = 0; j < n; j++) write_elem(out, f.type, (const char*)((const Arr*)p)->p + (size_t)j * f.type->size);
        out += "</"; out += f.name; out += '>';
        break;
      }
      default: break;  // references and hidden state are not part of the wire format
    }
  }
  out += "</"; out += td->name; out += '>';
}

// ---- reading ----

static long number(const std::string& s) { return strtol(s.c_str(), nullptr, 10); }

static void read_elem(const XmlNode& n, const TypeDesc* td, void* e) {
  if (td->kind == T_TEXT) vl_set((DMRValueLength*)e, n.text.data(), n.text.size());
  else if (td->kind == T_INT) *(int*)e = (int)number(n.text);
  else xml_read_obj(n, td, e);
}

void xml_read_obj(const XmlNode& node, const TypeDesc* td, void* o) {
  for (const XmlNode& k : node.kids) {
    for (int i = 0; i < td->count; i++) {
      const FieldDesc& f = td->fields[i];
      if (k.name != f.name) continue;
      char* p = (char*)o + f.off;
      switch (f.kind) {
        case K_TXT: vl_set((DMRValueLength*)p, k.text.data(), k.text.size()); break;
        case K_STR: case K_USTR: free(*(char**)p); *(char**)p = dup_bytes(k.text.data(), k.text.size()); break;
        case K_U8: *(unsigned char*)p = (unsigned char)number(k.text); break;
        case K_I16: if (!is_length_field(td, f.off)) *(short*)p = (short)number(k.text); break;
        case K_I32: if (!is_length_field(td, f.off)) *(int*)p = (int)number(k.text); break;
        case K_OBJ:
          obj_delete(f.type, *(void**)p);
          *(void**)p = nullptr;
          if (const XmlNode* c = k.firstKid())
            if ((*(void**)p = obj_new(f.type)) != nullptr) xml_read_obj(*c, f.type, *(void**)p);
          break;
        case K_ARR: case K_IARR: {
          Arr* a = (Arr*)p;
          arr_resize(f.type, a, (int)k.kids.size());
          for (int j = 0; j < a->n; j++) read_elem(k.kids[j], f.type, (char*)a->p + (size_t)j * f.type->size);
          break;
        }
        default: break;
      }
      break;
    }
  }
  for (int i = 0; i < td->count; i++) {  // a length field always tells what is allocated
    const FieldDesc& f = td->fields[i];
    if (f.kind == K_ARR || f.kind == K_IARR) set_length(o, f, ((const Arr*)((char*)o + f.off))->n);
  }
}
