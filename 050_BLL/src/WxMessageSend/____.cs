namespace WxMessageSend
{
}
