/*
 * Internal byte-sized flag with two states: Off is 0, On is 1.
 */
namespace WebSocketSharp
{
  internal enum Rsv : byte
  {
    Off = 0x00,
    On = 0x01
  }
}
