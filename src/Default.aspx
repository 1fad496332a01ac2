<%@ Page %>
<html><body><form runat="server"></form></body></html>
