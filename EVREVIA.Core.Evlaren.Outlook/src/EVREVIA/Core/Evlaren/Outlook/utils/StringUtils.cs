/*
 * Removes HTML-like tags from text with a single regular expression.
 */
using System;
using System.Text.RegularExpressions;

namespace EVREVIA.Core.Evlaren.Outlook.utils
{
    public static class StringUtils
    {
        public static string RemoveHTMLTags(string input)
        {
            // A tag must start with "<" plus a letter or "/" and ends at the first ">". So
            // "<p>Hi</p>" gives "Hi", while "a < b" is kept.
            return Regex.Replace(input, "<[a-zA-Z/].*?>", String.Empty);
        }

    }
}
