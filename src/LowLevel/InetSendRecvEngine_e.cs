/*
 * Two engine choices, libcurl as 0 and WinINet as 1, passed natively as int.
 */
namespace NORDEVEX.Lasso.LowLevel {

public enum InetSendRecvEngine_e {
  INET_SEND_RECV_ENGINE_LIBCURL = 0,
  INET_SEND_RECV_ENGINE_WININET = 1
}

}
