/*
 * Internal int-backed enum of three states: None 0, CR 1, LF 2.
 */
namespace WebSocketSharp.Net
{
  internal enum LineState
  {
    None,
    CR,
    LF
  }
}
