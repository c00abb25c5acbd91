/*
 * Internal byte-sized flag with two states: More is 0, Final is 1.
 */
namespace WebSocketSharp
{
  internal enum Fin : byte
  {
    More = 0x00,
    Final = 0x01
  }
}
