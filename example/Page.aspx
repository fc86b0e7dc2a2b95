<%@ Page Language="C#" %>
<%@ Register TagPrefix="x" Namespace="WebControlsEx" Assembly="WebControlsEx" %>
<form runat="server"><x:BackLink ID="Back" runat="server"/></form>
