<%@ Application Inherits="ASP.ApplicationBrowserCapabilitiesFactory" %>
