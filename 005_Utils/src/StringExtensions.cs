/*
 * Parses a string as an Int32, returning a default when parsing fails.
 */
using System;

namespace Utils
{
    public static class StringExtensions
    {
        public static int ToInt32(this string theString,int defaultNumber=int.MinValue)
        {
            Int32 temp;
            // Null or overflowing input yields defaultNumber, which is int.MinValue unless given.
            return Int32.TryParse(theString, out temp) ? temp : defaultNumber;
        }
    }
}
