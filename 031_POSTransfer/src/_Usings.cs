// The helpers the form and the DAL call unqualified, shared with EVMETOR.Common (024).
global using SIString = EVMETOR.Common.SIString;
global using SqlLiteHelper = EVMETOR.Common.DB.SqlLiteHelper;
global using SqlLiteTranParam = EVMETOR.Common.DB.SqlLiteTranParam;
global using ZipClass = EVMETOR.Common.ZipClass;
global using UnZipClass = EVMETOR.Common.UnZipClass;
