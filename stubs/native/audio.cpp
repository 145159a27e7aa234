// Stand-in for the native Lasso SDK, written for this project's tests and example; not the real SDK.
// Audio and discs: fingerprints computed from PCM (fed in blocks or decoded from a PCM WAV file), and
// the disc readers (a CD TOC from a text file, DVD and Blu-ray TOCs from the disc's files).
#include "lasso.h"
#include <algorithm>
#include <cmath>
#include <complex>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <dirent.h>
#include <sys/stat.h>

// ---- the fingerprint ----
// The first FP_SECONDS of mono audio are cut into Hann-windowed frames; each frame gives the power of
// BANDS log-spaced bands (100 Hz .. 6 kHz), in dB above a floor 45 dB under the strongest band, so
// silence-level detail and a little noise don't matter. Each part is a 64-bit random-hyperplane hash
// (the sign of 64 fixed pseudo-random projections) of a mean-removed vector of these levels:
//   map 0: the mean levels of the half (32 values)      map 1: the mean levels of its two quarters (64)
//   map 2: 8 time slices x 16 merged bands of the half (128).
// Similar spectra give similar vectors, hence few differing bits; unrelated spectra about half differ.

namespace {
const int BANDS = 32;

void fft(std::vector<std::complex<double>>& a) {
  size_t n = a.size();
  for (size_t i = 1, j = 0; i < n; i++) {
    size_t bit = n >> 1;
    for (; j & bit; bit >>= 1) j ^= bit;
    j ^= bit;
    if (i < j) std::swap(a[i], a[j]);
  }
  for (size_t len = 2; len <= n; len <<= 1) {
    std::complex<double> w(cos(2 * M_PI / len), -sin(2 * M_PI / len));
    for (size_t i = 0; i < n; i += len) {
      std::complex<double> wk(1);
      for (size_t k = 0; k < len / 2; k++, wk *= w) {
        std::complex<double> u = a[i + k], v = a[i + k + len / 2] * wk;
        a[i + k] = u + v;
        a[i + k + len / 2] = u - v;
      }
    }
  }
}

uint64_t splitmix(uint64_t& s) {
  uint64_t z = (s += 0x9E3779B97F4A7C15ull);
  z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9ull;
  z = (z ^ (z >> 27)) * 0x94D049BB133111EBull;
  return z ^ (z >> 31);
}

// Sign bits of 64 Gaussian projections of v (mean removed), seeded by the part's number.
uint64_t hyperplane_hash(std::vector<double> v, int part) {
  double mean = 0;
  for (double x : v) mean += x;
  mean /= v.size();
  for (double& x : v) x = fabs(x - mean) < 1e-6 ? 0.0 : x - mean;  // flat (silent) stays all zero bits
  uint64_t seed = 0x4C4153534F000000ull + (uint64_t)part, bits = 0;
  for (int bit = 0; bit < 64; bit++) {
    double dot = 0;
    for (size_t j = 0; j < v.size(); j++) {
      double u1 = ((splitmix(seed) >> 11) + 0.5) / 9007199254740992.0, u2 = (splitmix(seed) >> 11) / 9007199254740992.0;
      dot += v[j] * sqrt(-2 * log(u1)) * cos(2 * M_PI * u2);
    }
    if (dot > 0) bits |= 1ull << (63 - bit);
  }
  return bits;
}

// Mean of the band levels over frames [t0, t1), bands merged by `merge`.
std::vector<double> mean_levels(const std::vector<std::vector<double>>& L, size_t t0, size_t t1, int merge) {
  std::vector<double> v(BANDS / merge, 0.0);
  if (t1 <= t0) t1 = t0 + 1;
  for (size_t t = t0; t < t1; t++)
    for (int b = 0; b < BANDS; b++) v[b / merge] += L[std::min(t, L.size() - 1)][b] / (double)((t1 - t0) * merge);
  return v;
}
}  // namespace

