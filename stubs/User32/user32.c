/*
 * Stand-in for user32 (and kernel32's GetModuleHandle) under Mono, for <dllmap> on Linux: the calls
 * of the application (ElsaNiaApp) and of linglyder, done on the X display with Xlib on a connection
 * of its own.
 * - GetForegroundWindow: the top-level window with the keyboard focus (the one under the pointer
 *   where the focus follows the pointer): for a window of this process the handle Mono's WinForms
 *   gives its form (the client window inside the top-level), for another program's 0, or its X
 *   window in linglyder, whose config maps the call to GetForegroundWindowOfAnyProgram.
 *   SetForegroundWindow raises a window's top-level and gives it the keyboard focus.
 * - GetWindowThreadProcessId, GetGUIThreadInfo, GetClassName: a top-level window stands for its
 *   thread; the focused window in it; the class of the window's (or its top-level's) WM_CLASS.
 * - RegisterHotKey/UnregisterHotKey: grab the key on the root window; a press is posted to the
 *   window as WM_HOTKEY, in the client message that Mono's X11 driver takes as a posted message.
 * - The low-level keyboard hook (SetWindowsHookEx WH_KEYBOARD_LL, CallNextHookEx,
 *   UnhookWindowsHookEx): the display's key presses and releases in any program (XInput2 raw
 *   events) are turned into virtual keys and passed to the hooks, newest first, with
 *   WM_KEYDOWN/WM_KEYUP and a KBDLLHOOKSTRUCT, one at a time, on threads of the stand-in's own.
 *   keybd_event passes a synthesized key straight to them on the calling thread. GetAsyncKeyState
 *   follows both.
 * - GetKeyboardLayout and VkKeyScanEx: the Norwegian layout's letters, digits and the punctuation
 *   that ends words.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <string.h>
#include <dlfcn.h>
#include <poll.h>
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XInput2.h>
#include <X11/extensions/XRes.h>

typedef int (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);
typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct {
    int32_t cbSize;
    uint32_t flags;
    void *hwndActive, *hwndFocus, *hwndCapture, *hwndMenuOwner, *hwndMoveSize, *hwndCaret;
    int32_t rcCaret[4];
} GUITHREADINFO;

#define WH_KEYBOARD_LL 13
#define WM_HOTKEY 0x0312
#define MAXHOOKS 8
#define MAXHOTKEYS 32
static HOOKPROC hooks[MAXHOOKS];
static unsigned char down[256];
static uint32_t tid;

static struct { Window hwnd; int id; unsigned vk, mods, xmods; KeyCode key; } hotkeys[MAXHOTKEYS];

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static Display *dpy;
static Window root;
static int xi_opcode, listening, x_error, thread_started;
static int (*previous_handler)(Display *, XErrorEvent *);

/* Errors on this connection are noted for the call that made them; others go to Mono's handler. */
static int on_error(Display *d, XErrorEvent *e)
{
    if (d == dpy) { x_error = e->error_code; return 0; }
    return previous_handler ? previous_handler(d, e) : 0;
}

/* Called with the lock held. */
static int open_display(void)
{
    if (!dpy && (dpy = XOpenDisplay(NULL))) {
        root = DefaultRootWindow(dpy);
        previous_handler = XSetErrorHandler(on_error);
    }
    return dpy != NULL;
}

void *GetModuleHandle(const char *name) { return (void *)&hooks; }

/* ch is the UTF-16 code of the character; the answer is the virtual key in the low byte and
 * 1 for Shift in the high byte, or -1 when no key gives it. */
short VkKeyScanEx(uint16_t ch, void *hkl)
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
    if (ch && ch <= 0xFF && s) return 0x100 | (s - shifted == 9 ? '0' : '1' + (s - shifted));
    for (unsigned i = 0; i < sizeof keys / sizeof keys[0]; i++)
        if (keys[i].ch == ch) return keys[i].vk;
    return -1;
}

void *GetKeyboardLayout(uint32_t threadId) { return (void *)(intptr_t)0x04140414; /* nb-NO */ }

static const struct { unsigned vk; KeySym sym; } special_keys[] = {
    {0x08, XK_BackSpace}, {0x09, XK_Tab}, {0x0D, XK_Return}, {0x0D, XK_KP_Enter}, {0x1B, XK_Escape},
    {0x21, XK_Prior}, {0x22, XK_Next}, {0x23, XK_End}, {0x24, XK_Home}, {0x25, XK_Left},
    {0x26, XK_Up}, {0x27, XK_Right}, {0x28, XK_Down}, {0x2D, XK_Insert}, {0x2E, XK_Delete},
    {0xA0, XK_Shift_L}, {0xA1, XK_Shift_R}, {0xA2, XK_Control_L}, {0xA3, XK_Control_R},
    {0xA4, XK_Alt_L}, {0xA5, XK_Alt_R}, {0xA5, XK_ISO_Level3_Shift} };

