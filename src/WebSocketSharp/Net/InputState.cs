/*
 * Internal int-backed enum of two states: RequestLine is 0, Headers is 1.
 */
namespace WebSocketSharp.Net
{
  internal enum InputState
  {
    RequestLine,
    Headers
  }
}
