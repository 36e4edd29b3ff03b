/*
 * Stand-in for the parts of Windows' user32.dll and gdi32.dll that SnapShot calls, for Mono on
 * X11. It is not Windows: it exports only the functions the program imports and does their work
 * on the X display:
 *   RegisterHotKey / UnregisterHotKey  grab a key on the root window and post WM_HOTKEY to the
 *                                      hotkey window when it is pressed;
 *   GetForegroundWindow, GetWindowDC, ReleaseDC, GetWindowRect;
 *   CreateCompatibleDC, CreateCompatibleBitmap, SelectObject, BitBlt, DeleteDC, DeleteObject,
 *   where a bitmap is a libgdiplus bitmap, which is what Image.FromHbitmap takes on Mono.
 * SnapShot.exe.config maps user32.dll and gdi32.dll to this library; stubs/build.sh builds it.
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* libgdiplus, already loaded by System.Drawing */
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
extern int GdipBitmapLockBits(void *bitmap, const int *rect, unsigned int flags, int format, void *data);
extern int GdipBitmapUnlockBits(void *bitmap, void *data);
extern int GdipDisposeImage(void *image);

#define WM_HOTKEY 0x0312
#define PIXELFORMAT_32BPP_RGB 0x22009
#define IMAGE_LOCK_MODE_WRITE 2
#define MAX_HOTKEYS 256

typedef struct {
	Window window;  /* set for a window DC, 0 for a memory DC */
	void *selected; /* the bitmap selected into a memory DC */
} DC;

typedef struct {
	Window hwnd;
	int id;
	KeyCode code;
	unsigned int mods;
	long lParam;    /* as WM_HOTKEY carries it: the modifier flags, and the key in the high word */
} HotKey;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static HotKey hotkeys[MAX_HOTKEYS];
static int hotkeyCount;
static int listening;
static int xerror;

