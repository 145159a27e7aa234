namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// The type of one server response. The wire format names each by the part after DMR_RESPONSE_.
/// </summary>
public enum DMR_RESPONSE {
  DMR_RESPONSE_NOTFOUND = 0,
  DMR_RESPONSE_ALBUM = 1,
  DMR_RESPONSE_TRACK = 2,
  DMR_RESPONSE_PERFORMER = 3,
  DMR_RESPONSE_PEOPLE = 4,
  DMR_RESPONSE_DVD = 5,
  DMR_RESPONSE_TRACKTOALBUM = 6,
  DMR_RESPONSE_ACCEPTED = 7,
  DMR_RESPONSE_UNIQUEID = 8
}

}
