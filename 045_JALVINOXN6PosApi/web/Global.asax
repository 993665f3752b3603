<%@ Application Inherits="JALVINO.XN6.PosApi.WebApiApplication" Language="C#" %>
