<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Control2.ascx.cs" Inherits="RadControlsWebTeste.Control2" %>

<asp:TextBox ID="txt1" runat="server" OnTextChanged="txt1_TextChanged" />
<asp:CustomValidator ID="CustomValidator1" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txt1"
    ErrorMessage="Preencha o campo." Text="*" />
<asp:Button ID="bt1" runat="server" Text="Gravar" />
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