void fp_compute(const float* mono, size_t n, int rate, std::string parts[6]) {
  size_t F = 256;
  while ((int)(F * 2) <= rate / 16) F *= 2;
  size_t hop = F / 2, frames = n > F ? (n - F) / hop + 1 : 1;
  double fmax = std::min(6000.0, 0.45 * rate), fmin = 100.0;
  int lo[BANDS], hi[BANDS];
  for (int b = 0, prev = 1; b < BANDS; b++) {
    double e0 = fmin * pow(fmax / fmin, (double)b / BANDS), e1 = fmin * pow(fmax / fmin, (double)(b + 1) / BANDS);
    lo[b] = std::max(prev, (int)lround(e0 * F / rate));
    hi[b] = std::max(lo[b] + 1, (int)lround(e1 * F / rate));
    hi[b] = std::min(hi[b], (int)F / 2);
    lo[b] = std::min(lo[b], hi[b] - 1);
    prev = hi[b];
  }
  std::vector<std::vector<double>> E(frames, std::vector<double>(BANDS));
  std::vector<std::complex<double>> buf(F);
  for (size_t t = 0; t < frames; t++) {
    for (size_t i = 0; i < F; i++) {
      size_t k = t * hop + i;
      buf[i] = (k < n ? mono[k] : 0.0) * (0.5 - 0.5 * cos(2 * M_PI * i / F));
    }
    fft(buf);
    for (int b = 0; b < BANDS; b++) {
      double p = 0;
      for (int k = lo[b]; k < hi[b]; k++) p += std::norm(buf[k]);
      E[t][b] = p / (hi[b] - lo[b]);
    }
  }
  double strongest = 0;
  for (int b = 0; b < BANDS; b++) {
    double m = 0;
    for (size_t t = 0; t < frames; t++) m += E[t][b] / frames;
    strongest = std::max(strongest, m);
  }
  double floor = strongest * pow(10.0, -4.5) + 1e-12;
  for (auto& row : E)
    for (double& e : row) e = 10 * log10(e + floor);
  for (int half = 0; half < 2; half++) {
    size_t h0 = frames * half / 2, h1 = std::max(h0 + 1, frames * (half + 1) / 2), hm = (h0 + h1) / 2;
    std::vector<double> v0 = mean_levels(E, h0, h1, 1);
    std::vector<double> v1 = mean_levels(E, h0, std::max(hm, h0 + 1), 1), q2 = mean_levels(E, hm, h1, 1);
    v1.insert(v1.end(), q2.begin(), q2.end());
    std::vector<double> v2;
    for (int s = 0; s < 8; s++) {
      std::vector<double> slice = mean_levels(E, h0 + (h1 - h0) * s / 8, h0 + (h1 - h0) * (s + 1) / 8, 2);
      v2.insert(v2.end(), slice.begin(), slice.end());
    }
    const std::vector<double>* maps[3] = {&v0, &v1, &v2};
    for (int map = 0; map < 3; map++) {
      char hex[17];
      snprintf(hex, sizeof hex, "%016llX", (unsigned long long)hyperplane_hash(*maps[map], map * 2 + half));
      parts[map * 2 + half] = hex;
    }
  }
}

void mix_to_mono(const unsigned char* pcm, size_t frames, int channels, std::vector<float>& out) {
  for (size_t f = 0; f < frames; f++) {
    double sum = 0;
    for (int c = 0; c < channels; c++) {
      const unsigned char* s = pcm + (f * channels + c) * 2;
      sum += (int16_t)(s[0] | (s[1] << 8));
    }
    out.push_back((float)(sum / channels / 32768.0));
  }
}

// ---- fingerprints from PCM blocks ----

EXPORT int CSharp_DMRNewFingerprint3Wrapper(DMRHandle* h, int channels, int rate, int duration) {
  HandleState* st = handle_state(h);
  if (!st) return DMR_INVALIDPOINTER;
  if (channels < 1 || channels > 8 || rate < 4000 || rate > 384000 || duration <= 0) return DMR_INVALIDDATA;
  st->pcm = PcmInput();
  st->pcm.active = true;
  st->pcm.channels = channels;
  st->pcm.rate = rate;
  st->pcm.target = (size_t)(std::min((double)duration, FP_SECONDS) * rate);
  st->duration = duration;
  st->frequency = rate;
  st->channels = channels;
  for (std::string& p : st->parts) p.clear();
  return 0;  // the analysis starts at the first sample
}

EXPORT short CSharp_DMRGenerateFingerprint3Wrapper(DMRHandle* h, const unsigned char* bytes, int count) {
  HandleState* st = handle_state(h);
  if (!st || !bytes) return DMR_INVALIDPOINTER;
  PcmInput& in = st->pcm;
  if (!in.active) return DMR_SDK_NOTINITIALIZED;
  if (in.done) return DMR_OK;
  if (count <= 0) return DMR_INVALIDDATA;
  size_t frameBytes = (size_t)in.channels * 2;
  in.carry.append((const char*)bytes, (size_t)count);
  size_t frames = std::min(in.carry.size() / frameBytes, in.target - in.mono.size());
  mix_to_mono((const unsigned char*)in.carry.data(), frames, in.channels, in.mono);
  in.carry.erase(0, in.mono.size() < in.target ? frames * frameBytes : in.carry.size());
  if (in.mono.size() < in.target) return DMR_NEED_MORE;
  fp_compute(in.mono.data(), in.mono.size(), in.rate, st->parts);
  in.done = true;
  std::vector<float>().swap(in.mono);
  return DMR_OK;
}

