// Stand-in for the native Lasso SDK, written for this project's tests and example; not the real SDK.
// InetSendRecv: one HTTP/1.1 POST over plain POSIX sockets (both engines mean HTTP here), bounded by a
// timeout; the answer is kept as "STATUS LINE\r\n\r\nBODY" in the DMRResponseData.
#include "lasso.h"
#include <cerrno>
#include <chrono>
#include <cstdlib>
#include <cstring>
#include <fcntl.h>
#include <netdb.h>
#include <poll.h>
#include <sys/socket.h>
#include <unistd.h>

namespace {
using Clock = std::chrono::steady_clock;

struct Uri { std::string host, port, path; };

bool parse_uri(const char* s, Uri& u) {
  std::string t = s;
  if (strncasecmp(t.c_str(), "http://", 7) != 0) return false;
  t = t.substr(7);
  size_t slash = t.find('/');
  std::string authority = t.substr(0, slash);
  u.path = slash == std::string::npos ? "/" : t.substr(slash);
  size_t at = authority.rfind('@');
  if (at != std::string::npos) authority = authority.substr(at + 1);
  u.port = "80";
  if (!authority.empty() && authority[0] == '[') {  // [IPv6]:port
    size_t close = authority.find(']');
    if (close == std::string::npos) return false;
    u.host = authority.substr(1, close - 1);
    if (close + 1 < authority.size() && authority[close + 1] == ':') u.port = authority.substr(close + 2);
  } else {
    size_t colon = authority.find(':');
    u.host = authority.substr(0, colon);
    if (colon != std::string::npos) u.port = authority.substr(colon + 1);
  }
  size_t hash = u.path.find('#');
  if (hash != std::string::npos) u.path.resize(hash);
  return !u.host.empty() && !u.port.empty();
}

// Milliseconds left until the deadline (0 when past it).
int left(Clock::time_point deadline) {
  auto ms = std::chrono::duration_cast<std::chrono::milliseconds>(deadline - Clock::now()).count();
  return ms > 0 ? (int)ms : 0;
}

// Waits for the socket; 1 ready, 0 timed out, -1 error.
int wait_for(int fd, short events, Clock::time_point deadline) {
  for (;;) {
    pollfd p{fd, events, 0};
    int r = poll(&p, 1, left(deadline));
    if (r < 0 && errno == EINTR) continue;
    return r < 0 ? -1 : r;
  }
}

int connect_to(const Uri& u, Clock::time_point deadline, int* result) {
  addrinfo hints{}, *list = nullptr;
  hints.ai_family = AF_UNSPEC;
  hints.ai_socktype = SOCK_STREAM;
  *result = INET_CONNECTION_ERROR;
  if (getaddrinfo(u.host.c_str(), u.port.c_str(), &hints, &list) != 0) return -1;
  int fd = -1;
  for (addrinfo* a = list; a && fd < 0; a = a->ai_next) {
    fd = socket(a->ai_family, a->ai_socktype | SOCK_CLOEXEC, a->ai_protocol);
    if (fd < 0) continue;
    fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) | O_NONBLOCK);
    int rc = connect(fd, a->ai_addr, a->ai_addrlen);
    if (rc != 0 && errno == EINPROGRESS) {
      int w = wait_for(fd, POLLOUT, deadline);
      int err = 0;
      socklen_t len = sizeof err;
      if (w == 0) *result = INET_TIMEOUT_ERROR;
      rc = w == 1 && getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len) == 0 && err == 0 ? 0 : -1;
    }
    if (rc != 0) { close(fd); fd = -1; }
  }
  freeaddrinfo(list);
  return fd;
}

// Decodes a chunked body; false when it is incomplete.
bool dechunk(const std::string& in, std::string& out) {
  size_t p = 0;
  for (;;) {
    size_t eol = in.find("\r\n", p);
    if (eol == std::string::npos) return false;
    size_t n = strtoul(in.c_str() + p, nullptr, 16);
    p = eol + 2;
    if (n == 0) return true;
    if (in.size() < p + n + 2) return false;
    out.append(in, p, n);
    p += n + 2;
  }
}

