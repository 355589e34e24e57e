/*
 * Stand-in for user32's RegisterHotKey and UnregisterHotKey (Windows is the host program here), for
 * runs under Mono on X. App.config maps the DLL "user32" to this library; Windows ignores the map.
 * RegisterHotKey grabs the key with its modifiers on the X display's root window; a thread waits for
 * the grabbed keys and, on a press, posts WM_HOTKEY (0x0312, wParam = id) to the window the way
 * Mono's own cross-thread posts arrive: an X ClientMessage of type _SWF_PostMessageAtom carrying
 * hwnd, message, wParam and lParam. Keys: F1..F24 (VK_F1 = 0x70), letters and digits.
 * Build: gcc -shared -fPIC -o libuser32hotkey.so stubs/hotkey.c -lX11 -lpthread
 */
#include <pthread.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define MAX_KEYS 32

struct hot_key
{
    long hwnd;
    int id;
    KeyCode code;
    unsigned int mask;
};

static struct hot_key keys[MAX_KEYS];
static int key_count;
static Display *display;
static pthread_t watcher;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static unsigned int x_mask(unsigned int modifiers)
{
    return (modifiers & 1 ? Mod1Mask : 0) | (modifiers & 2 ? ControlMask : 0) |
           (modifiers & 4 ? ShiftMask : 0) | (modifiers & 8 ? Mod4Mask : 0);
}

static KeySym key_sym(unsigned int vk)
{
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + (vk - 0x70);
    if ((vk >= '0' && vk <= '9') || (vk >= 'A' && vk <= 'Z'))
        return vk + (vk >= 'A' ? 'a' - 'A' : 0);
    return NoSymbol;
}

/* The grab is made again with Caps Lock and Num Lock, so those do not hide the key. */
static void grab(KeyCode code, unsigned int mask, int on)
{
    unsigned int locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };
    Window root = DefaultRootWindow(display);
    for (int i = 0; i < 4; i++)
    {
        if (on)
            XGrabKey(display, code, mask | locks[i], root, True, GrabModeAsync, GrabModeAsync);
        else
            XUngrabKey(display, code, mask | locks[i], root);
    }
    XFlush(display);
}

static void post_hot_key(const struct hot_key *key)
{
    XEvent event;
    memset(&event, 0, sizeof event);
    event.xclient.type = ClientMessage;
    event.xclient.display = display;
    event.xclient.window = (Window)key->hwnd;
    event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = key->hwnd;
    event.xclient.data.l[1] = 0x0312;
    event.xclient.data.l[2] = key->id;
    event.xclient.data.l[3] = 0;
    XSendEvent(display, (Window)key->hwnd, False, NoEventMask, &event);
    XFlush(display);
}

static void *watch(void *unused)
{
    XEvent event;
    (void)unused;
    for (;;)
    {
        XNextEvent(display, &event);
        if (event.type != KeyPress)
            continue;
        pthread_mutex_lock(&lock);
        for (int i = 0; i < key_count; i++)
            if (keys[i].code == event.xkey.keycode && keys[i].mask == (event.xkey.state & (Mod1Mask | ControlMask | ShiftMask | Mod4Mask)))
                post_hot_key(&keys[i]);
        pthread_mutex_unlock(&lock);
    }
    return NULL;
}

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    KeySym sym = key_sym(vk);
    int result = 0;
    pthread_mutex_lock(&lock);
    if (!display)
    {
        XInitThreads();
        display = XOpenDisplay(NULL);
        if (display)
            pthread_create(&watcher, NULL, watch, NULL);
    }
    if (display && sym != NoSymbol && key_count < MAX_KEYS)
    {
        struct hot_key *key = &keys[key_count++];
        key->hwnd = (long)hwnd;
        key->id = id;
        key->code = XKeysymToKeycode(display, sym);
        key->mask = x_mask(modifiers);
        grab(key->code, key->mask, 1);
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int result = 0;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < key_count; i++)
    {
        if (keys[i].hwnd != (long)hwnd || keys[i].id != id)
            continue;
        grab(keys[i].code, keys[i].mask, 0);
        keys[i] = keys[--key_count];
        result = 1;
        break;
    }
    pthread_mutex_unlock(&lock);
    return result;
}
