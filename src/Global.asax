<%@ Application Inherits="WebApplication1.MvcApplication" %>
