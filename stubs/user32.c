/*
 * Stand-in for the few user32.dll functions findye2 imports, for X11 (Mono on Linux, Xvfb).
 * It is not user32: Windows keeps its own. Mono finds it as libuser32.so beside findye2.exe.
 *
 * RegisterHotKey grabs the key on the root window and, on each press, posts WM_HOTKEY to the
 * registering window through Mono's "_SWF_PostMessageAtom" client message.
 * SetCursorPos moves the pointer; mouse_event presses and releases the left button (XTest).
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <pthread.h>
#include <unistd.h>

#define WM_HOTKEY 0x0312
#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define MAX_HOTKEYS 32

typedef struct { long hwnd; int id; unsigned vk; KeyCode code; } hotkey;

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static hotkey keys[MAX_HOTKEYS];
static int nkeys;

/* Virtual-key code to keysym, for the keys findye2 registers. */
static KeySym keysym_of(unsigned vk)
{
	switch (vk) {
	case 0x21: return XK_Prior;
	case 0x22: return XK_Next;
	case 0x23: return XK_End;
	case 0x24: return XK_Home;
	case 0x2D: return XK_Insert;
	}
	return NoSymbol;
}

static void post_hotkey(const hotkey *k)
{
	XEvent ev = { 0 };
	ev.xclient.type = ClientMessage;
	ev.xclient.window = (Window)k->hwnd;
	ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
	ev.xclient.format = 32;
	ev.xclient.data.l[0] = k->hwnd;
	ev.xclient.data.l[1] = WM_HOTKEY;
	ev.xclient.data.l[2] = k->id;
	ev.xclient.data.l[3] = (long)(k->vk << 16);
	XSendEvent(dpy, (Window)k->hwnd, False, NoEventMask, &ev);
	XFlush(dpy);
}

static void *read_keys(void *unused)
{
	for (;;) {
		pthread_mutex_lock(&lock);
		while (XPending(dpy)) {
			XEvent ev;
			XNextEvent(dpy, &ev);
			if (ev.type != KeyPress) continue;
			for (int i = 0; i < nkeys; i++)
				if (keys[i].code == ev.xkey.keycode)
					post_hotkey(&keys[i]);
		}
		pthread_mutex_unlock(&lock);
		usleep(10000);
	}
	return unused;
}

/* Opens the display and starts the key reader once; called with the lock held. */
static int open_display(void)
{
	pthread_t reader;
	if (dpy) return 1;
	if (!(dpy = XOpenDisplay(NULL))) return 0;
	return pthread_create(&reader, NULL, read_keys, NULL) == 0;
}

/* Keys without modifiers only, as findye2 registers them; a key already registered fails. */
int RegisterHotKey(void *hwnd, int id, unsigned mods, unsigned vk)
{
	int ok = 0;
	pthread_mutex_lock(&lock);
	KeySym sym = keysym_of(vk);
	if (mods == 0 && sym != NoSymbol && nkeys < MAX_HOTKEYS && open_display()) {
		hotkey k = { (long)hwnd, id, vk, XKeysymToKeycode(dpy, sym) };
		ok = 1;
		for (int i = 0; i < nkeys; i++)
			if (keys[i].code == k.code) ok = 0;
		if (ok) {
			keys[nkeys++] = k;
			XGrabKey(dpy, k.code, 0, DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
			XSync(dpy, False);
		}
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

int UnregisterHotKey(void *hwnd, int id)
{
	int ok = 0;
	pthread_mutex_lock(&lock);
	for (int i = 0; i < nkeys; i++) {
		if (keys[i].hwnd != (long)hwnd || keys[i].id != id) continue;
		XUngrabKey(dpy, keys[i].code, 0, DefaultRootWindow(dpy));
		XSync(dpy, False);
		keys[i] = keys[--nkeys];
		ok = 1;
		break;
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

int SetCursorPos(int x, int y)
{
	pthread_mutex_lock(&lock);
	int ok = open_display();
	if (ok) {
		XWarpPointer(dpy, None, DefaultRootWindow(dpy), 0, 0, 0, 0, x, y);
		XSync(dpy, False);
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

void mouse_event(unsigned flags, unsigned dx, unsigned dy, unsigned data, void *extra)
{
	pthread_mutex_lock(&lock);
	if (open_display()) {
		if (flags & MOUSEEVENTF_LEFTDOWN) XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
		if (flags & MOUSEEVENTF_LEFTUP) XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
		XSync(dpy, False);
	}
	pthread_mutex_unlock(&lock);
}
