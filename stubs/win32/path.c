/* Part of the Win32 stand-in: Windows paths ("C:\\a\\b.ini" style backslashes) opened as Linux paths, as MONO_IOMAP does for managed code. */
#include <stdio.h>
#include <string.h>

FILE *win32_fopen(const char *path, const char *mode)
{
    char p[4096];
    size_t i;
    strncpy(p, path, sizeof p - 1);
    p[sizeof p - 1] = 0;
    for (i = 0; p[i]; i++)
        if (p[i] == '\\') p[i] = '/';
    return fopen(p, mode);
}
