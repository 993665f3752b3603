/* Stand-in for the user32 window-class calls of the eShop tools program (022 FrmMain's drop shadow):
   Mono has no Win32 window classes, so the class style reads as 0 and a write changes nothing. */
int GetClassLong(void *hWnd, int nIndex) { return 0; }
int GetClassLongW(void *hWnd, int nIndex) { return 0; }
int GetClassLongA(void *hWnd, int nIndex) { return 0; }
int SetClassLong(void *hWnd, int nIndex, int dwNewLong) { return 0; }
int SetClassLongW(void *hWnd, int nIndex, int dwNewLong) { return 0; }
int SetClassLongA(void *hWnd, int nIndex, int dwNewLong) { return 0; }
