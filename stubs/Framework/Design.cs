// Stand-in for the framework's base of coded tests, which the host fills before it calls the steps.
using System;
using System.Collections.Generic;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Design
{
    [AttributeUsage(AttributeTargets.Method)]
    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    public class BaseWebAiiTest
    {
        public Browser ActiveBrowser => Manager.Current.ActiveBrowser;

        public TestLog Log { get; } = new TestLog();

        // The current data row, column name to value.
        public IDictionary<string, string> Data { get; set; }
    }

    // The test's log: standard output.
    public class TestLog
    {
        public void WriteLine(string text)
        {
            Console.WriteLine(text);
        }
    }
}
