/*
 * Single-member enum: DMR_ENCODING_UTF8 has value 0 and is passed to native code as an int.
 */
namespace NORDEVEX.Lasso.LowLevel {

public enum DMR_ENCODING {
  DMR_ENCODING_UTF8 = 0
}

}