// ---- fingerprints from files: PCM WAV (RIFF/WAVE, 16-bit) ----

static uint32_t le32(const unsigned char* p) { return p[0] | (p[1] << 8) | (p[2] << 16) | ((uint32_t)p[3] << 24); }
static uint16_t le16(const unsigned char* p) { return (uint16_t)(p[0] | (p[1] << 8)); }

static int decode_wav(FILE* f, long fileSize, int* channels, int* rate, std::vector<float>& mono, double* seconds) {
  unsigned char head[12], chunk[8], fmt[40];
  if (fread(head, 1, 12, f) != 12) return memcmp(head, "RIFF", std::min<long>(fileSize, 4)) ? FP_ERROR_NODECODER : FP_ERROR_FILEREAD;
  if (memcmp(head, "RIFF", 4) || memcmp(head + 8, "WAVE", 4)) return FP_ERROR_NODECODER;
  bool haveFormat = false;
  for (;;) {
    if (fread(chunk, 1, 8, f) != 8) return FP_ERROR_FILEREAD;  // ended before the data chunk
    uint32_t size = le32(chunk + 4);
    long at = ftell(f);
    if (!memcmp(chunk, "fmt ", 4)) {
      if (size < 16 || fread(fmt, 1, std::min<uint32_t>(size, sizeof fmt), f) != std::min<uint32_t>(size, sizeof fmt))
        return FP_ERROR_FILEREAD;
      uint16_t tag = le16(fmt);
      if (tag == 0xFFFE && size >= 26) tag = le16(fmt + 24);  // WAVE_FORMAT_EXTENSIBLE: the sub-format
      *channels = le16(fmt + 2);
      *rate = (int)le32(fmt + 4);
      if (tag != 1 || le16(fmt + 14) != 16 || *channels < 1 || *rate < 4000) return FP_ERROR_NODECODER;
      haveFormat = true;
    } else if (!memcmp(chunk, "data", 4)) {
      if (!haveFormat) return FP_ERROR_NODECODER;
      long available = fileSize - at;
      if (size == 0xFFFFFFFFu) size = (uint32_t)available;  // a streamed file: to the end
      if ((long)size > available) return FP_ERROR_FILEREAD;
      size_t frameBytes = (size_t)*channels * 2, frames = size / frameBytes;
      if (frames == 0) return FP_ERROR_FILEREAD;
      *seconds = (double)frames / *rate;
      size_t used = std::min(frames, (size_t)(FP_SECONDS * *rate));
      std::vector<unsigned char> pcm(used * frameBytes);
      if (fread(pcm.data(), 1, pcm.size(), f) != pcm.size()) return FP_ERROR_FILEREAD;
      mix_to_mono(pcm.data(), used, *channels, mono);
      return FP_OK;
    }
    if (fseek(f, at + (long)size + (size & 1), SEEK_SET) != 0) return FP_ERROR_FILEREAD;
  }
}

EXPORT int CSharp_DMRGenerateFingerprintFromFilePath(DMRHandle* h, const char* path, int hint,
                                                     DMRExtraFingerprintData* extra) {
  HandleState* st = handle_state(h);
  if (!st || !path || !*path) return FP_ERROR_INVALIDARGUMENT;
  struct stat sb;
  if (stat(path, &sb) != 0 || !S_ISREG(sb.st_mode)) return FP_ERROR_FILEOPEN;
  FILE* f = fopen(path, "rb");
  if (!f) return FP_ERROR_FILEOPEN;
  int channels = 0, rate = 0, rc = FP_ERROR_NODECODER;
  double seconds = 0;
  std::vector<float> mono;
  if (hint == FP_FORMAT_UNKNOWN || hint == FP_FORMAT_WAV) rc = decode_wav(f, (long)sb.st_size, &channels, &rate, mono, &seconds);
  fclose(f);
  if (rc != FP_OK) return rc;
  fp_compute(mono.data(), mono.size(), rate, st->parts);
  st->duration = std::max(1, (int)lround(seconds));
  st->frequency = rate;
  st->channels = channels;
  if (extra && !extra->pFilename) {
    const char* base = strrchr(path, '/');
    extra->pFilename = dup_cstr(base ? base + 1 : path);
  }
  return FP_OK;
}

// ---- disc readers ----

