<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<h1>TrackIP</h1>
<a href="/Home/GetIP">GetIP</a> <a href="/Home/About">About</a> <a href="/Home/Contact">Contact</a>
