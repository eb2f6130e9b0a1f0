<%@ Page Title="Blog" Language="C#" MasterPageFile="~/BlogMenu.Master" AutoEventWireup="true" Inherits="Blog.Default" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <div id="uiPosts" runat="server">
    </div>
</asp:Content>
