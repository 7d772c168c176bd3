<%@ Page Title="" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="RadControlsWebTeste.WebForm1" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />
    <telerik:RadMenu ID="RadMenu1" runat="server" OnItemClick="RadMenu1_ItemClick">
        <Items>
            <telerik:RadMenuItem Text="Cadastro" Value="Control2" />
            <telerik:RadMenuItem Text="Vazio" Value="Control1" />
            <telerik:RadMenuItem Text="Produtos" Value="Control3" />
        </Items>
    </telerik:RadMenu>
    <asp:Panel ID="Panel1" runat="server">
    </asp:Panel>
</asp:Content>