/* The virtual key of the key whose unshifted symbol is sym, or 0. */
static unsigned vk_of(KeySym sym)
{
    if (sym >= XK_F1 && sym <= XK_F12) return 0x70 + (sym - XK_F1);
    if (sym >= XK_KP_0 && sym <= XK_KP_9) return 0x60 + (sym - XK_KP_0);
    for (unsigned i = 0; i < sizeof special_keys / sizeof special_keys[0]; i++)
        if (special_keys[i].sym == sym) return special_keys[i].vk;
    short vk = sym >= 0x20 && sym <= 0xFF ? VkKeyScanEx(sym, 0) : -1;
    return vk == -1 ? 0 : vk & 0xFF;
}

static KeySym sym_of(unsigned vk)
{
    if (vk >= 0x70 && vk <= 0x7B) return XK_F1 + (vk - 0x70);
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    for (unsigned i = 0; i < sizeof special_keys / sizeof special_keys[0]; i++)
        if (special_keys[i].vk == vk) return special_keys[i].sym;
    for (unsigned c = 0x20; c <= 0xFF; c++)
        if (VkKeyScanEx(c, 0) == (short)vk) return c;
    return NoSymbol;
}

/* The key state, then the newest hook, as Windows calls the hooks for a key. */
static void deliver(unsigned char vk, uint32_t scan, int up, uint32_t flags, uintptr_t extra)
{
    down[vk] = !up;
    if (vk >= 0xA0 && vk <= 0xA5) down[0x10 + (vk - 0xA0) / 2] = !up; /* L/R Shift, Ctrl, Alt */
    KBDLLHOOKSTRUCT k = { vk, scan, flags | (up ? 0x80 : 0), ++tid, extra };
    for (int i = MAXHOOKS - 1; i >= 0; i--)
        if (hooks[i]) { hooks[i](0, up ? 0x101 : 0x100, (intptr_t)&k); return; }
}

/* A key from the display, passed to the hooks on a thread of its own. The thread is joined to
 * Mono's runtime for the hooks' call and detached again before it ends, so that the runtime does
 * not wait for it at exit. */
struct key { unsigned char vk; uint32_t scan; int up; };

static void *deliver_key(void *k)
{
    void *(*root_domain)(void) = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    void *(*attach)(void *) = dlsym(RTLD_DEFAULT, "mono_thread_attach");
    void (*detach)(void *) = dlsym(RTLD_DEFAULT, "mono_thread_detach");
    void *thread = root_domain && attach && detach ? attach(root_domain()) : NULL;
    deliver(((struct key *)k)->vk, ((struct key *)k)->scan, ((struct key *)k)->up, 0, 0);
    if (thread) detach(thread);
    return NULL;
}

/* Posts WM_HOTKEY to the window of the hotkey whose key and modifiers were pressed. The grab that
 * the press began ends at once: as on Windows, only the press is taken, and the releases (of the
 * modifiers too) reach the window with the focus. */
static void hotkey_pressed(KeyCode key, unsigned state)
{
    pthread_mutex_lock(&lock);
    XUngrabKeyboard(dpy, CurrentTime);
    for (int i = 0; i < MAXHOTKEYS; i++) {
        if (!hotkeys[i].hwnd || hotkeys[i].key != key
            || hotkeys[i].xmods != (state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask))) continue;
        XEvent e;
        memset(&e, 0, sizeof e);
        e.xclient.type = ClientMessage;
        e.xclient.window = hotkeys[i].hwnd;
        e.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        e.xclient.format = 32;
        e.xclient.data.l[0] = hotkeys[i].hwnd;
        e.xclient.data.l[1] = WM_HOTKEY;
        e.xclient.data.l[2] = hotkeys[i].id;
        e.xclient.data.l[3] = (hotkeys[i].vk << 16) | hotkeys[i].mods;
        XSendEvent(dpy, hotkeys[i].hwnd, False, NoEventMask, &e);
        break;
    }
    XFlush(dpy);
    pthread_mutex_unlock(&lock);
}

