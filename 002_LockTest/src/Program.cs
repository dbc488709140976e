/*
 * Starts two named threads that each run DoCalc, which sets item2 to 10, prints 54 / 10 = 5 and
 * resets item2 to 0.
 */
using System;
using System.Threading;

namespace LockTest
{
    class Program
    {
        private static object syncLock = new object();
        private static int item1 = 54;
        private static int item2 = 21;
        public static Thread T1;
        public static Thread T2;
        static void Main(string[] args)
        {
            T1 = new Thread(() => { DoCalc(); });
            T2 = new Thread(() => { DoCalc(); });
            T1.Name = "T1";
            T2.Name = "T2";
            T1.Start();
            T2.Start();
            Console.ReadLine();
        }

        static private void DoCalc()
        {
            // Without this lock, one thread could divide just after the other reset item2 to 0,
            // throwing DivideByZeroException.
            lock (syncLock)
            {
                item2 = 10;
                if (item1 != 0)
                    Console.WriteLine(item1 / item2);
                item2 = 0;
            }
        }
    }
}
