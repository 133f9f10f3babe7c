#pragma warning disable 1591

namespace TestProject29 {
    
    using System;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.Controls.XHtmlControls;
    using ArtOfTest.WebAii.ControlTypes;
    using ArtOfTest.WebAii.TestTemplates;
    
    
    public partial class Pages {
        
        private Manager _manager;
        
        public Pages(Manager manager) {
            _manager = manager;
        }
        
        public GooglePage Google {
            get {
                return new GooglePage(@"http://www.google.bg/", _manager.ActiveBrowser.Find);
            }
        }
        
        public TelerikGoogleТърсенеPage TelerikGoogleТърсене {
            get {
                return new TelerikGoogleТърсенеPage(@"http://www.google.bg/#hl=bg&gs_rn=7&gs_ri=psy-ab&cp=5&gs_id=i&xhr=t&q=Telerik&es_nrs=true&pf=p&safe=strict&output=search&sclient=psy-ab&oq=Teler&gs_l=&pbx=1&bav=on.2,or.r_qf.&bvm=bv.44158598,d.Yms&fp=2a9b0f9b177dd3fa&biw=1142&bih=742", _manager.ActiveBrowser.Find);
            }
        }
        
        public TryitEditorV16Page TryitEditorV16 {
            get {
                return new TryitEditorV16Page(@"http://www.w3schools.com/html/tryit.asp?filename=tryhtml_checkbox", _manager.ActiveBrowser.Find);
            }
        }
        
        public partial class GooglePage : ArtOfTest.WebAii.TestTemplates.HtmlPage {
            
            public GooglePage(String url, Find find) : 
                    base(url, find) {
            }
            
            public ExpressionDefinitions Expressions {
                get {
                    return new ExpressionDefinitions();
                }
            }
            
            public HtmlInputText GbqfqText {
                get {
                    return base.Get<HtmlInputText>("id=gbqfq", "tagname=input");
                }
            }
            
            public class ExpressionDefinitions {
                
                public HtmlFindExpression GbqfqText = new HtmlFindExpression("id=gbqfq", "tagname=input");
                
                public ExpressionDefinitions() {
                }
            }
        }
        
        public partial class TelerikGoogleТърсенеPage : ArtOfTest.WebAii.TestTemplates.HtmlPage {
            
            public TelerikGoogleТърсенеPage(String url, Find find) : 
                    base(url, find) {
            }
            
            public ExpressionDefinitions Expressions {
                get {
                    return new ExpressionDefinitions();
                }
            }
            
            public HtmlControl GsrBodyTag {
                get {
                    return base.Get<HtmlControl>("id=gsr", "tagname=body");
                }
            }
            
            public class ExpressionDefinitions {
                
                public HtmlFindExpression GsrBodyTag = new HtmlFindExpression("id=gsr", "tagname=body");
                
                public ExpressionDefinitions() {
                }
            }
        }
        
        public partial class TryitEditorV16Page : ArtOfTest.WebAii.TestTemplates.HtmlPage {
            
            private Browser _ownerBrowser;
            
            public TryitEditorV16Page(String url, Find find) : 
                    base(url, find) {
                _ownerBrowser = find.AssociatedBrowser;
            }
            
            public FrameViewIFRAMEFrame FrameViewIFRAME {
                get {
                    FrameInfo frameInfo = new FrameInfo("viewIFRAME", "view", "http://www.w3schools.com/html/tryit_view.asp", "filename=tryhtml_checkbox", 1, false, false);
                    
                    _ownerBrowser.WaitForFrame(frameInfo);
                    
                    return new FrameViewIFRAMEFrame(_ownerBrowser.Frames[frameInfo].Find);
                }
            }
            
            public class FrameViewIFRAMEFrame : ArtOfTest.WebAii.TestTemplates.HtmlElementContainer {
                
                public FrameViewIFRAMEFrame(Find find) : 
                        base(find) {
                }
                
                public ExpressionDefinitions Expressions {
                    get {
                        return new ExpressionDefinitions();
                    }
                }
                
                public HtmlInputCheckBox VehicleCheckBox {
                    get {
                        return base.Get<HtmlInputCheckBox>("value=Bike", "tagname=input");
                    }
                }
                
                public class ExpressionDefinitions {
                    
                    public HtmlFindExpression VehicleCheckBox = new HtmlFindExpression("value=Bike", "tagname=input");
                    
                    public ExpressionDefinitions() {
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
