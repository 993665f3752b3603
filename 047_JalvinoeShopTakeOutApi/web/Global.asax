<%@ Application Inherits="Jalvino.eShop.TakeOutApi.WebApiApplication" Language="C#" %>
