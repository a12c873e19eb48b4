// Stand-in for the smaller parts of the Small Basic runtime that the quiz calls, written from its
// callers. Sound is a plain stand-in for the sound device, which this machine does not have: it
// names the file it was asked to play on standard output and returns.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class Program
    {
        // The program's folder, ending with the separator.
        public static Primitive Directory => AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        public static void Delay(Primitive milliseconds) => Thread.Sleep((int)milliseconds.Number());

        public static void End() => Environment.Exit(0);

        // The quiz writes its paths with backslashes.
        internal static string LocalPath(Primitive path) => path.ToString().Replace('\\', Path.DirectorySeparatorChar);
    }

    public static class Math
    {
        private static readonly Random random = new Random();

        // A whole number from 1 to maxNumber.
        public static Primitive GetRandomNumber(Primitive maxNumber)
        {
            lock (random)
            {
                return random.Next(1, (int)maxNumber.Number() + 1);
            }
        }

        public static Primitive Remainder(Primitive dividend, Primitive divisor) => Primitive.FromNumber(dividend.Number() % divisor.Number());
    }

    public static class Array
    {
        public static Primitive GetItemCount(Primitive array) => array.Count;
    }

    public static class Text
    {
        public static Primitive Append(Primitive text1, Primitive text2) => text1.ToString() + text2.ToString();
    }

    public static class Sound
    {
        public static void Play(Primitive filePath) => Console.WriteLine("Sound.Play: " + Program.LocalPath(filePath));

        public static void PlayAndWait(Primitive filePath) => Console.WriteLine("Sound.PlayAndWait: " + Program.LocalPath(filePath));

        public static void Stop(Primitive filePath)
        {
        }
    }

    public static class TextWindow
    {
        // The quiz never shows a text window, so there is nothing to wait for.
        public static void PauseIfVisible()
        {
        }
    }
}
