/*
 * Runs the example program's Main in this process with chosen arguments, captures what it prints,
 * and checks the step results, browser addresses, window sizes and exit code. Each run launches
 * and closes its own browser. The CSV files, and the pages they point to, are written to a temp
 * folder for each test.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestProject29.Example;

namespace TestProject29.Tests
{
    // The tests run as the README starts them, through example's program in this process.
    [TestClass]
    public class ProgramTests
    {
        private static (int ExitCode, string[] Lines) Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Main writes to Console.Out, so swapping the writer captures every line; the finally
            // restores the real console even when Main throws.
            Console.SetOut(output);
            try
            {
                int exitCode = Program.Main(args);
                // The output ends with a newline, so the last element is empty; this is why
                // lines[^2] is the last printed line.
                return (exitCode, output.ToString().Split(Environment.NewLine));
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        private static string WriteFile(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static Match Size(string line)
        {
            // For a line ending "window 1280x720", group 1 is 1280 and group 2 is 720.
            return Regex.Match(line, @"window (\d+)x(\d+)$");
        }

        [TestMethod]
        public void WebTest1WritesItsLogLine()
        {
            var (exitCode, lines) = Run("WebTest_1_");
            Assert.AreEqual(0, exitCode);
            Assert.AreEqual("test", lines[0]);
            Assert.AreEqual("New Coded Step: passed", lines[1]);
        }

        [TestMethod]
        public void WebTest2OpensEachRowsAddressAndMaximizes()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string first = new Uri(WriteFile(folder, "first.html", "<p>first</p>")).AbsoluteUri;
            // The comma in this name stays in the data: with the single column Col1, ReadRows
            // splits each line into at most one field.
            string second = new Uri(WriteFile(folder, "second,page.html", "<p>second</p>")).AbsoluteUri;
            string csv = WriteFile(folder, "data.csv", $"Col1\n{first}\n{second}\n");

            // WebTest_1_'s browser line gives the window size before maximizing, the baseline that
            // both dimensions are compared with.
            Match unmaximized = Size(Run("WebTest_1_").Lines[2]);
            var (exitCode, lines) = Run("WebTest_2_", csv);
            Assert.AreEqual(0, exitCode);
            Assert.AreEqual("New Coded Step: passed", lines[0]);
            StringAssert.StartsWith(lines[1], $"  browser at {first}, window ");
            Assert.AreEqual("New Coded Step: passed", lines[2]);
            StringAssert.StartsWith(lines[3], $"  browser at {second}, window ");
            Match maximized = Size(lines[3]);
            Assert.IsGreaterThan(int.Parse(unmaximized.Groups[1].Value), int.Parse(maximized.Groups[1].Value));
            Assert.IsGreaterThan(int.Parse(unmaximized.Groups[2].Value), int.Parse(maximized.Groups[2].Value));
            Directory.Delete(folder, true);
        }

        [TestMethod]
        public void WebTest2FailsRowsWithoutCol1AndGoesOn()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string page = new Uri(WriteFile(folder, "good.html", "<p>good</p>")).AbsoluteUri;
            // Row "missing" has one field, so Zip leaves Col1 out of its dictionary. Row "empty,"
            // gives Col1 an empty string, whose navigation fails with a message not pinned here.
            // Only the last row is good.
            string csv = WriteFile(folder, "data.csv", $"Name,Col1\nmissing\nempty,\ngood,{page}\n");

            var (exitCode, lines) = Run("WebTest_2_", csv);
            // A browser line follows each step line, so only the step lines are kept, to index
            // them by row.
            string[] steps = Array.FindAll(lines, line => line.StartsWith("New Coded Step: "));
            // Any failed step makes the exit code 1, though the later rows still run.
            Assert.AreEqual(1, exitCode);
            Assert.HasCount(3, steps);
            Assert.AreEqual("New Coded Step: failed: The given key 'Col1' was not present in the dictionary.", steps[0]);
            StringAssert.StartsWith(steps[1], "New Coded Step: failed: ");
            Assert.AreEqual("New Coded Step: passed", steps[2]);
            StringAssert.StartsWith(lines[^2], $"  browser at {page}, window ");
            Directory.Delete(folder, true);
        }
    }
}
