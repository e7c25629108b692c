/*
 * A SharePoint web part loads the ToolBar user control and gives it a button template. It then
 * renders only its child controls. The template puts a script hyperlink and a drop-down list into
 * the toolbar, and the list fills itself each time it loads.
 */
using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using System.Web.UI;

namespace WPWToolBar
{
    public class WPT : System.Web.UI.WebControls.WebParts.WebPart
    {
        protected ToolBarButton tlBarButton;
        protected ToolBarMenuButton tlBarMenuButton;
        protected ToolBar tlb;

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // LoadControl goes through Page, so this only works once the part sits on a page.
            this.tlb = (ToolBar)this.Page.LoadControl("/_controltemplates/ToolBar.ascx");
            tlb.ID = "NavNodesTB";
            tlb.Template_Buttons = new BtnTemplate();
            Controls.Add(tlb);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Calling RenderChildren instead of base.Render writes only the markup of the child
            // controls.
            RenderChildren(writer);
        }
    }

  
    public class BtnTemplate : ITemplate
    {
        System.Web.UI.WebControls.DropDownList ddlNumbers;
        System.Web.UI.WebControls.HyperLink tlBarLink;
        void ITemplate.InstantiateIn(Control container)
        {
            tlBarLink = new System.Web.UI.WebControls.HyperLink();
            tlBarLink.ID = "idClickMeText";
            tlBarLink.Text = "Click Me";
            tlBarLink.ToolTip = "Click Me";
            tlBarLink.NavigateUrl = "javascript:alert('Hello World!')";
            ddlNumbers = new System.Web.UI.WebControls.DropDownList();
            ddlNumbers.ID = "idNumbers";
            // The handler reads the ddlNumbers field, not sender, so it fills whichever list this
            // method created last.
            ddlNumbers.Load += new EventHandler(ddlNumbers_Load);
            // With AutoPostBack off, picking an item does not submit the page.
            ddlNumbers.AutoPostBack = false;

            container.Controls.Add(tlBarLink);
            container.Controls.Add(ddlNumbers);

        }

        void ddlNumbers_Load(object sender, EventArgs e)
        {
            // Clearing first keeps the list at three items instead of adding three more on every
            // load.
            ddlNumbers.Items.Clear();
            ddlNumbers.Items.Add((new System.Web.UI.WebControls.ListItem("One")));
            ddlNumbers.Items.Add((new System.Web.UI.WebControls.ListItem("Two")));
            ddlNumbers.Items.Add((new System.Web.UI.WebControls.ListItem("Three")));

        }
    }

   
}
