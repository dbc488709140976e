/*
 * Starts two named threads that each run DoCalc on the same static fields, with no lock around
 * their reads and writes, then keeps Main waiting on a console line.
 */
using System.Threading;
using System;

namespace NoLockTest
{
    class Program
    {
        public static Thread T1;
        public static Thread T2;
        static int item1 = 54;
        static int item2 = 21;
        static void Main(string[] args)
        {
            T1 = new Thread(
                () =>
                {
                    DoCalc();
                });
            T2 = new Thread(
                () =>
                {
                    DoCalc();
                });
            T1.Name = "T1";
            T2.Name = "T2";
            T1.Start();
            T2.Start();
            Console.ReadLine();
        }
        private static void DoCalc()
        {
            // Run alone, a thread sets the divisor before dividing and prints 54 / 10 = 5 by
            // integer division.
            item2 = 10;

            if (item1 != 0)
                Console.WriteLine(item1 / item2);
            // Resets the shared divisor that the other thread also reads.
            item2 = 0;
        }
    }
}
