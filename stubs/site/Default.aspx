<%-- Stand-in for a host page that holds the web part. --%>
<%@ Page Language="C#" %>
<%@ Register TagPrefix="wpw" Namespace="WPWToolBar" Assembly="WPWToolBar" %>
<html><body><form runat="server"><wpw:WPT ID="ToolBarPart" runat="server" /></form></body></html>
