// A stand-in for the Crestron control system's runtime: the Crestron.Logos.SplusLibrary string
// functions that the module calls. Positions count from 1, 0 meaning none; matching is
// case-sensitive.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        /// <summary>Waits for the delimiter, then removes and returns the text through it.</summary>
        public static string Gather(string delimiter, BufferInput input) { return input.Gather(delimiter); }

        public static int Find(string match, CrestronString source) { return Find(match, source, 1); }

        public static int Find(string match, CrestronString source, int start)
        {
            if (start < 1 || start > source.Text.Length) return 0;
            return source.Text.IndexOf(match, start - 1, StringComparison.Ordinal) + 1;
        }

        public static string Remove(string match, CrestronString source) { return Remove(match, source, 1); }

        /// <summary>Removes and returns the text through the first match at or after start.</summary>
        public static string Remove(string match, CrestronString source, int start)
        {
            int at = Find(match, source, start);
            if (at == 0) return "";
            return Remove(at - 1 + match.Length, source);
        }

        public static string Remove(int count, CrestronString source)
        {
            string removed = Left(source, count);
            source.Text = source.Text.Substring(removed.Length);
            return removed;
        }

        /// <summary>The number that the digits from the first digit on make; 0 if there is none.</summary>
        public static int Atoi(CrestronString source)
        {
            int value = 0, at = 0;
            string text = source.Text;
            while (at < text.Length && !char.IsAsciiDigit(text[at])) at++;
            for (; at < text.Length && char.IsAsciiDigit(text[at]); at++)
                value = value * 10 + (text[at] - '0');
            return value;
        }

        public static string Left(CrestronString source, int count) { return source.Text.Substring(0, Math.Clamp(count, 0, source.Text.Length)); }

        public static void ProcessLogic() { Thread.Yield(); }
    }
}
