/*
 * Internal int-backed enum of four states, None (0) through Trailer (3).
 */
namespace WebSocketSharp.Net
{
  internal enum InputChunkState
  {
    None,
    Body,
    BodyFinished,
    Trailer
  }
}
