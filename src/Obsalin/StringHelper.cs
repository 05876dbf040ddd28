using System;

namespace Obsalin;

/// <summary>
/// Pieces of a text, as the forms cut them.
/// </summary>
public static class StringHelper
{
    /// <summary>
    /// The first length characters of text, or all of it when it is shorter.
    /// </summary>
    public static string Left(string text, int length)
    {
        return text.Length <= length ? text : text.Substring(0, length);
    }

    /// <summary>
    /// The last length characters of text, or all of it when it is shorter.
    /// </summary>
    public static string Right(string text, int length)
    {
        return text.Length <= length ? text : text.Substring(text.Length - length);
    }

    /// <summary>
    /// The text between the first start and the end that follows it; empty when either is missing.
    /// </summary>
    public static string GetBetween(string text, string start, string end)
    {
        int from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0) return "";
        from += start.Length;
        int to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }
}
