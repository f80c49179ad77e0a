/*
 * Stand-in for the user32 low-level keyboard hook (SetWindowsHookEx WH_KEYBOARD_LL, CallNextHookEx,
 * UnhookWindowsHookEx, GetAsyncKeyState, keybd_event, and for the key-to-character lookup
 * GetKeyboardLayout, GetWindowThreadProcessId, VkKeyScanEx) and kernel32's GetModuleHandle, for
 * Mono's <dllmap> on Linux. X11 has no global low-level hook, so keys reach the installed hooks
 * only through keybd_event, which calls them as Windows does for a synthesized key: newest hook
 * first, on the calling thread, with WM_KEYDOWN/WM_KEYUP and a KBDLLHOOKSTRUCT flagged
 * LLKHF_INJECTED; it keeps the key state that GetAsyncKeyState reports. VkKeyScanEx knows the
 * Norwegian layout's letters, digits and the punctuation that ends words.
 */
#include <stdint.h>
#include <string.h>

typedef int (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);
typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;

#define WH_KEYBOARD_LL 13
#define MAXHOOKS 8
static HOOKPROC hooks[MAXHOOKS];
static unsigned char down[256];
static uint32_t tid;

void *GetModuleHandle(const char *name) { return (void *)&hooks; }

intptr_t SetWindowsHookEx(int idHook, HOOKPROC proc, void *hMod, uint32_t threadId)
{
    if (idHook != WH_KEYBOARD_LL || proc == 0) return 0;
    for (int i = 0; i < MAXHOOKS; i++)
        if (!hooks[i]) { hooks[i] = proc; return i + 1; }
    return 0;
}

int UnhookWindowsHookEx(intptr_t hhk)
{
    if (hhk < 1 || hhk > MAXHOOKS || !hooks[hhk - 1]) return 0;
    hooks[hhk - 1] = 0;
    return 1;
}

/* Passes the event on to the next older hook; the oldest gets the "system" answer 0. */
int CallNextHookEx(intptr_t hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    for (intptr_t i = hhk - 2; i >= 0; i--)
        if (hooks[i]) return hooks[i](nCode, wParam, lParam);
    return 0;
}

short GetAsyncKeyState(int vk)
{
    return (vk >= 0 && vk < 256 && down[vk]) ? (short)0x8000 : 0;
}

void keybd_event(unsigned char vk, unsigned char scan, uint32_t flags, uintptr_t extra)
{
    int up = (flags & 2) != 0; /* KEYEVENTF_KEYUP */
    down[vk] = !up;
    if (vk >= 0xA0 && vk <= 0xA5) down[0x10 + (vk - 0xA0) / 2] = !up; /* L/R Shift, Ctrl, Alt */
    KBDLLHOOKSTRUCT k = { vk, scan, 0x10 | (up ? 0x80 : 0), ++tid, extra };
    for (int i = MAXHOOKS - 1; i >= 0; i--)
        if (hooks[i]) { hooks[i](0, up ? 0x101 : 0x100, (intptr_t)&k); return; }
}

uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *processId) { return 0; }

void *GetKeyboardLayout(uint32_t threadId) { return (void *)(intptr_t)0x04140414; /* nb-NO */ }

/* ch is the ANSI (Latin-1) code of the character; the answer is the virtual key in the low byte and
 * 1 for Shift in the high byte, or -1 when no key gives it. */
short VkKeyScanEx(unsigned char ch, void *hkl)
{
    static const char *shifted = "!\"#\xA4%&/()=";
    static const struct { unsigned char ch; short vk; } keys[] = {
        {' ', 0x20}, {'.', 0xBE}, {',', 0xBC}, {'-', 0xBD}, {'+', 0xBB}, {':', 0x1BE}, {';', 0x1BC},
        {'?', 0x1BB}, {'_', 0x1BD}, {0xE6, 0xDE}, {0xF8, 0xC0}, {0xE5, 0xDD}, {0xC6, 0x1DE},
        {0xD8, 0x1C0}, {0xC5, 0x1DD}, {'\'', 0xBF}, {'*', 0x1BF} };
    if (ch >= 'a' && ch <= 'z') return ch - 'a' + 'A';
    if (ch >= 'A' && ch <= 'Z') return 0x100 | ch;
    if (ch >= '0' && ch <= '9') return ch;
    const char *s = strchr(shifted, ch);
    if (ch && s) return 0x100 | (s - shifted == 9 ? '0' : '1' + (s - shifted));
    for (unsigned i = 0; i < sizeof keys / sizeof keys[0]; i++)
        if (keys[i].ch == ch) return keys[i].vk;
    return -1;
}
