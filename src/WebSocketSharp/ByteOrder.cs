namespace WebSocketSharp
{
  /// <summary>
  /// Indicates the byte order.
  /// </summary>
  public enum ByteOrder : byte
  {
    /// <summary>
    /// Indicates little endian.
    /// </summary>
    Little,
    /// <summary>
    /// Indicates big endian.
    /// </summary>
    Big
  }
}
