<%@ Control Language="C#" AutoEventWireup="true" Inherits="Blog.Post" %>

<asp:Panel ID="uiPanel" runat="server">
    <asp:Label ID="uiDate" runat="server" />
    <h2 id="uiTitle" runat="server"></h2>
    <p id="uiBody" runat="server"></p>
</asp:Panel>