// Splits one HTTP answer; 1 complete, 0 needs more bytes.
int parse_answer(const std::string& raw, bool eof, std::string& status, std::string& body) {
  size_t start = 0;
  for (;;) {
    size_t end = raw.find("\r\n\r\n", start);
    if (end == std::string::npos) return 0;
    size_t eol = raw.find("\r\n", start);
    status = raw.substr(start, eol - start);
    std::string headers = raw.substr(eol, end - eol + 2);
    size_t bodyStart = end + 4;
    if (status.size() > 9 && status[9] == '1') { start = bodyStart; continue; }  // 100 Continue and the like
    for (char& c : headers) c = (char)tolower((unsigned char)c);
    std::string rest = raw.substr(bodyStart);
    if (headers.find("\r\ntransfer-encoding: chunked") != std::string::npos) {
      body.clear();
      return dechunk(rest, body) || eof;
    }
    size_t cl = headers.find("\r\ncontent-length:");
    if (cl != std::string::npos) {
      size_t want = strtoul(headers.c_str() + cl + 17, nullptr, 10);
      if (rest.size() < want && !eof) return 0;
      body = rest.substr(0, want);
      return 1;
    }
    body = rest;
    return eof ? 1 : 0;
  }
}
}  // namespace

EXPORT int CSharp_InetSendRecv(const char* uri, int /*engine*/, int timeoutMs, const DMRRequestData* request,
                               DMRResponseData* response) {
  Uri u;
  if (!uri || !request || !request->m_pData || !response || !parse_uri(uri, u)) return INET_INVALID_ARG;
  auto deadline = Clock::now() + std::chrono::milliseconds(timeoutMs > 0 ? timeoutMs : 60000);
  size_t size = request->m_nDataSize > 0 ? (size_t)request->m_nDataSize : strlen(request->m_pData);

  int result;
  int fd = connect_to(u, deadline, &result);
  if (fd < 0) return result;
  std::string host = u.host.find(':') != std::string::npos ? "[" + u.host + "]" : u.host;
  std::string out = "POST " + u.path + " HTTP/1.1\r\nHost: " + host + ":" + u.port +
                    "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + std::to_string(size) +
                    "\r\nConnection: close\r\n\r\n";
  out.append(request->m_pData, size);

  result = INET_OK;
  for (size_t sent = 0; sent < out.size() && result == INET_OK;) {
    int w = wait_for(fd, POLLOUT, deadline);
    ssize_t n = w == 1 ? send(fd, out.data() + sent, out.size() - sent, MSG_NOSIGNAL) : -1;
    if (n > 0) sent += (size_t)n;
    else if (w == 0) result = INET_TIMEOUT_ERROR;
    else if (!(n < 0 && (errno == EAGAIN || errno == EINTR))) result = INET_CONNECTION_ERROR;
  }

  std::string raw, status, body;
  while (result == INET_OK) {
    int w = wait_for(fd, POLLIN, deadline);
    if (w == 0) { result = INET_TIMEOUT_ERROR; break; }
    char buf[16384];
    ssize_t n = w == 1 ? recv(fd, buf, sizeof buf, 0) : -1;
    if (n < 0 && (errno == EAGAIN || errno == EINTR)) continue;
    if (n < 0) { result = INET_CONNECTION_ERROR; break; }
    raw.append(buf, (size_t)n);
    int done = parse_answer(raw, n == 0, status, body);
    if (done) break;
    if (n == 0) result = INET_CONNECTION_ERROR;  // closed before a whole answer came
  }
  close(fd);
  if (result != INET_OK) return result;

  std::string kept = status + "\r\n\r\n" + body;
  free(response->m_pData);
  response->m_pData = dup_bytes(kept.data(), kept.size());
  response->m_nLength = response->m_pData ? (int)kept.size() : 0;
  response->m_nNumResponses = 0;
  return response->m_pData ? INET_OK : INET_MEMALLOC;
}
