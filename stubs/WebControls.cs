// Stand-in for the portal server's toolbar controls: only the members WPWToolBar uses.
using System.Web.UI;

namespace Microsoft.SharePoint.WebControls
{
    public class ToolBar : UserControl
    {
        public ITemplate Template_Buttons { get; set; }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            Template_Buttons.InstantiateIn(this);
        }
    }

    public class ToolBarButton { }

    public class ToolBarMenuButton { }
}