/* Reads this connection's events: the grabbed hotkeys, and the raw key events for the hooks. */
static void *read_events(void *unused)
{
    for (;;) {
        XEvent e;
        int have = 0, up = 0;
        KeyCode key = 0;
        KeySym sym = NoSymbol;
        pthread_mutex_lock(&lock);
        if (XPending(dpy)) {
            XNextEvent(dpy, &e);
            have = 1;
            if (e.type == GenericEvent && e.xcookie.extension == xi_opcode && XGetEventData(dpy, &e.xcookie)) {
                key = ((XIRawEvent *)e.xcookie.data)->detail;
                up = e.xcookie.evtype == XI_RawKeyRelease;
                sym = XkbKeycodeToKeysym(dpy, key, 0, 0);
                XFreeEventData(dpy, &e.xcookie);
            }
        }
        pthread_mutex_unlock(&lock);
        if (!have) {
            struct pollfd p = { ConnectionNumber(dpy), POLLIN, 0 };
            poll(&p, 1, 50);
        } else if (e.type == KeyPress) {
            hotkey_pressed(e.xkey.keycode, e.xkey.state);
        } else if (sym != NoSymbol) {
            struct key k = { vk_of(sym), key - 8, up };
            pthread_t t;
            if (k.vk && pthread_create(&t, NULL, deliver_key, &k) == 0) pthread_join(t, NULL);
        }
    }
    return NULL;
}

/* Called with the lock held. */
static void start_reading(void)
{
    pthread_t t;
    if (!thread_started && pthread_create(&t, NULL, read_events, NULL) == 0) {
        pthread_detach(t);
        thread_started = 1;
    }
}

intptr_t SetWindowsHookEx(int idHook, HOOKPROC proc, void *hMod, uint32_t threadId)
{
    if (idHook != WH_KEYBOARD_LL || proc == 0) return 0;
    pthread_mutex_lock(&lock);
    int event, error, major = 2, minor = 2;
    if (!listening && open_display() && XQueryExtension(dpy, "XInputExtension", &xi_opcode, &event, &error)
        && XIQueryVersion(dpy, &major, &minor) == Success) {
        unsigned char bits[XIMaskLen(XI_LASTEVENT)] = { 0 };
        XIEventMask mask = { XIAllMasterDevices, sizeof bits, bits };
        XISetMask(bits, XI_RawKeyPress);
        XISetMask(bits, XI_RawKeyRelease);
        XISelectEvents(dpy, root, &mask, 1);
        XFlush(dpy);
        listening = 1;
        start_reading();
    }
    intptr_t h = 0;
    for (int i = 0; i < MAXHOOKS && !h; i++)
        if (!hooks[i]) { hooks[i] = proc; h = i + 1; }
    pthread_mutex_unlock(&lock);
    return h;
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
    deliver(vk, scan, (flags & 2) != 0 /* KEYEVENTF_KEYUP */, 0x10 /* LLKHF_INJECTED */, extra);
}

/* The child of the root window that holds w, or 0. Called with the lock held. */
static Window toplevel(Window w)
{
    Window r, parent, *children;
    unsigned n;
    while (w && w != root) {
        if (!XQueryTree(dpy, w, &r, &parent, &children, &n)) return 0;
        if (children) XFree(children);
        if (parent == root) return w;
        w = parent;
    }
    return 0;
}

/* The process of the client that made the window (X-Resource), or 0. */
static pid_t window_pid(Window w)
{
    XResClientIdSpec spec = { w, XRES_CLIENT_ID_PID_MASK };
    XResClientIdValue *ids = NULL;
    long n = 0;
    pid_t pid = 0;
    if (XResQueryClientIds(dpy, 1, &spec, &n, &ids) == Success) {
        for (long i = 0; i < n; i++)
            if (XResGetClientIdType(&ids[i]) == XRES_CLIENT_ID_PID) pid = XResGetClientPid(&ids[i]);
        XResClientIdsDestroy(n, ids);
    }
    return pid;
}

/* The handle the top-level window has for its program: Mono's client window for one of ours. */
static Window handle_of(Window top)
{
    Window r, parent, *children, h = top;
    unsigned n;
    if (top && window_pid(top) == getpid() && XQueryTree(dpy, top, &r, &parent, &children, &n) && children) {
        if (n) h = children[0];
        XFree(children);
    }
    return h;
}

/* The top-level window under the pointer, or 0. */
static Window pointer_window(void)
{
    Window r, child;
    int x, y, wx, wy;
    unsigned state;
    return XQueryPointer(dpy, root, &r, &child, &x, &y, &wx, &wy, &state) ? child : 0;
}

/* The window with the keyboard focus (under the pointer where the focus follows it), or 0. */
static Window focused_window(void)
{
    Window focus;
    int revert;
    XGetInputFocus(dpy, &focus, &revert);
    return focus == PointerRoot ? pointer_window() : focus == root ? 0 : focus;
}

static void *foreground_window(int any_program)
{
    Window h = 0;
    pthread_mutex_lock(&lock);
    if (open_display()) {
        Window top = toplevel(focused_window());
        h = handle_of(top);
        if (h == top && !any_program) h = 0;
    }
    pthread_mutex_unlock(&lock);
    return (void *)h;
}

/* One of this process's forms, else 0: Mono's WinForms takes no other program's window for a
 * handle (a message box's owner, say). */
void *GetForegroundWindow(void)
{
    return foreground_window(0);
}

