// Stand-in for the framework's page templates, which page definitions derive from.
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.TestTemplates
{
    public class HtmlElementContainer
    {
        private readonly Find _find;

        public HtmlElementContainer(Find find)
        {
            _find = find;
        }

        // The first element that the clauses match, as a T, or null when none does.
        public T Get<T>(params string[] clauses) where T : HtmlControl, new()
        {
            var element = _find.ByExpression(new HtmlFindExpression(clauses));
            return element == null ? null : new T { Element = element };
        }
    }

    // A recorded page: it keeps the recorded address and never opens it.
    public class HtmlPage : HtmlElementContainer
    {
        public HtmlPage(string url, Find find) : base(find)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
