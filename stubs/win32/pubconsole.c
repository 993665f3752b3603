/* Stand-in for the user32/kernel32 keyboard-hook calls of 033 PubConsole's editor: there is no global Win32 hook here, so none is installed. */
#include <stddef.h>

void *SetWindowsHookEx(int idHook, void *lpfn, void *hMod, unsigned int dwThreadId) { return NULL; }
void *SetWindowsHookExW(int idHook, void *lpfn, void *hMod, unsigned int dwThreadId) { return NULL; }
int UnhookWindowsHookEx(void *hhk) { return 1; }
void *CallNextHookEx(void *hhk, int nCode, void *wParam, void *lParam) { return NULL; }
void *GetModuleHandle(const void *name) { return NULL; }
void *GetModuleHandleW(const void *name) { return NULL; }