/* Another program's top-level window too, for linglyder's document handlers (mapped in its config). */
void *GetForegroundWindowOfAnyProgram(void)
{
    return foreground_window(1);
}

int SetForegroundWindow(void *hWnd)
{
    XWindowAttributes a;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (open_display()) {
        x_error = 0;
        Window top = toplevel((Window)hWnd);
        if (top && XGetWindowAttributes(dpy, top, &a) && a.map_state == IsViewable) {
            XRaiseWindow(dpy, top);
            /* Under the pointer (a click) the focus is left to follow the pointer, as it does where no
             * window manager moves it, so that another window clicked later gets the keys. */
            XSetInputFocus(dpy, pointer_window() == top ? PointerRoot : top, RevertToPointerRoot, CurrentTime);
            XSync(dpy, False);
            ok = !x_error;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The window's top-level window stands for its thread. */
uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *processId)
{
    Window top = 0;
    pthread_mutex_lock(&lock);
    if (open_display()) {
        top = toplevel((Window)hWnd);
        if (processId) *processId = top ? window_pid(top) : 0;
    }
    pthread_mutex_unlock(&lock);
    return (uint32_t)top;
}

int GetGUIThreadInfo(uint32_t idThread, GUITHREADINFO *info)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (open_display() && idThread) {
        Window top = idThread, focus = focused_window();
        info->hwndActive = (void *)handle_of(top);
        info->hwndFocus = (void *)(focus && focus != top && toplevel(focus) == top ? focus : handle_of(top));
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The class of the window's WM_CLASS, or of its nearest ancestor that has one. */
static int class_name(Window w, char *name, int size)
{
    XClassHint hint;
    Window r, parent, *children;
    unsigned n;
    int length = 0;
    name[0] = 0;
    pthread_mutex_lock(&lock);
    while (open_display() && w && w != root && size > 0) {
        if (XGetClassHint(dpy, w, &hint)) {
            strncpy(name, hint.res_class ? hint.res_class : "", size - 1);
            name[size - 1] = 0;
            length = strlen(name);
            XFree(hint.res_name);
            XFree(hint.res_class);
            break;
        }
        if (!XQueryTree(dpy, w, &r, &parent, &children, &n)) break;
        if (children) XFree(children);
        w = parent;
    }
    pthread_mutex_unlock(&lock);
    return length;
}

int GetClassNameA(void *hWnd, char *name, int size)
{
    return class_name((Window)hWnd, name, size);
}

int GetClassNameW(void *hWnd, uint16_t *name, int size)
{
    char ansi[256];
    int length = class_name((Window)hWnd, ansi, size < 256 ? size : 256);
    for (int i = 0; i <= length && size > 0; i++) name[i] = (unsigned char)ansi[i];
    return length;
}

/* A hotkey is grabbed with and without Caps Lock and Num Lock. */
static const unsigned locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

int RegisterHotKey(void *hWnd, int id, unsigned mods, unsigned vk)
{
    unsigned xmods = (mods & 1 ? Mod1Mask : 0) | (mods & 2 ? ControlMask : 0) | (mods & 4 ? ShiftMask : 0)
        | (mods & 8 ? Mod4Mask : 0);
    int ok = 0, slot = -1;
    pthread_mutex_lock(&lock);
    KeyCode key = open_display() ? XKeysymToKeycode(dpy, sym_of(vk)) : 0;
    for (int i = 0; i < MAXHOTKEYS && key; i++) {
        if (hotkeys[i].hwnd && hotkeys[i].key == key && hotkeys[i].xmods == xmods) key = 0; /* taken */
        else if (!hotkeys[i].hwnd && slot < 0) slot = i;
    }
    if (key && slot >= 0) {
        x_error = 0;
        for (int i = 0; i < 4; i++) XGrabKey(dpy, key, xmods | locks[i], root, False, GrabModeAsync, GrabModeAsync);
        XSync(dpy, False);
        if (x_error) {
            for (int i = 0; i < 4; i++) XUngrabKey(dpy, key, xmods | locks[i], root);
            XSync(dpy, False);
        } else {
            hotkeys[slot].hwnd = (Window)hWnd;
            hotkeys[slot].id = id;
            hotkeys[slot].vk = vk;
            hotkeys[slot].mods = mods;
            hotkeys[slot].xmods = xmods;
            hotkeys[slot].key = key;
            start_reading();
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAXHOTKEYS && !ok; i++) {
        if (hotkeys[i].hwnd != (Window)hWnd || hotkeys[i].id != id) continue;
        for (int j = 0; j < 4; j++) XUngrabKey(dpy, hotkeys[i].key, hotkeys[i].xmods | locks[j], root);
        XSync(dpy, False);
        hotkeys[i].hwnd = 0;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}
