// Stand-in for the framework's core: the manager, the browser, frames and the search for elements,
// handed to Debian's Chromium (headless) through Selenium.
using System;
using System.Drawing;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        public Manager()
        {
            Current = this;
        }

        // The manager that the host created last.
        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; private set; }

        public void LaunchNewBrowser()
        {
            var service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
            service.SuppressInitialDiagnosticInformation = true;
            var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-background-networking",
                "--disable-component-update", "--disable-sync", "--no-first-run");
            ActiveBrowser = new Browser(new ChromeDriver(service, options), null);
        }
    }

    public class Browser
    {
        private readonly IWebDriver _driver;
        private readonly FrameInfo _frame;

        internal Browser(IWebDriver driver, FrameInfo frame)
        {
            _driver = driver;
            _frame = frame;
        }

        public Find Find => new Find(this);

        public BrowserWindow Window => new BrowserWindow(_driver);

        public FrameCollection Frames => new FrameCollection(_driver);

        public string Url => _driver.Url;

        // Selenium waits for the page to load whatever wait says.
        public void NavigateTo(string url, bool wait)
        {
            _driver.Navigate().GoToUrl(url);
        }

        public void WaitForFrame(FrameInfo frameInfo)
        {
            _driver.SwitchTo().DefaultContent();
            var waiting = new WebDriverWait(_driver, TimeSpan.FromSeconds(5))
            {
                Message = $"No frame with id '{frameInfo.Id}' or name '{frameInfo.Name}'"
            };
            waiting.Until(driver => LocateFrame(driver, frameInfo));
        }

        public void Close()
        {
            _driver.Quit();
        }

        // The first element the selector matches in this browser's page or frame, or null.
        internal IWebElement FindFirst(string cssSelector)
        {
            _driver.SwitchTo().DefaultContent();
            if (_frame != null)
            {
                _driver.SwitchTo().Frame(LocateFrame(_driver, _frame));
            }
            return _driver.FindElements(By.CssSelector(cssSelector)).FirstOrDefault();
        }

        private static IWebElement LocateFrame(IWebDriver driver, FrameInfo frameInfo)
        {
            return driver.FindElements(By.CssSelector("iframe, frame")).FirstOrDefault(frame =>
                frame.GetDomAttribute("id") == frameInfo.Id || frame.GetDomAttribute("name") == frameInfo.Name);
        }

        public class BrowserWindow
        {
            private readonly IWebDriver _driver;

            internal BrowserWindow(IWebDriver driver)
            {
                _driver = driver;
            }

            public Size Size => _driver.Manage().Window.Size;

            public void Maximize()
            {
                _driver.Manage().Window.Maximize();
            }
        }

        public class FrameCollection
        {
            private readonly IWebDriver _driver;

            internal FrameCollection(IWebDriver driver)
            {
                _driver = driver;
            }

            public Browser this[FrameInfo frameInfo] => new Browser(_driver, frameInfo);
        }
    }

    // A recorded frame, matched by its id or its name; the address it records is the recorded
    // site's, not the page's, so it is not matched.
    public class FrameInfo
    {
        public FrameInfo(string id, string name, string src, string query, int index, bool option1, bool option2)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }

    public class Find
    {
        internal Find(Browser browser)
        {
            AssociatedBrowser = browser;
        }

        public Browser AssociatedBrowser { get; }

        // The first element that the expression matches, or null.
        public IWebElement ByExpression(HtmlFindExpression expression)
        {
            return AssociatedBrowser.FindFirst(expression.CssSelector);
        }
    }

    // Clauses of the form attribute=value; tagname=x names the element's tag.
    public class HtmlFindExpression
    {
        public HtmlFindExpression(params string[] clauses)
        {
            string tag = "";
            string attributes = "";
            foreach (string clause in clauses)
            {
                int equals = clause.IndexOf('=');
                string name = clause.Substring(0, equals);
                string value = clause.Substring(equals + 1);
                if (name == "tagname")
                {
                    tag = value;
                }
                else
                {
                    attributes += $"[{name}=\"{value.Replace("\\", "\\\\").Replace("\"", "\\\"")}\"]";
                }
            }
            CssSelector = tag + attributes;
        }

        public string CssSelector { get; }
    }
}
