/*
 * Substring helpers that clamp lengths instead of throwing, plus a delimiter-based extractor.
 */
using System;

namespace Obsalin
{
    public static class StringHelper
    {
        #region Methods
        /// <summary>
        /// The length is clamped to 0..text.Length: Left("abc", 5) gives "abc" and Left("abc", -1)
        /// gives "".
        /// </summary>
        public static string Left(string text, int length)
        {
            return text.Substring(0, Math.Max(0, Math.Min(length, text.Length)));
        }
        /// <summary>
        /// Right("abcd", 2) starts at index 4 - 2 = 2, giving "cd".
        /// </summary>
        public static string Right(string text, int length)
        {
            return text.Substring(text.Length - Math.Max(0, Math.Min(length, text.Length)));
        }
        // text between the first start and the end after it; empty where either is missing
        public static string GetBetween(string text, string start, string end)
        {
            var i = text.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            // The end is searched for only after the start marker, so GetBetween("a[b]c", "[",
            // "]") returns "b".
            i += start.Length;
            var j = text.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : text.Substring(i, j - i);
        }
        #endregion
    }
}
