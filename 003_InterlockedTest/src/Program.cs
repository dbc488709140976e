using System;
using System.Threading;

namespace InterlockedTest
{
    class Program
    {
        static long currentValue = new long();

        static void Main(string[] args)
        {
            //Increment the counter and display its value
            Interlocked.Increment(ref currentValue);

            Console.WriteLine($"The value of currentValue is {Interlocked.Read(ref currentValue)}");

            //Decrement the counter and display its value
            Interlocked.Decrement(ref currentValue);
            Console.WriteLine($"The value of currentValue is {Interlocked.Read(ref currentValue)}");

            //Add 5 to the counter and display its value
            Interlocked.Add(ref currentValue, 5);

            Console.WriteLine($"The value of currentValue is {Interlocked.Read(ref currentValue)}");
            Console.WriteLine($"The value of currentValue is {Interlocked.Read(ref currentValue)}");
            Console.ReadLine();
        }
    }
}
