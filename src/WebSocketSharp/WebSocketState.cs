namespace WebSocketSharp
{
  /// <summary>
  /// Indicates the state of a WebSocket connection.
  /// </summary>
  public enum WebSocketState : ushort
  {
    /// <summary>
    /// Equivalent to numeric value 0. Indicates that the WebSocket connection has
    /// not been established, or opening handshake is in progress.
    /// </summary>
    Connecting,
    /// <summary>
    /// Equivalent to numeric value 1.
    /// Indicates that the WebSocket connection has been established
    /// and the communication is possible.
    /// </summary>
    Open,
    /// <summary>
    /// Equivalent to numeric value 2.
    /// Indicates that the closing handshake is in progress.
    /// </summary>
    Closing,
    /// <summary>
    /// Equivalent to numeric value 3.
    /// Indicates that the WebSocket connection has been closed or
    /// could not be established.
    /// </summary>
    Closed
  }
}
