/*
 * Renders a Bootstrap "dropup" button group labelled "Actions". Its menu items are the LinkButtons
 * and HyperLinks added through AddControl, each wrapped in an li. With no items it renders nothing
 * inside its tag. PortalId, Title and MenuCssClass keep their values in view state; PortalId
 * defaults to -1 and Title to a string from the shared resource file.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

using DotNetNuke.Common;
using DotNetNuke.Services.Localization;


namespace EventPlannerModule.WebControls
{

    [DefaultProperty("Text"), ToolboxData("<{0}:EVDropdownMenuControl runat=server></{0}:EVDropdownMenuControl>")]
    public class DropdownMenuControl : WebControl
    {
        public DropdownMenuControl() { }

        [Category("Appearance"),
        DefaultValue(""),
        Bindable(true),
        Localizable(true)]
        public int PortalId
        {
            // Returns -1 while no value is stored; otherwise it parses the stored value back to an
            // int.
            get
            {
                string portalId = null;
                if (ViewState["PortalId"] != null)
                {
                    portalId = ViewState["PortalId"].ToString();
                }
                return portalId == null ? -1 : int.Parse(portalId);
            }
            set
            {
                ViewState["PortalId"] = value;

            }
        }
        [Category("Appearance"),
        DefaultValue(""),
        Bindable(true),
        Localizable(true)]
        public string Title
        {
            get
            {

                var t = (String)ViewState["Title"];
                // With no stored title, the localized "dropdownMenuControl.Title.Text" from the
                // shared resources is used.
                return t == null ? Localization.GetString("dropdownMenuControl.Title.Text", SharedResourceFile) : t;

            }
            set
            {
                ViewState["Title"] = value;
            }
        }

        [Category("Appearance"),
        DefaultValue(""),
        Bindable(true),
        Localizable(true)]
        public string MenuCssClass
        {
            get
            {
                var t = (String)ViewState["MenuCssClass"];
                return t == null ? String.Empty : t;
            }
            set
            {
                ViewState["MenuCssClass"] = value;
            }
        }

        /// <summary>
        /// This control can't have canned buttons, must be aware of each actual instance of the control
        /// to play nicely with the list view etc, so you AddControl each personalised button so the rest of the
        /// page get's it's assigned events etc
        /// </summary>
        /// <param name="c">Must be a webcontrol, a linkbutton or Hyperlink control</param>
        public void AddControl(System.Web.UI.Control c)
        {
            // Each item is added as a real child control rather than as markup, so a LinkButton
            // keeps its postback events within a list view. Any other control type throws
            // ApplicationException.
            if (c is LinkButton || c is HyperLink)
            {
                var li = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
                li.Controls.Add(c);
                Controls.Add(li);
            }
            else throw new ApplicationException("Only linkbuttons or hyperlinks can be added to the DropDown Menu");
        }

        protected string SharedResourceFile
        {
            // Returns an application-root-resolved path to SharedResources.resx, which Title uses
            // for its default text.
            get { return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
        }


        protected override void OnPreRender(EventArgs e)
        {
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            // Leaves the menu out entirely when no items have been added.
            if (Controls.Count == 0) return;

            output.Write("<div class=\"btn-group dropup\">");
            // Carries both data-bs-toggle and data-toggle, so both Bootstrap 5 and older Bootstrap
            // versions open the menu.
            output.Write(" <button type=\"button\" class=\"btn btn-secondary btn-default dropdown-toggle\" data-bs-toggle=\"dropdown\" aria-expanded=\"false\" data-toggle=\"dropdown\">");
            output.Write(" Actions <span class=\"caret\"></span>");
            output.Write(" </button>");
            output.Write("<ul class=\"dropdown-menu eventPlannerDropdown standardEventPlannerDropDownMenu\" role=\"menu\">");
            // The children are the li wrappers made by AddControl, rendered in the order they were
            // added.
            foreach (Control c in Controls)
            {
                c.RenderControl(output);
            }
            output.Write("</ul>");
            output.Write("</div>");
        }


    }

}
