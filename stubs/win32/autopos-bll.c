/* Stand-in for winmm's MCI command interface used by 002 (Voice.PlaySound): no sound device here, so every
   command (close/open/play) is accepted and nothing is played; an answer buffer gets an empty string. */
unsigned int mciSendString(const char *command, char *returnString, unsigned int returnLength, unsigned int hwndCallback)
{
    if (returnString != 0 && returnLength > 0)
    {
        returnString[0] = 0;
    }
    return 0;
}
