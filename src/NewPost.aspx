<%@ Page Title="New post" Language="C#" MasterPageFile="~/BlogMenu.Master" AutoEventWireup="true" Inherits="Blog.NewPost" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <p>
        <asp:Label ID="Label1" runat="server" AssociatedControlID="uiUsername" Text="Name" />
        <asp:TextBox ID="uiUsername" runat="server" />
        <asp:DropDownList ID="uiLanguage" runat="server">
            <asp:ListItem Value="en-US">English</asp:ListItem>
            <asp:ListItem Value="da-DK">Dansk</asp:ListItem>
        </asp:DropDownList>
    </p>
    <p>
        <asp:Label ID="Label3" runat="server" AssociatedControlID="uiTitle" Text="Title" />
        <asp:TextBox ID="uiTitle" runat="server" />
    </p>
    <p>
        <asp:TextBox ID="uiPostBody" runat="server" TextMode="MultiLine" Rows="10" Columns="60" />
    </p>
    <asp:Button ID="uiSend" runat="server" Text="Send" OnClick="HandleSend" />
</asp:Content>
