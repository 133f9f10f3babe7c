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

namespace TestProject29
{
    public partial class Applications
    {
    }
}
