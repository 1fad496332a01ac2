/*
 * Hooks into ASP.NET browser detection so that default processing maps the HtmlForm control to the
 * FormRewriterControlAdapter adapter in each request's capabilities, while custom configuration
 * adds nothing and matched headers come from the base class.
 */
namespace ASP {
using System;
using System.Web;
using System.Web.Caching;
using System.Collections.Specialized;
using System.Collections;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
    
    public override void ConfigureCustomCapabilities(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
    }
    
    protected override void DefaultProcessBrowsers(bool ignoreApplicationBrowsers, NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        // The flag and the header values are not consulted, so the mapping is applied
        // unconditionally.
        DefaultrefbrowseridAProcess(headers, browserCaps);
    }
    
    private bool DefaultrefbrowseridAProcess(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        string typeName = "System.Web.UI.HtmlControls.HtmlForm, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        string adapterType = "FormRewriterControlAdapter";
        // Keyed by the assembly-qualified type name; the indexer assignment overwrites any earlier
        // adapter for HtmlForm.
        browserCaps.Adapters[typeName] = adapterType;
        return true;
    }
    
    protected override void PopulateMatchedHeaders(System.Collections.IDictionary dictionary) {
        base.PopulateMatchedHeaders(dictionary);
    }
}
}
