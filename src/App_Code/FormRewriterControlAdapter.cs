/*
 * Before normal rendering, sets the adapted form's action to the request's raw URL, so postbacks
 * target the requested address.
 */
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;

public class FormRewriterControlAdapter : ControlAdapter {

    protected override void Render(HtmlTextWriter writer) {
        ((HtmlForm)Control).Action = Page.Request.RawUrl;
        base.Render(writer);
    }
}
