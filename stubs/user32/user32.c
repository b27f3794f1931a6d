/*
 * user32.c - stand-in for a piece of outside code (a Windows system library)
 * that can't be had on this machine, written from its callers.
 *
 * The program only sends WM_SETREDRAW around repaints. Redraw messages have no
 * meaning on X11, so the message is accepted and ignored.
 *
 * Build: gcc -shared -fPIC -O2 -Wall -o libuser32.so user32.c
 */

#include <stdint.h>

int SendMessage(void *hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return 0;
}
