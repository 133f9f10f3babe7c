/*
 * Checks the page definitions against small HTML pages. Each test gets a fresh temp folder and a
 * newly launched browser, writes pages there, opens them by file address and asserts whether a
 * page property finds its element (non-null), finds nothing (null) or throws. The same _pages
 * object is reused across navigations within a test, so each property access searches whatever
 * page is open at that moment.
 */
using System;
using System.IO;
using ArtOfTest.WebAii.Core;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OpenQA.Selenium;

namespace TestProject29.Tests
{
    // The page definitions, as WebTest_1_ builds them, on pages in a temp folder.
    [TestClass]
    public class PagesTests
    {
        private string _folder;
        private Browser _browser;
        private Pages _pages;

        [TestInitialize]
        public void Launch()
        {
            _folder = Directory.CreateTempSubdirectory().FullName;
            new Manager().LaunchNewBrowser();
            _browser = Manager.Current.ActiveBrowser;
            // Created only after LaunchNewBrowser, because a test's ActiveBrowser reads
            // Manager.Current, which holds a browser only from then on.
            _pages = new WebTest_1_().Pages;
        }

        [TestCleanup]
        public void Close()
        {
            _browser.Close();
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string html)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, html);
            return new Uri(path).AbsoluteUri;
        }

        private void Open(string name, string html)
        {
            _browser.NavigateTo(Write(name, html), true);
        }

        [TestMethod]
        public void GooglePagesFindTheirElementsOnlyWhereTheyStand()
        {
            Open("search.html", "<body id=\"gsr\"><input id=\"gbqfq\"></body>");
            Assert.IsNotNull(_pages.Google.GbqfqText);
            Assert.IsNotNull(_pages.TelerikGoogleТърсене.GsrBodyTag);

            // The div still carries the id gbqfq, so a null here shows that the text box lookup
            // needs more than the id alone.
            Open("other.html", "<body id=\"other\"><input id=\"q\"><div id=\"gbqfq\"></div></body>");
            Assert.IsNull(_pages.Google.GbqfqText);
            Assert.IsNull(_pages.TelerikGoogleТърсене.GsrBodyTag);
        }

        [TestMethod]
        public void TryitFrameFindsTheCheckBoxInsideItOnly()
        {
            Write("view.html", "<input type=\"checkbox\" value=\"Bike\">");
            Open("tryit.html", "<iframe id=\"viewIFRAME\" name=\"view\" src=\"view.html\"></iframe>");
            Assert.IsNotNull(_pages.TryitEditorV16.FrameViewIFRAME.VehicleCheckBox);

            // This frame has no id, so it must be found by its name alone.
            Open("byname.html", "<iframe name=\"view\" src=\"view.html\"></iframe>");
            Assert.IsNotNull(_pages.TryitEditorV16.FrameViewIFRAME.VehicleCheckBox);

            Write("empty.html", "<p>no checkbox</p>");
            // A matching checkbox outside the frame, with none inside it, must give null: the
            // search stays inside the frame.
            Open("outside.html", "<input type=\"checkbox\" value=\"Bike\"><iframe id=\"viewIFRAME\" name=\"view\" src=\"empty.html\"></iframe>");
            Assert.IsNull(_pages.TryitEditorV16.FrameViewIFRAME.VehicleCheckBox);
        }

        [TestMethod]
        public void TryitFrameThrowsOnAPageWithoutIt()
        {
            // Only an unrelated frame exists, so waiting for the recorded one ends in Selenium's
            // timeout.
            Open("noframe.html", "<iframe id=\"other\" name=\"other\"></iframe><input type=\"checkbox\" value=\"Bike\">");
            Assert.Throws<WebDriverTimeoutException>(() => _pages.TryitEditorV16.FrameViewIFRAME);
        }
    }
}
