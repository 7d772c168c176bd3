<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Control3.ascx.cs" Inherits="RadControlsWebTeste.Control3" %>

<telerik:RadListView ID="RadListView1" runat="server" OnNeedDataSource="RadListView1_NeedDataSource">
    <ItemTemplate>
        <div><%# Eval("id") %> - <%# Eval("Description") %></div>
    </ItemTemplate>
</telerik:RadListView>
