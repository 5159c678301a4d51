<%@ Application Inherits="HolyQuran_WebProject.MvcApplication" Language="C#" %>
