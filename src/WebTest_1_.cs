/*
 * Defines a WebAii test whose one coded step writes the text "test" to the test log. It also
 * exposes a Pages object, built on first use from the current Manager, through which page
 * definitions can be reached; nothing in this class reads it.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using Microsoft.VisualStudio.TestTools.UITesting;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.VisualStudio.TestTools.UITest.Extension;
using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;
using WatiN.Core;
using Telerik.Testing.WatiNTestFramework.ControlExtensions;
using Telerik.Testing.WatiNTestFramework.ControlExtensions.WebControlExtensions;
using Telerik.Testing.WatiNTestFramework.ControlExtensions.WindowsControlExtensions;
using Telerik.Testing.WatiNTestFramework.WindowsFormsControls;
using Telerik.Testing.WatiNTestFramework.SilverlightElementCollections;
using Telerik.Testing.WatiNTestFramework.SilverlightControlExtensions;
using Telerik.Testing.WatiNTestFramework.SilverlightWindows;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

namespace TestProject29
{
    public class WebTest_1_ : BaseWebAiiTest
    {
        #region [ Dynamic Pages ]
        
        private Pages _pages = null;
        
        public Pages Pages
        {
            get
            {
                // Pages is created once per test instance and then reused, but each of its page
                // properties still builds a fresh page object from the manager's active browser on
                // every read.
                if ((this._pages == null))
                {
                    this._pages = new Pages(Manager.Current);
                }
                return this._pages;
            }
        }
        #endregion
        
        [CodedStep(@"New Coded Step")]
        public void WebTest1_CodedStep()
        {
            this.Log.WriteLine("test");
        }
    }
}
