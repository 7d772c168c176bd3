<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm2.aspx.cs" Inherits="RadControlsWebTeste.WebForm2" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadListView ID="RadListView1" runat="server" OnNeedDataSource="RadListView1_NeedDataSource">
            <ItemTemplate>
                <div><%# Eval("id") %> - <%# Eval("Description") %></div>
            </ItemTemplate>
        </telerik:RadListView>
    </form>
</body>
</html>
