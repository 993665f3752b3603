/* Stand-in for user32.dll window calls under Mono: there are no Win32 windows here, so no window is ever found. */
#include <stddef.h>

void *FindWindow(const void *className, const void *windowName) { return NULL; }
void *FindWindowW(const void *className, const void *windowName) { return NULL; }
void *FindWindowA(const char *className, const char *windowName) { return NULL; }
int ShowWindow(void *hWnd, unsigned int nCmdShow) { return 0; }
