<%@ Application Inherits="TrackIP.MvcApplication" %>
