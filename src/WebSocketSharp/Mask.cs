/*
 * Internal byte-sized flag with two states: Unmask is 0, Mask is 1.
 */
namespace WebSocketSharp
{
  internal enum Mask : byte
  {
    Unmask = 0x00,
    Mask = 0x01
  }
}
