/*
 * Runs each named program as its own dotnet process, gives it one empty input line, and checks
 * that its whole standard output matches exactly and that it exits with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData("001_MethodImplSynchronizedTest", "2\n")]
        [InlineData("002_LockTest", "5\n5\n")]
        [InlineData("003_InterlockedTest", "The value of currentValue is 1\nThe value of currentValue is 0\nThe value of currentValue is 5\nThe value of currentValue is 5\n")]
        [InlineData("004_NoLockTest", "5\n5\n")]
        [InlineData("005_LockTest", "2\n")]
        public void PrintsItsResultAndEndsAfterALine(string program, string output)
        {
            // The program's .dll is looked up in the test assembly's own output folder.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                // Sends the line before reading, since ReadToEnd returns only once the process
                // closes its output.
                process.StandardInput.WriteLine();
                Assert.Equal(output, process.StandardOutput.ReadToEnd());
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
