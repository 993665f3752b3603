/* Stand-in for the user32.dll calls of ViceController's Win32DLL under Mono: there are no Win32 windows or mouse here. */
int SetForegroundWindow(void *hWnd) { return hWnd != 0; }
void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo) { }
