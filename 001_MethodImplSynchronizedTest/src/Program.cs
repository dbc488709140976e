/*
 * Prints the integer quotient of two static fields, 54 / 21 giving 2, then zeroes the divisor and
 * waits for console input.
 */
using System.Runtime.CompilerServices;

namespace MethodImplSynchronizedTest
{
    class Program
    {
        static int item1 = 54;
        static int item2 = 21;
        static void Main(string[] args)
        {
            DoWork();
        }

        /// <summary>
        /// On a static method this locks the Program type, so concurrent callers run the body one
        /// at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        static void DoWork()
        {
            if (item1 != 0) System.Console.WriteLine(item1 / item2);
            item2 = 0;
            System.Console.ReadLine();
        }
    }
}
