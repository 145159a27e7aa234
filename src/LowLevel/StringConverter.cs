namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Moves text between .NET strings and the SDK's native forms. Text crosses as UTF-8, and a null
/// string stays null in both directions.
/// </summary>
internal class StringConverter {

  /// <summary>
  /// Builds an owning DMRValueLength holding the UTF-8 bytes of value. When nullTerminated is true
  /// a terminating NUL is stored too and counted in nLength, as C-string arguments expect.
  /// </summary>
  public static DMRValueLength ToDMRValueLength(string value, bool nullTerminated) {
    if (value == null) {
      return null;
    }
    byte[] bytes = Encoding.UTF8.GetBytes(nullTerminated ? value + "\0" : value);
    IntPtr buffer = Marshal.AllocHGlobal(bytes.Length + 1);
    try {
      Marshal.Copy(bytes, 0, buffer, bytes.Length);
      DMRValueLength valueLength = new DMRValueLength();
      // The native side copies the bytes, so the buffer can be freed right after.
      valueLength.SetValue(new SWIGTYPE_p_void(buffer, false), bytes.Length);
      return valueLength;
    } finally {
      Marshal.FreeHGlobal(buffer);
    }
  }

  /// <summary>
  /// Reads nLength bytes of UTF-8 text; a terminating NUL counted in the length is dropped.
  /// </summary>
  public static string FromDMRValueLength(DMRValueLength value) {
    if (value == null) {
      return null;
    }
    SWIGTYPE_p_void pointer = value.GetValue();
    if (pointer == null) {
      return null;
    }
    return FromUtf8StringIntPtr(SWIGTYPE_p_void.getCPtr(pointer).Handle, value.nLength);
  }

  /// <summary>
  /// Decodes a NUL-terminated UTF-8 buffer that stays owned by native code.
  /// </summary>
  public static string FromUtf8StringIntPtr(IntPtr pointer) {
    return Marshal.PtrToStringUTF8(pointer);
  }

  /// <summary>
  /// Decodes length bytes of UTF-8 that stay owned by native code; a terminating NUL is dropped.
  /// </summary>
  public static string FromUtf8StringIntPtr(IntPtr pointer, int length) {
    if (pointer == IntPtr.Zero) {
      return null;
    }
    string text = Marshal.PtrToStringUTF8(pointer, length);
    return text.EndsWith('\0') ? text.Substring(0, text.Length - 1) : text;
  }

  /// <summary>
  /// Decodes length bytes as plain chars, one char a byte.
  /// </summary>
  public static string FromCharArrayIntPtr(IntPtr pointer, int length) {
    if (pointer == IntPtr.Zero) {
      return null;
    }
    byte[] bytes = new byte[length];
    Marshal.Copy(pointer, bytes, 0, length);
    return Encoding.Latin1.GetString(bytes).TrimEnd('\0');
  }

  /// <summary>
  /// A NUL-terminated UTF-8 copy of a string in unmanaged memory, for setters that take a char
  /// pointer. The native side copies it; the copy is freed when this object is disposed or
  /// finalized. A null string gives a null pointer.
  /// </summary>
  public class SWIGStringMarshal : IDisposable {
    public readonly HandleRef swigCPtr;

    public SWIGStringMarshal(string value) {
      swigCPtr = new HandleRef(this, value == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUTF8(value));
    }

    ~SWIGStringMarshal() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        Marshal.FreeCoTaskMem(swigCPtr.Handle);
        GC.SuppressFinalize(this);
      }
    }
  }
}

}
