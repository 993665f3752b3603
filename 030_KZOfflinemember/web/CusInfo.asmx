<%@ WebService Language="C#" CodeBehind="CusInfo.asmx.cs" Class="KZ_Offline_member.CusInfo" %>
