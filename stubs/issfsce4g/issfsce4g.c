/* Stand-in for issfsce4g.dll, the reader of the licence dongle on the lock server: the dongle cannot be had here,
   so every query is refused (empty answer, error code). */

int GetGrantUsrInfo(const char *lpDbHost, unsigned int port, char *lpBuffer, int bufferLen)
{
    if (lpBuffer != 0 && bufferLen > 0) lpBuffer[0] = 0;
    return -1;
}

int GetLockInfo(const char *lpDbHost, unsigned int port, char *lpBuffer, int bufferLen)
{
    if (lpBuffer != 0 && bufferLen > 0) lpBuffer[0] = 0;
    return -1;
}
