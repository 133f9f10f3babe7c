#pragma warning disable 1591

namespace TestProject29 {
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.Controls.XHtmlControls;
    using ArtOfTest.WebAii.ControlTypes;
    using ArtOfTest.WebAii.TestTemplates;
    
    
    public partial class Applications {
        
        private Manager _manager;
        
        public Applications(Manager manager) {
            _manager = manager;
        }
    }
}
#pragma warning restore 1591
