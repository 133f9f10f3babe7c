// Stand-in for the framework's HTML controls: each holds the element that was found.
using OpenQA.Selenium;

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        public IWebElement Element { get; internal set; }
    }

    public class HtmlInputText : HtmlControl { }

    public class HtmlInputCheckBox : HtmlControl { }
}
