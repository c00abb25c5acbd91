namespace WebSocketSharp
{
  /// <summary>
  /// Indicates the compression method.
  /// </summary>
  public enum CompressionMethod : byte
  {
    /// <summary>
    /// Equivalent to numeric value 0. Indicates non compression.
    /// </summary>
    None = 0x0,
    /// <summary>
    /// Equivalent to numeric value 1. 
    /// Indicates <see href="http://tools.ietf.org/html/rfc1951">DEFLATE</see>.
    /// </summary>
    Deflate = 0x1
  }
}
