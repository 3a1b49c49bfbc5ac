/*
 * Runs a program's entry point with the console redirected, then checks the captured text either
 * exactly or by fragments and patterns.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace TestHarness.Tests
{
    // Both tests swap the global Console streams, so they stay in one class and never run at the same time.
    public class ProgramTests
    {
        /// <summary>
        /// Redirects the console, invokes the entry point with an empty argument array and returns
        /// all written text; the finally block restores both streams even if the program throws.
        /// </summary>
        private static string RunEntryPoint(Assembly assembly)
        {
            var originalOut = Console.Out;
            var originalIn = Console.In;
            var output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // Empty input makes any console read hit end of stream instead of waiting.
                Console.SetIn(new StringReader(""));
                assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(originalOut);
                Console.SetIn(originalIn);
            }
            return output.ToString();
        }

        [Fact]
        public void TestHarnessPart2PrintsTheTitlesThenTheLengthFromTheFunc()
        {
            var output = RunEntryPoint(typeof(TestHarnessPart2.ExampleOfFunc).Assembly);

            var expected = new[] { "Einstein: His Life and Universe", "Ideas And Opinions", "The World As I See It ", "15", "" };
            // The trailing empty entry means the output must end with a newline.
            Assert.Equal(string.Join(Environment.NewLine, expected), output);
        }

        [Fact]
        public void TestHarnessPrintsEachNumberedTest()
        {
            var output = RunEntryPoint(typeof(AddRemoveHandlerOfEvent).Assembly);

            Assert.Contains("1) AutoImplementatedProperties Test:", output);
            Assert.Contains("<Name>k__BackingField-->                   M", output);
            Assert.Contains("<Profession>k__BackingField-->              Coding", output);
            Assert.Contains("2)Event and Delegate += Test:", output);
            // Handle values are not fixed here, so the pattern accepts any digits and either line
            // ending.
            Assert.Matches(@"Logger1-->\s*\d+\r?\n\s*Logger1-->\s*\d+\r?\n\s*Logger3-->\s*\d+\r?\n", output);
            // The leading newline makes the header start its own line, and nothing may follow the
            // final line.
            Assert.EndsWith("\n3)Var Test:" + Environment.NewLine + "What is out there?" + Environment.NewLine, output);
        }
    }
}
