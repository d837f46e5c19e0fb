/*
 * Stand-in for the one user32.dll export the program calls: SetForegroundWindow, with which
 * New_PPS.Program.MultipleStart brings the copy already running to the front. Built as
 * libuser32.so beside New_PPS.exe, where Mono finds it for [DllImport("user32.dll")]. A window
 * handle of Mono's Windows Forms is the X11 window: it is raised and given the input focus on the
 * X server of DISPLAY. As on Windows, a null handle (Mono gives no main window handle of another
 * process) or no display returns FALSE.
 */
#include <X11/Xlib.h>

int SetForegroundWindow(void *hWnd)
{
    Display *display;
    if (hWnd == 0)
        return 0;
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    XRaiseWindow(display, (Window)hWnd);
    XSetInputFocus(display, (Window)hWnd, RevertToParent, CurrentTime);
    XCloseDisplay(display);
    return 1;
}
