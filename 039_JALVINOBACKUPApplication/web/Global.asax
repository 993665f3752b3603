<%@ Application Inherits="JALVINO.BACKUP.Application.WebApiApplication" Language="C#" %>
