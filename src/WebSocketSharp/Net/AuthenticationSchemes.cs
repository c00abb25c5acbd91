using System;

namespace WebSocketSharp.Net
{
  /// <summary>
  /// Contains the values of the HTTP authentication schemes.
  /// </summary>
  /// <remarks>
  /// The Authentication Schemes enumeration contains the values of
  /// the authentication schemes (a.k.a. challenge schemes)
  /// defined in the
  /// <see href="http://www.iana.org/assignments/http-authschemes/http-authschemes.xhtml">
  /// HTTP Authentication Scheme Registry</see>.
  /// </remarks>
  [Flags]
  public enum AuthenticationSchemes
  {
    /// <summary>
    /// No authentication is allowed.
    /// </summary>
    None = 0, // 0x00000000
    /// <summary>
    /// Digest authentication is allowed.
    /// </summary>
    Digest = 1, // 0x00000001
    /// <summary>
    /// Basic authentication is allowed.
    /// </summary>
    Basic = 8, // 0x00000008
    /// <summary>
    /// Anonymous authentication is allowed.
    /// </summary>
    Anonymous = 32768 // 0x00008000
  }
}
