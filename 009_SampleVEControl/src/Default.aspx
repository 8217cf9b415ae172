<%@ Page Language="C#" AutoEventWireup="true" Inherits="SampleVEControl._Default" %>
<%@ Register Assembly="Microsoft.Live.ServerControls.VE" Namespace="Microsoft.Live.ServerControls.VE" TagPrefix="ve" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Zipcode map</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <ve:Map ID="Map1" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Show zipcode" OnClick="Button1_Click" />
        <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