/* NumLock and CapsLock must not stop a hotkey, so every grab is made with and without them. */
static const unsigned int lockVariants[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static int catchError(Display *d, XErrorEvent *e)
{
	(void)d; (void)e;
	xerror = 1;
	return 0;
}

/* Called with the lock held. */
static Display *display(void)
{
	if (!dpy)
		dpy = XOpenDisplay(NULL);
	return dpy;
}

static KeySym keySymOf(unsigned int vk)
{
	if (vk >= 0x41 && vk <= 0x5A) return XK_a + (vk - 0x41);
	if (vk >= 0x30 && vk <= 0x39) return XK_0 + (vk - 0x30);
	if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
	if (vk == 0x2C) return XK_Print;
	return NoSymbol;
}

static unsigned int modsOf(unsigned int fsModifiers)
{
	unsigned int mods = 0;
	if (fsModifiers & 1) mods |= Mod1Mask;
	if (fsModifiers & 2) mods |= ControlMask;
	if (fsModifiers & 4) mods |= ShiftMask;
	if (fsModifiers & 8) mods |= Mod4Mask;
	return mods;
}

static void ungrab(KeyCode code, unsigned int mods)
{
	for (int i = 0; i < 4; i++)
		XUngrabKey(dpy, code, mods | lockVariants[i], DefaultRootWindow(dpy));
}

/* Posts WM_HOTKEY the way Mono's X11 driver takes a posted message. Called with the lock held. */
static void postHotKey(const HotKey *hk)
{
	XEvent msg;
	memset(&msg, 0, sizeof msg);
	msg.xclient.type = ClientMessage;
	msg.xclient.window = hk->hwnd;
	msg.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
	msg.xclient.format = 32;
	msg.xclient.data.l[0] = (long)hk->hwnd;
	msg.xclient.data.l[1] = WM_HOTKEY;
	msg.xclient.data.l[2] = hk->id;
	msg.xclient.data.l[3] = hk->lParam;
	XSendEvent(dpy, hk->hwnd, False, 0, &msg);
	XFlush(dpy);
}

static void *listenForHotKeys(void *unused)
{
	(void)unused;
	for (;;) {
		pthread_mutex_lock(&lock);
		while (XPending(dpy)) {
			XEvent ev;
			XNextEvent(dpy, &ev);
			if (ev.type != KeyPress)
				continue;
			unsigned int state = ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask);
			for (int i = 0; i < hotkeyCount; i++)
				if (hotkeys[i].code == ev.xkey.keycode && hotkeys[i].mods == state)
					postHotKey(&hotkeys[i]);
		}
		int fd = ConnectionNumber(dpy);
		pthread_mutex_unlock(&lock);

		struct pollfd p = { fd, POLLIN, 0 };
		poll(&p, 1, 200);
	}
	return NULL;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
	int ok = 0;
	pthread_mutex_lock(&lock);
	KeySym sym = keySymOf(vk);
	if (display() && sym != NoSymbol && hotkeyCount < MAX_HOTKEYS) {
		KeyCode code = XKeysymToKeycode(dpy, sym);
		unsigned int mods = modsOf(fsModifiers);
		int taken = (code == 0);
		for (int i = 0; i < hotkeyCount && !taken; i++)
			taken = (hotkeys[i].code == code && hotkeys[i].mods == mods);

		if (!taken) {
			/* A key another client has grabbed gives BadAccess, which is how a taken hotkey shows. */
			XSync(dpy, False);
			xerror = 0;
			int (*previous)(Display *, XErrorEvent *) = XSetErrorHandler(catchError);
			for (int i = 0; i < 4; i++)
				XGrabKey(dpy, code, mods | lockVariants[i], DefaultRootWindow(dpy), True, GrabModeAsync, GrabModeAsync);
			XSync(dpy, False);
			XSetErrorHandler(previous);

			if (xerror) {
				ungrab(code, mods);
				XSync(dpy, False);
			} else {
				HotKey hk = { (Window)(uintptr_t)hWnd, id, code, mods, (long)((vk << 16) | fsModifiers) };
				hotkeys[hotkeyCount++] = hk;
				ok = 1;
				if (!listening) {
					pthread_t thread;
					listening = (pthread_create(&thread, NULL, listenForHotKeys, NULL) == 0);
				}
			}
		}
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
	int ok = 0;
	pthread_mutex_lock(&lock);
	for (int i = 0; i < hotkeyCount; i++) {
		if (hotkeys[i].hwnd == (Window)(uintptr_t)hWnd && hotkeys[i].id == id) {
			ungrab(hotkeys[i].code, hotkeys[i].mods);
			XFlush(dpy);
			hotkeys[i] = hotkeys[--hotkeyCount];
			ok = 1;
			break;
		}
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

/* The window with the input focus, or the root window when none has it. */
void *GetForegroundWindow(void)
{
	Window focus = None;
	int revert;
	pthread_mutex_lock(&lock);
	if (display()) {
		XGetInputFocus(dpy, &focus, &revert);
		if (focus == None || focus == PointerRoot)
			focus = DefaultRootWindow(dpy);
	}
	pthread_mutex_unlock(&lock);
	return (void *)(uintptr_t)focus;
}

void *GetWindowDC(void *hWnd)
{
	DC *dc = calloc(1, sizeof(DC));
	dc->window = (Window)(uintptr_t)hWnd;
	return dc;
}

int ReleaseDC(void *hWnd, void *hDC)
{
	(void)hWnd;
	free(hDC);
	return 1;
}

typedef struct { int left, top, right, bottom; } RECT;

/* The window's rectangle on the screen. */
intptr_t GetWindowRect(void *hWnd, RECT *rect)
{
	XWindowAttributes attr;
	Window child;
	int x = 0, y = 0, ok = 0;
	pthread_mutex_lock(&lock);
	if (display() && XGetWindowAttributes(dpy, (Window)(uintptr_t)hWnd, &attr)) {
		XTranslateCoordinates(dpy, (Window)(uintptr_t)hWnd, DefaultRootWindow(dpy), 0, 0, &x, &y, &child);
		rect->left = x;
		rect->top = y;
		rect->right = x + attr.width;
		rect->bottom = y + attr.height;
		ok = 1;
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

void *CreateCompatibleDC(void *hDC)
{
	(void)hDC;
	return calloc(1, sizeof(DC));
}

void *CreateCompatibleBitmap(void *hDC, int width, int height)
{
	void *bitmap = NULL;
	(void)hDC;
	if (width > 0 && height > 0)
		GdipCreateBitmapFromScan0(width, height, 0, PIXELFORMAT_32BPP_RGB, NULL, &bitmap);
	return bitmap;
}

void *SelectObject(void *hDC, void *hObject)
{
	DC *dc = hDC;
	void *previous = dc->selected;
	dc->selected = hObject;
	return previous;
}

/*
 * Copies what the screen shows of the source window into the bitmap selected into the memory DC.
 * Parts of the window outside the screen stay black. The raster operation is always a copy.
 */
int BitBlt(void *hDest, int x, int y, int width, int height, void *hSrc, int sx, int sy, int rop)
{
	DC *dest = hDest, *src = hSrc;
	int ok = 0;
	(void)rop;
	if (!dest->selected || !src->window || width <= 0 || height <= 0)
		return 0;

	pthread_mutex_lock(&lock);
	if (display()) {
		Window root = DefaultRootWindow(dpy), child;
		int rx, ry;
		XTranslateCoordinates(dpy, src->window, root, sx, sy, &rx, &ry, &child);

		/* Clip the window's rectangle to the screen. */
		int left = rx < 0 ? 0 : rx, top = ry < 0 ? 0 : ry;
		int right = rx + width, bottom = ry + height;
		if (right > DisplayWidth(dpy, DefaultScreen(dpy))) right = DisplayWidth(dpy, DefaultScreen(dpy));
		if (bottom > DisplayHeight(dpy, DefaultScreen(dpy))) bottom = DisplayHeight(dpy, DefaultScreen(dpy));

		XImage *image = NULL;
		if (right > left && bottom > top) {
			xerror = 0;
			int (*previous)(Display *, XErrorEvent *) = XSetErrorHandler(catchError);
			image = XGetImage(dpy, root, left, top, right - left, bottom - top, AllPlanes, ZPixmap);
			XSync(dpy, False);
			XSetErrorHandler(previous);
		}

		/* libgdiplus writes more than the public BitmapData, so it gets a larger buffer. */
		union { struct { unsigned int width, height; int stride, format; unsigned char *scan0; } d; char room[256]; } data;
		int rect[4] = { x, y, width, height };
		if (image && GdipBitmapLockBits(dest->selected, rect, IMAGE_LOCK_MODE_WRITE, PIXELFORMAT_32BPP_RGB, &data) == 0) {
			for (int row = 0; row < height; row++) {
				uint32_t *line = (uint32_t *)(data.d.scan0 + row * data.d.stride);
				for (int col = 0; col < width; col++) {
					int ix = rx + col - left, iy = ry + row - top;
					uint32_t pixel = 0;
					/* A 24-bit TrueColor screen gives 0x00RRGGBB, the layout of 32bpp RGB. */
					if (ix >= 0 && iy >= 0 && ix < image->width && iy < image->height)
						pixel = (uint32_t)XGetPixel(image, ix, iy) & 0xFFFFFF;
					line[col] = 0xFF000000 | pixel;
				}
			}
			GdipBitmapUnlockBits(dest->selected, &data);
			ok = 1;
		}
		if (image)
			XDestroyImage(image);
	}
	pthread_mutex_unlock(&lock);
	return ok;
}

int DeleteDC(void *hDC)
{
	free(hDC);
	return 1;
}

int DeleteObject(void *hObject)
{
	return hObject && GdipDisposeImage(hObject) == 0;
}