// The CD drive stand-in: the drive id names a text file holding the first track's offset and then each
// track's length, in frames, separated by white space ('#' starts a comment to the end of the line).
EXPORT int CSharp_ReadTrackTimesFromCd(const char* drive, DMRIntArray* times) {
  FILE* f = drive ? fopen(drive, "r") : nullptr;
  if (!f) return -1;
  std::vector<int> numbers;
  char word[64];
  bool ok = true;
  while (ok && fscanf(f, " %63s", word) == 1) {
    if (word[0] == '#') { int c; while ((c = fgetc(f)) != EOF && c != '\n') {} continue; }
    char* end;
    long v = strtol(word, &end, 10);
    ok = *end == 0 && v >= 0 && v <= 0xFFFFFF;
    numbers.push_back((int)v);
  }
  fclose(f);
  if (!ok || numbers.size() < 2) return -1;
  if (times) {
    arr_resize(&TD_int, &times->m_pContent, (int)numbers.size() - 1);
    std::copy(numbers.begin() + 1, numbers.end(), (int*)times->m_pContent.p);
    times->m_nLength = times->m_pContent.n;
  }
  return numbers[0];
}

static uint64_t fnv1a(const std::string& data) {
  uint64_t h = 0xCBF29CE484222325ull;
  for (unsigned char c : data) h = (h ^ c) * 0x100000001B3ull;
  return h;
}

static bool read_file(const std::string& path, std::string& data) {
  FILE* f = fopen(path.c_str(), "rb");
  if (!f) return false;
  char buf[65536];
  size_t n;
  while ((n = fread(buf, 1, sizeof buf, f)) > 0) data.append(buf, n);
  bool ok = !ferror(f);
  fclose(f);
  return ok;
}

// "<size>:<FNV-1a 64 of the contents, 16 hex digits>"
static bool describe_file(const std::string& path, std::string& out) {
  std::string data;
  if (!read_file(path, data)) return false;
  char s[48];
  snprintf(s, sizeof s, "%zu:%016llX", data.size(), (unsigned long long)fnv1a(data));
  out += s;
  return true;
}

static std::string upper(std::string s) {
  for (char& c : s) c = (char)toupper((unsigned char)c);
  return s;
}

// The directory entries of `dir` whose upper-cased names pass `want`, sorted by that name.
template <class Want> static std::vector<std::pair<std::string, std::string>> entries(const std::string& dir, Want want) {
  std::vector<std::pair<std::string, std::string>> found;
  if (DIR* d = opendir(dir.c_str())) {
    while (dirent* e = readdir(d)) if (want(upper(e->d_name))) found.emplace_back(upper(e->d_name), dir + "/" + e->d_name);
    closedir(d);
  }
  std::sort(found.begin(), found.end());
  return found;
}

// A folder, or its child of the given name when the disc's root is given.
static std::string inner_folder(const char* path, const char* child) {
  std::string dir = path;
  auto sub = entries(dir, [&](const std::string& n) { return n == child; });
  struct stat sb;
  if (!sub.empty() && stat(sub[0].second.c_str(), &sb) == 0 && S_ISDIR(sb.st_mode)) return sub[0].second;
  return dir;
}

// DVD TOC: "DVD" and, for each IFO file of the VIDEO_TS folder in name order (VIDEO_TS.IFO, VTS_01_0.IFO,
// ...), "/NAME:size:hash", e.g. "DVD/VIDEO_TS.IFO:12288:0123456789ABCDEF/VTS_01_0.IFO:4096:FEDCBA9876543210".
EXPORT char* CSharp_CreateDVDTOCFromPath(const char* path) {
  if (!path || !*path) return nullptr;
  auto ifos = entries(inner_folder(path, "VIDEO_TS"), [](const std::string& n) {
    return n == "VIDEO_TS.IFO" || (n.size() == 12 && !n.compare(0, 4, "VTS_") && isdigit((unsigned char)n[4]) &&
                                   isdigit((unsigned char)n[5]) && !n.compare(6, 6, "_0.IFO"));
  });
  if (ifos.empty()) return nullptr;
  std::string toc = "DVD";
  for (const auto& ifo : ifos) {
    toc += "/" + ifo.first + ":";
    if (!describe_file(ifo.second, toc)) return nullptr;
  }
  return dup_cstr(toc.c_str());
}

// Blu-ray TOC: "BD/size:hash" of the AACS folder's Unit_Key_RO.inf, e.g. "BD/1024:0123456789ABCDEF".
EXPORT char* CSharp_CreateBlurayTOCFromPath(const char* path) {
  if (!path || !*path) return nullptr;
  auto keys = entries(inner_folder(path, "AACS"), [](const std::string& n) { return n == "UNIT_KEY_RO.INF"; });
  std::string toc = "BD/";
  if (keys.empty() || !describe_file(keys[0].second, toc)) return nullptr;
  return dup_cstr(toc.c_str());
}
