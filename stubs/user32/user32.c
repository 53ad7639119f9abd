/*
 * Stand-in for the Windows host's user32.dll, built as libuser32.so beside RemoteScan.exe so the
 * program's DllImport("user32") calls resolve under Mono on Linux. It is not the real library:
 * window messages have no X11 counterpart here, so the window calls only report success.
 */
#include <stdint.h>

/* Same string, same id in every process: a hash of the UTF-16 text folded into 0xC000-0xFFFF,
   the range Windows gives registered messages. */
unsigned int RegisterWindowMessage(const uint16_t *text)
{
    uint32_t hash = 2166136261u;
    while (text != 0 && *text != 0)
    {
        hash = (hash ^ *text++) * 16777619u;
    }
    return 0xC000u + (hash & 0x3FFFu);
}

int PostMessage(void *hwnd, unsigned int msg, void *wparam, void *lparam)
{
    return 1;
}

int ShowWindow(void *hwnd, int cmdShow)
{
    return 1;
}

int SetForegroundWindow(void *hwnd)
{
    return 1;
}

int ShowScrollBar(int hwnd, int bar, int show)
{
    return 1;
}
