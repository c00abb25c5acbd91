namespace NeverRageServer.Utility{
  public static class StringExtensions{
    /// <summary>
    /// Strips the double quotes that JSONObject.ToString() leaves around string values.
    /// </summary>
    public static string RemoveQuotes(this string Text){
      return Text.Replace("\"", "");
    }
  }
}
