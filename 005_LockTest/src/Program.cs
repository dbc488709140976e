/*
 * Prints an integer quotient of two static fields under a lock, zeroes the divisor, then waits for
 * input.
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

        static void Main(string[] args)
        {
            Monitor.Enter(syncLock);

            try
            {
                if (item1 != 0)
                    Console.WriteLine(item1 / item2);
                item2 = 0;
            }
            finally
            {
                // Releasing in finally frees the lock even if the write throws.
                Monitor.Exit(syncLock);
            }

            Console.ReadLine();
        }
    }
}
