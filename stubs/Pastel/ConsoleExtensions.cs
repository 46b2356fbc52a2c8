// Stand-in for the Pastel console colour package (not served here): the two extension methods
// the tool calls, wrapping text in a 24-bit ANSI foreground colour and a reset after it.
using System;
using System.Globalization;

namespace Pastel
{
    public static class ConsoleExtensions
    {
        // The console palette's colours, in ConsoleColor's order.
        static readonly string[] palette =
        {
            "#000000", "#000080", "#008000", "#008080", "#800000", "#800080", "#808000", "#C0C0C0",
            "#808080", "#0000FF", "#00FF00", "#00FFFF", "#FF0000", "#FF00FF", "#FFFF00", "#FFFFFF",
        };

        public static string Pastel(this string input, string hexColor)
        {
            int rgb = int.Parse(hexColor.TrimStart('#'), NumberStyles.HexNumber);
            return $"\u001b[38;2;{rgb >> 16};{(rgb >> 8) & 0xFF};{rgb & 0xFF}m{input}\u001b[0m";
        }

        public static string Pastel(this string input, ConsoleColor color)
        {
            return input.Pastel(palette[(int)color]);
        }
    }
}
