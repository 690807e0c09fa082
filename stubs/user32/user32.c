/*
 * Stand-in for Windows' user32.dll on Linux (Mono maps user32.dll to this library
 * through the dllmap entries in src/App.config). User32 is part of the Windows host
 * and is not rebuilt: these are only the three calls that Form1 makes to drag its
 * panels by their title labels, and they do nothing, so the panel stays in place.
 */
#include <stdint.h>

/* SetCapture: reports success. */
int SetCapture(void *hWnd)
{
	(void)hWnd;
	return 1;
}

/* ReleaseCapture: reports success. */
int ReleaseCapture(void)
{
	return 1;
}

/* SendMessage: the message is not handled; returns 0. */
intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
	(void)hWnd;
	(void)msg;
	(void)wParam;
	(void)lParam;
	return 0;
}
