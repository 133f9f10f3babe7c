// Does the part of the test host that loads this project: it creates the manager and its browser,
// binds a CSV data source to a test class and, for each row, calls the class's coded steps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;

namespace TestProject29.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var tests = typeof(Pages).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseWebAiiTest))).ToList();
            Type test = tests.FirstOrDefault(t => args.Length > 0 && t.Name == args[0]);
            if (test == null)
            {
                Console.WriteLine("usage: dotnet run --project example -- TESTCLASS [DATA.csv]");
                Console.WriteLine("test classes: " + string.Join(", ", tests.Select(t => t.Name)));
                return 2;
            }
            var rows = args.Length > 1 ? ReadRows(args[1]) : new List<Dictionary<string, string>> { new() };
            var steps = test.GetMethods().Where(m => m.GetCustomAttribute<CodedStepAttribute>() != null)
                .OrderBy(m => m.MetadataToken).ToList();

            var manager = new Manager();
            manager.LaunchNewBrowser();
            Browser browser = manager.ActiveBrowser;
            int exitCode = 0;
            foreach (var row in rows)
            {
                var instance = (BaseWebAiiTest)Activator.CreateInstance(test);
                instance.Data = row;
                foreach (var step in steps)
                {
                    string result = "passed";
                    try
                    {
                        step.Invoke(instance, BindingFlags.DoNotWrapExceptions, null, null, null);
                    }
                    catch (Exception e)
                    {
                        result = "failed: " + e.Message;
                        exitCode = 1;
                    }
                    var size = browser.Window.Size;
                    Console.WriteLine($"{step.GetCustomAttribute<CodedStepAttribute>().Description}: {result}");
                    Console.WriteLine($"  browser at {browser.Url}, window {size.Width}x{size.Height}");
                }
            }
            browser.Close();
            return exitCode;
        }

        // The first line names the columns; each further line is a row, split into at most as many
        // fields as there are columns, so that the last column may hold commas.
        private static List<Dictionary<string, string>> ReadRows(string path)
        {
            string[] lines = File.ReadAllLines(path);
            string[] columns = lines[0].Split(',');
            return lines.Skip(1)
                .Select(line => columns.Zip(line.Split(',', columns.Length)).ToDictionary(f => f.First, f => f.Second))
                .ToList();
        }
    }
}
