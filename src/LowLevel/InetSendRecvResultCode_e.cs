namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// The outcome of one HTTP transfer. OK means an answer came back, whatever its HTTP status.
/// </summary>
public enum InetSendRecvResultCode_e {
  INET_SEND_RECV_OK = 0,
  INET_SEND_RECV_INVALID_ARG_ERROR = 1,
  INET_SEND_RECV_MEMALLOC_ERROR = 2,
  INET_SEND_RECV_CONNECTION_ERROR = 3,
  INET_SEND_RECV_TIMEOUT_ERROR = 4
}

}
