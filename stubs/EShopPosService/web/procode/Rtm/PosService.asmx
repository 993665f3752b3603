<%@ WebService Language="C#" Class="EShopPosService.PosService" %>
