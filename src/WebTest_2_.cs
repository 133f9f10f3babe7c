/*
 * Defines a WebAii test whose coded step opens a URL taken from the current data row and then
 * maximizes the browser window. A lazily created Pages object, bound to the current Manager, is
 * exposed for page definitions but is not used by the step.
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
    public class WebTest_2_ : BaseWebAiiTest
    {
        #region [ Dynamic Pages ]
        
        private Pages _pages = null;
        
        public Pages Pages
        {
            get
            {
                if ((this._pages == null))
                {
                    // Manager.Current is the manager running this test, so the page objects built
                    // by Pages look up elements in that manager's active browser.
                    this._pages = new Pages(Manager.Current);
                }
                return this._pages;
            }
        }
        #endregion
        
        [CodedStep(@"New Coded Step")]
        public void WebTest2_CodedStep()
        {
            // The URL is read from the "Col1" column of the data row bound to this run, so the
            // test needs a data source that supplies that column.
            this.ActiveBrowser.NavigateTo(this.Data["Col1"].ToString(), true);
            this.ActiveBrowser.Window.Maximize();
        }
    }
}
