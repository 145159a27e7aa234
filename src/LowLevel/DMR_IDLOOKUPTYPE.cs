namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// The kind of id an id lookup sends. The wire format names each by the part after DMR_IDLOOKUP_.
/// </summary>
public enum DMR_IDLOOKUPTYPE {
  DMR_IDLOOKUP_ALBUMID = 0,
  DMR_IDLOOKUP_TRACKID = 1,
  DMR_IDLOOKUP_DVDID = 2,
  DMR_IDLOOKUP_MUSICPERFORMERID = 3,
  DMR_IDLOOKUP_PEOPLEID = 4,
  DMR_IDLOOKUP_TRACKIDFEWESTALBUMS = 5
}

}
