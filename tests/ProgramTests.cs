/*
 * Checks three console programs end to end. Each test launches a built dll through Run, sends
 * carriage returns for the keys it waits on, and compares the non-empty output lines with expected
 * text; Run also asserts a zero exit code.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Runs the built program in a pseudo-terminal, as Console.ReadKey needs one,
        // pressing Enter once for each key it waits for.
        static string[] Run(string name, int keys)
        {
            // The util-linux script command runs the command in a pseudo-terminal: -q stays quiet,
            // -e returns the child's exit code, and /dev/null discards the typescript.
            ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"dotnet " + name + ".dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.Environment["TERM"] = "dumb";
            using Process process = Process.Start(start);
            // Sends one carriage return per key the program waits for.
            process.StandardInput.Write(new string('\r', keys));
            process.StandardInput.Flush();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            // Output from the pseudo-terminal ends lines with CRLF, so this split keeps only the
            // printed lines.
            return output.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
        }

        static readonly int[] Pares = { 2, 4, 6, 8, 10, 12 };

        [Fact]
        public void MetodoAnonimoPrintsFirstNameStartingWithM()
        {
            Assert.Equal(new[] { "Marta" }, Run("001_MetodoAnonimo", 1));
        }

        [Fact]
        public void ExpressaolambdasPrintsWhetherEachNumberIsOdd()
        {
            Assert.Equal(new[] { "True", "False", "True", "False", "True", "False", "True", "True" },
                Run("002_Expressaolambdas", 1));
        }

        [Fact]
        public void LINQLambdaPrintsEvenNumbersWithQueryThenLambda()
        {
            // Expects twelve lines: six query lines, then six lambda lines.
            Assert.Equal(Pares.Select(n => "Pares (Linq) : " + n).Concat(Pares.Select(n => "Pares (Lambda) : " + n)),
                Run("003_LINQLambda", 2));
        }
    }
}
