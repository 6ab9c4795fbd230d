/*
 * Stand-in for the Windows user32 functions that FrmMain calls (AnimateWindow, ReleaseCapture,
 * SendMessage), so that the program runs under Mono where user32.dll does not exist. It is not
 * user32: the functions do nothing, so the window closes without the animation and the system
 * does not drag it. src/App.config maps user32.dll to this library outside Windows.
 */
int AnimateWindow(void *hwnd, int time, int flags)
{
    return 1;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wParam, int lParam)
{
    return 0;
}
