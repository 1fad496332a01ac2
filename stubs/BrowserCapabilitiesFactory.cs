// Stand-in for the BrowserCapabilitiesFactory of Microsoft's System.Web, which Mono's System.Web lacks.
namespace System.Web.Configuration {
using System.Collections;
using System.Collections.Specialized;
using System.Web.Compilation;

public class BrowserCapabilitiesFactory : HttpApplication {

    public virtual void ConfigureCustomCapabilities(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
    }

    /// <summary>
    /// Empty in this stub, so nothing is matched; Microsoft's generated factory matches headers
    /// against its browser definitions here.
    /// </summary>
    protected virtual void DefaultProcessBrowsers(bool ignoreApplicationBrowsers, NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
    }

    protected virtual void PopulateMatchedHeaders(IDictionary dictionary) {
    }

    protected void Application_BeginRequest() {
        DefaultProcessBrowsers(false, Request.Headers, Request.Browser);
        IDictionary adapters = Request.Browser.Adapters;
        foreach (DictionaryEntry entry in new Hashtable(adapters)) {
            string name = entry.Key as string;
            if (name != null) {
                adapters[Type.GetType(name)] = BuildManager.GetType((string)entry.Value, true);
            }
        }
    }
}
}
