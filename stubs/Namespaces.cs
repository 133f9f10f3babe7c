// Stand-in: empty declarations of the namespaces that src/ imports but uses no type of, and that
// no served package holds, so that its using lines compile. Compiled into src/ itself, since an
// empty namespace only counts inside the same compilation.

namespace ArtOfTest.WebAii.Silverlight { }
namespace ArtOfTest.WebAii.Silverlight.UI { }
namespace ArtOfTest.WebAii.Win32 { }
namespace ArtOfTest.WebAii.Win32.Dialogs { }
namespace ArtOfTest.WebAii.Controls.XHtmlControls { }
namespace ArtOfTest.WebAii.ControlTypes { }
namespace ArtOfTest.WebAii.Design.Execution { }
namespace WatiN.Core { }
namespace Microsoft.VisualStudio.TestTools.UITest.Extension { }
namespace Telerik.Testing.WatiNTestFramework.ControlExtensions { }
namespace Telerik.Testing.WatiNTestFramework.ControlExtensions.WebControlExtensions { }
namespace Telerik.Testing.WatiNTestFramework.ControlExtensions.WindowsControlExtensions { }
namespace Telerik.Testing.WatiNTestFramework.WindowsFormsControls { }
namespace Telerik.Testing.WatiNTestFramework.SilverlightElementCollections { }
namespace Telerik.Testing.WatiNTestFramework.SilverlightControlExtensions { }
namespace Telerik.Testing.WatiNTestFramework.SilverlightWindows { }

namespace Microsoft.VisualStudio.TestTools.UITesting
{
    // Target of the Keyboard alias in src/; nothing calls it.
    public class Keyboard { }
}
