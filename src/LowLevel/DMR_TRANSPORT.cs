namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// How a request is sent and how its answer comes back. The native stand-in uses the same numbers.
/// </summary>
public enum DMR_TRANSPORT {
  DMR_TRANSPORT_HTTP = 0,
  DMR_TRANSPORT_XML = 1
}

}
