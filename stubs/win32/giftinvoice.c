/* Stand-in for the user32 window call of 033 PubConsole's gift and invoice plug-ins (bring an open window to the front): no window, nothing moved. */
int SetWindowPos(void *hWnd, void *hWndInsertAfter, int x, int y, int cx, int cy, unsigned int uFlags) { return 0; }
