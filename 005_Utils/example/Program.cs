/*
 * Prints Utils' ToInt32 extension results for "42" and for "x" with -1 passed.
 */
using System;
using Utils;

namespace UtilsExample
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("42".ToInt32());
            Console.WriteLine("x".ToInt32(-1));
        }
    }
}
