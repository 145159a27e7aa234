namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// The field a text search looks in. The wire format names each by the part after DMR_SEARCH_.
/// </summary>
public enum DMR_SEARCHTYPE {
  DMR_SEARCH_ALBUMTITLE = 0,
  DMR_SEARCH_TRACKTITLE = 1,
  DMR_SEARCH_PERFORMERNAME = 2,
  DMR_SEARCH_UPC = 3,
  DMR_SEARCH_DVDTITLE = 4
}

}
