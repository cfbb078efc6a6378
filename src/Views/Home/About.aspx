<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<h2>About</h2>
<p><%: ViewBag.Message %></p>
