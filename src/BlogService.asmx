<%@ WebService Language="C#" Class="Blog.BlogService" %>
