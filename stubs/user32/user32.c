/*
 * Stand-in for Windows' user32.dll (the window manager), which this machine lacks: the window
 * functions the project declares, answered from the X server through Xlib. An X window that has a
 * name (_NET_WM_NAME or WM_NAME: its text) stands for a Win32 window (HWND = X window id); X
 * windows without a name (a toolkit's client areas, an xterm's drawing area) are left out and
 * their children count as children of the nearest named window. The keyboard part: the low-level
 * keyboard hook (WH_KEYBOARD_LL) from the RECORD extension, keybd_event through XTest, the focus
 * (GetFocus: the focused control of this Mono process; GetForegroundWindow: X's input focus,
 * given as the form's Handle when it is a window of this process).
 * Built with gcc and mapped to "user32.dll" (and kernel32.dll's GetModuleHandle) by <dllmap> in
 * the assemblies' .config files.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t x, y; } POINT;
typedef int (*WNDENUMPROC)(intptr_t hwnd, intptr_t lparam);

#define WM_GETTEXT 0x000D
#define WM_GETTEXTLENGTH 0x000E
#define GW_HWNDNEXT 2
#define GW_CHILD 5

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* 窗口随时可能消失：忽略 X 的错误 */
static int ignore_error(Display *d, XErrorEvent *e) { (void)d; (void)e; return 0; }

static Display *display(void)
{
    if (!dpy) {
        dpy = XOpenDisplay(NULL);
        XSetErrorHandler(ignore_error);
    }
    return dpy;
}

static Window root(void) { return DefaultRootWindow(display()); }

/* 子窗口，按 Win32 的 Z 序（最上面的在前）；调用者 XFree */
static Window *children(Window w, unsigned int *n)
{
    Window r, p, *list = NULL;
    *n = 0;
    if (!XQueryTree(display(), w, &r, &p, &list, n))
        return NULL;
    for (unsigned int i = 0; i < *n / 2; i++) {
        Window t = list[i];
        list[i] = list[*n - 1 - i];
        list[*n - 1 - i] = t;
    }
    return list;
}

static int has_name(Window w)
{
    Atom net_name = XInternAtom(display(), "_NET_WM_NAME", False);
    Atom type = None;
    int format;
    unsigned long n, after;
    unsigned char *data = NULL;
    XGetWindowProperty(display(), w, net_name, 0, 0, False, AnyPropertyType, &type, &format, &n, &after, &data);
    if (data)
        XFree(data);
    if (type != None)
        return 1;
    XGetWindowProperty(display(), w, XA_WM_NAME, 0, 0, False, AnyPropertyType, &type, &format, &n, &after, &data);
    if (data)
        XFree(data);
    return type != None;
}

/* 有名字的子窗口（没名字的窗口由它的子窗口代替），Z 序最上面的在前；调用者 free */
static void add_named(Window w, Window **out, unsigned int *n, unsigned int *cap)
{
    unsigned int k;
    Window *list = children(w, &k);
    for (unsigned int i = 0; i < k; i++) {
        if (has_name(list[i])) {
            if (*n == *cap) {
                *cap = *cap ? *cap * 2 : 16;
                *out = realloc(*out, *cap * sizeof(Window));
            }
            (*out)[(*n)++] = list[i];
        } else
            add_named(list[i], out, n, cap);
    }
    if (list)
        XFree(list);
}

static Window *named_children(Window w, unsigned int *n)
{
    Window *out = NULL;
    unsigned int cap = 0;
    *n = 0;
    add_named(w, &out, n, &cap);
    return out;
}

/* 最近的有名字的祖先，没有时为 0 */
static Window named_parent(Window w)
{
    for (;;) {
        Window r, p = 0, *list = NULL;
        unsigned int n;
        if (!XQueryTree(display(), w, &r, &p, &list, &n))
            return 0;
        if (list)
            XFree(list);
        if (p == 0 || p == r)
            return 0;
        if (has_name(p))
            return p;
        w = p;
    }
}

static int get_rect(Window w, RECT *rc)
{
    XWindowAttributes a;
    Window child;
    int x, y;
    if (!XGetWindowAttributes(display(), w, &a))
        return 0;
    /* 与 Win32 一样包括边框 */
    XTranslateCoordinates(display(), w, root(), -a.border_width, -a.border_width, &x, &y, &child);
    rc->left = x;
    rc->top = y;
    rc->right = x + a.width + 2 * a.border_width;
    rc->bottom = y + a.height + 2 * a.border_width;
    return 1;
}

static int viewable(Window w)
{
    XWindowAttributes a;
    return XGetWindowAttributes(display(), w, &a) && a.map_state == IsViewable;
}

/* 窗口文字（UTF-8），没有时返回 NULL；调用者 free */
static char *window_text(Window w)
{
    Atom net_name = XInternAtom(display(), "_NET_WM_NAME", False);
    Atom utf8 = XInternAtom(display(), "UTF8_STRING", False);
    Atom type;
    int format;
    unsigned long n, after;
    unsigned char *data = NULL;
    char *text = NULL;
    if (XGetWindowProperty(display(), w, net_name, 0, 4096, False, utf8, &type, &format, &n, &after, &data) == Success && data && n > 0)
        text = strndup((char *)data, n);
    if (data)
        XFree(data);
    if (!text) {
        XTextProperty prop;
        if (XGetWMName(display(), w, &prop) && prop.value) {
            char **list = NULL;
            int count = 0;
            if (Xutf8TextPropertyToTextList(display(), &prop, &list, &count) >= Success && count > 0)
                text = strdup(list[0]);
            if (list)
                XFreeStringList(list);
            XFree(prop.value);
        }
    }
    return text;
}

/* UTF-8 → UTF-16，返回写入的字符数（不含结尾 0） */
static int utf8_to_utf16(const char *s, uint16_t *out, int max)
{
    int n = 0;
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        uint32_t c;
        if (*p < 0x80) c = *p++;
        else if ((*p & 0xE0) == 0xC0) { c = (*p++ & 0x1F) << 6; c |= (*p++ & 0x3F); }
        else if ((*p & 0xF0) == 0xE0) { c = (*p++ & 0x0F) << 12; c |= (*p++ & 0x3F) << 6; c |= (*p++ & 0x3F); }
        else { c = (*p++ & 0x07) << 18; c |= (*p++ & 0x3F) << 12; c |= (*p++ & 0x3F) << 6; c |= (*p++ & 0x3F); }
        int units = c >= 0x10000 ? 2 : 1;
        if (out && n + units > max)
            break;
        if (out) {
            if (units == 2) {
                c -= 0x10000;
                out[n] = 0xD800 + (c >> 10);
                out[n + 1] = 0xDC00 + (c & 0x3FF);
            } else
                out[n] = (uint16_t)c;
        }
        n += units;
    }
    return n;
}

int GetWindowRect(intptr_t hwnd, RECT *rc)
{
    pthread_mutex_lock(&lock);
    int ok = get_rect((Window)hwnd, rc);
    pthread_mutex_unlock(&lock);
    return ok;
}

int ClientToScreen(intptr_t hwnd, POINT *pt)
{
    Window child;
    int x, y;
    pthread_mutex_lock(&lock);
    int ok = XTranslateCoordinates(display(), (Window)hwnd, root(), pt->x, pt->y, &x, &y, &child);
    pthread_mutex_unlock(&lock);
    if (ok) {
        pt->x = x;
        pt->y = y;
    }
    return ok;
}

int PtInRect(const RECT *rc, POINT pt)
{
    return pt.x >= rc->left && pt.x < rc->right && pt.y >= rc->top && pt.y < rc->bottom;
}

/* 鼠标捕获：X 在按下鼠标时已把指针交给该窗口，这里无事可做 */
intptr_t SetCapture(intptr_t hwnd) { (void)hwnd; return 0; }
int ReleaseCapture(void) { return 1; }

intptr_t IsWindowVisible(intptr_t hwnd)
{
    pthread_mutex_lock(&lock);
    int v = viewable((Window)hwnd);
    pthread_mutex_unlock(&lock);
    return v;
}

int IsWindow(intptr_t hwnd)
{
    XWindowAttributes a;
    pthread_mutex_lock(&lock);
    int ok = hwnd != 0 && XGetWindowAttributes(display(), (Window)hwnd, &a);
    pthread_mutex_unlock(&lock);
    return ok;
}

/* w 之下、点所在的最深的可见有名字窗口；没名字的分支里找不到时看下一个兄弟窗口 */
static Window find_at(Window w, POINT pt)
{
    unsigned int n;
    Window *list = children(w, &n), found = 0;
    for (unsigned int i = 0; i < n && !found; i++) {
        RECT rc;
        if (viewable(list[i]) && get_rect(list[i], &rc) && PtInRect(&rc, pt)) {
            found = find_at(list[i], pt);
            if (!found && has_name(list[i]))
                found = list[i];
        }
    }
    if (list)
        XFree(list);
    return found;
}

intptr_t WindowFromPoint(POINT pt)
{
    pthread_mutex_lock(&lock);
    Window w = find_at(root(), pt);
    pthread_mutex_unlock(&lock);
    return (intptr_t)w;
}

static int enum_children(Window w, WNDENUMPROC proc, intptr_t lparam)
{
    unsigned int n;
    pthread_mutex_lock(&lock);
    Window *list = named_children(w, &n);
    pthread_mutex_unlock(&lock);
    int go = 1;
    for (unsigned int i = 0; i < n && go; i++) {
        go = proc((intptr_t)list[i], lparam);
        if (go)
            go = enum_children(list[i], proc, lparam);
    }
    free(list);
    return go;
}

/* 所有子孙窗口（先子后孙，同层按 Z 序） */
int EnumChildWindows(intptr_t parent, WNDENUMPROC proc, intptr_t lparam)
{
    enum_children(parent ? (Window)parent : root(), proc, lparam);
    return 1;
}

/* 顶层窗口 */
int EnumWindows(WNDENUMPROC proc, intptr_t lparam)
{
    unsigned int n;
    pthread_mutex_lock(&lock);
    Window *list = named_children(root(), &n);
    pthread_mutex_unlock(&lock);
    for (unsigned int i = 0; i < n; i++)
        if (!proc((intptr_t)list[i], lparam))
            break;
    free(list);
    return 1;
}

intptr_t GetParent(intptr_t hwnd)
{
    pthread_mutex_lock(&lock);
    Window p = named_parent((Window)hwnd);
    pthread_mutex_unlock(&lock);
    return (intptr_t)p;
}

intptr_t GetWindow(intptr_t hwnd, unsigned int cmd)
{
    unsigned int n = 0;
    Window result = 0, *list = NULL;
    pthread_mutex_lock(&lock);
    if (cmd == GW_CHILD) {
        list = named_children((Window)hwnd, &n);
        if (n > 0)
            result = list[0];
    } else if (cmd == GW_HWNDNEXT) {
        Window p = named_parent((Window)hwnd);
        list = named_children(p ? p : root(), &n);
        for (unsigned int i = 0; i + 1 < n; i++)
            if (list[i] == (Window)hwnd)
                result = list[i + 1];
    }
    free(list);
    pthread_mutex_unlock(&lock);
    return (intptr_t)result;
}

/* 窗口类名：WM_CLASS 的类部分 */
int GetClassNameW(intptr_t hwnd, uint16_t *buf, int max)
{
    XClassHint hint = { 0 };
    int n = 0;
    pthread_mutex_lock(&lock);
    if (XGetClassHint(display(), (Window)hwnd, &hint)) {
        n = utf8_to_utf16(hint.res_class ? hint.res_class : "", buf, max - 1);
        XFree(hint.res_name);
        XFree(hint.res_class);
    }
    pthread_mutex_unlock(&lock);
    if (max > 0)
        buf[n] = 0;
    return n;
}

/* 只回答取文字的两个消息 */
intptr_t SendMessageW(intptr_t hwnd, unsigned int msg, intptr_t wparam, intptr_t lparam)
{
    if (msg != WM_GETTEXT && msg != WM_GETTEXTLENGTH)
        return 0;
    pthread_mutex_lock(&lock);
    char *text = window_text((Window)hwnd);
    pthread_mutex_unlock(&lock);
    int n = 0;
    if (msg == WM_GETTEXTLENGTH)
        n = text ? utf8_to_utf16(text, NULL, 0) : 0;
    else if (wparam > 0) {
        uint16_t *buf = (uint16_t *)lparam;
        n = text ? utf8_to_utf16(text, buf, (int)wparam - 1) : 0;
        buf[n] = 0;
    }
    free(text);
    return n;
}

/* ---- 键盘：低级键盘钩子（XRecord）、模拟按键（XTest）、焦点 ---- */
#include <X11/XKBlib.h>
#include <X11/extensions/record.h>
#include <X11/extensions/XTest.h>
#include <X11/keysym.h>

#define WH_KEYBOARD_LL 13
#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101
#define WM_SYSKEYDOWN 0x0104
#define WM_SYSKEYUP 0x0105
#define KEYEVENTF_KEYUP 0x0002
#define LLKHF_UP 0x80

typedef intptr_t (*HOOKPROC)(int code, intptr_t wparam, intptr_t lparam);
typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;

/* Win32 虚拟键码与 X keysym 的对照（字母、数字、F 键另算） */
static const struct { unsigned int vk; KeySym sym; } keymap[] = {
    { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0D, XK_Return }, { 0x0D, XK_KP_Enter },
    { 0x1B, XK_Escape }, { 0x20, XK_space }, { 0x21, XK_Prior }, { 0x22, XK_Next },
    { 0x23, XK_End }, { 0x24, XK_Home }, { 0x25, XK_Left }, { 0x26, XK_Up },
    { 0x27, XK_Right }, { 0x28, XK_Down }, { 0x2D, XK_Insert }, { 0x2E, XK_Delete },
    { 0xA0, XK_Shift_L }, { 0xA1, XK_Shift_R }, { 0xA2, XK_Control_L }, { 0xA3, XK_Control_R },
    { 0xA4, XK_Alt_L }, { 0xA5, XK_Alt_R }, { 0xA4, XK_Meta_L }, { 0x10, XK_Shift_L },
    { 0x11, XK_Control_L }, { 0x12, XK_Alt_L }, { 0xBA, XK_semicolon }, { 0xBB, XK_equal },
    { 0xBC, XK_comma }, { 0xBD, XK_minus }, { 0xBE, XK_period }, { 0xBF, XK_slash },
    { 0xC0, XK_grave }, { 0xDB, XK_bracketleft }, { 0xDC, XK_backslash }, { 0xDD, XK_bracketright },
    { 0xDE, XK_apostrophe }, { 0x6A, XK_KP_Multiply }, { 0x6B, XK_KP_Add }, { 0x6D, XK_KP_Subtract },
    { 0x6E, XK_KP_Decimal }, { 0x6F, XK_KP_Divide },
};

static unsigned int vk_from_keysym(KeySym s)
{
    if (s >= XK_a && s <= XK_z) return 'A' + (s - XK_a);
    if (s >= XK_A && s <= XK_Z) return 'A' + (s - XK_A);
    if (s >= XK_0 && s <= XK_9) return '0' + (s - XK_0);
    if (s >= XK_KP_0 && s <= XK_KP_9) return 0x60 + (s - XK_KP_0);
    if (s >= XK_F1 && s <= XK_F24) return 0x70 + (s - XK_F1);
    for (unsigned int i = 0; i < sizeof keymap / sizeof keymap[0]; i++)
        if (keymap[i].sym == s) return keymap[i].vk;
    return 0;
}

static KeySym keysym_from_vk(unsigned int vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
    for (unsigned int i = 0; i < sizeof keymap / sizeof keymap[0]; i++)
        if (keymap[i].vk == vk) return keymap[i].sym;
    return NoSymbol;
}

static HOOKPROC hook;
static Display *rec_ctl, *rec_data;
static XRecordContext rec_ctx;
static pthread_t hook_thread;
static int alt_down;

static void record_event(XPointer closure, XRecordInterceptData *data)
{
    (void)closure;
    if (data->category == XRecordFromServer && data->data && hook) {
        int type = data->data[0] & 0x7F;
        KeyCode kc = data->data[1];
        if (type == KeyPress || type == KeyRelease) {
            KeySym sym = XkbKeycodeToKeysym(rec_ctl, kc, 0, 0);
            KBDLLHOOKSTRUCT kb = { vk_from_keysym(sym), kc, type == KeyRelease ? LLKHF_UP : 0, (uint32_t)data->server_time, 0 };
            if (sym == XK_Alt_L || sym == XK_Alt_R || sym == XK_Meta_L)
                alt_down = type == KeyPress;
            intptr_t msg = type == KeyPress ? (alt_down ? WM_SYSKEYDOWN : WM_KEYDOWN) : (alt_down ? WM_SYSKEYUP : WM_KEYUP);
            if (kb.vkCode)
                hook(0, msg, (intptr_t)&kb);
        }
    }
    XRecordFreeData(data);
}

static void *record_loop(void *arg)
{
    (void)arg;
    XRecordEnableContext(rec_data, rec_ctx, record_event, NULL);
    return NULL;
}

/* 只支持 WH_KEYBOARD_LL：用 XRecord 收所有按键，在自己的线程里调用 lpfn */
intptr_t SetWindowsHookExW(int id, HOOKPROC proc, intptr_t module, uint32_t thread)
{
    (void)module; (void)thread;
    if (id != WH_KEYBOARD_LL || hook)
        return 0;
    rec_ctl = XOpenDisplay(NULL);
    rec_data = XOpenDisplay(NULL);
    if (!rec_ctl || !rec_data)
        return 0;
    XRecordRange *range = XRecordAllocRange();
    range->device_events.first = KeyPress;
    range->device_events.last = KeyRelease;
    XRecordClientSpec clients = XRecordAllClients;
    rec_ctx = XRecordCreateContext(rec_ctl, 0, &clients, 1, &range, 1);
    XFree(range);
    XSync(rec_ctl, False);
    hook = proc;
    pthread_create(&hook_thread, NULL, record_loop, NULL);
    return 1;
}

int UnhookWindowsHookEx(intptr_t h)
{
    if (h != 1 || !hook)
        return 0;
    XRecordDisableContext(rec_ctl, rec_ctx);
    XSync(rec_ctl, False);
    pthread_join(hook_thread, NULL);
    XRecordFreeContext(rec_ctl, rec_ctx);
    XCloseDisplay(rec_data);
    XCloseDisplay(rec_ctl);
    hook = NULL;
    return 1;
}

intptr_t CallNextHookEx(intptr_t h, int code, intptr_t wparam, intptr_t lparam)
{
    (void)h; (void)code; (void)wparam; (void)lparam;
    return 0;
}

/* kernel32：本程序的模块句柄（钩子不需要它） */
intptr_t GetModuleHandleW(const uint16_t *name) { (void)name; return 1; }

/* 模拟按键：发给当前有焦点的窗口 */
void keybd_event(unsigned char vk, unsigned char scan, uint32_t flags, uintptr_t extra)
{
    (void)scan; (void)extra;
    pthread_mutex_lock(&lock);
    KeySym sym = keysym_from_vk(vk);
    KeyCode kc = sym == NoSymbol ? 0 : XKeysymToKeycode(display(), sym);
    if (kc) {
        XTestFakeKeyEvent(display(), kc, !(flags & KEYEVENTF_KEYUP), CurrentTime);
        XFlush(display());
    }
    pthread_mutex_unlock(&lock);
}

/* 窗口所在的顶层窗口（根窗口的子窗口） */
static Window toplevel(Window w)
{
    Window r, p, *list;
    unsigned int n;
    while (XQueryTree(display(), w, &r, &p, &list, &n)) {
        if (list) XFree(list);
        if (p == r || p == None) break;
        w = p;
    }
    return w;
}

/* Mono 的嵌入 API（在 Mono 进程里时有）：System.Windows.Forms 的类 */
static void *swf_class(const char *name)
{
    void *(*image_loaded)(const char *) = dlsym(RTLD_DEFAULT, "mono_image_loaded");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *image = image_loaded && class_from_name ? image_loaded("System.Windows.Forms") : NULL;
    return image ? class_from_name(image, "System.Windows.Forms", name) : NULL;
}

/* 本程序里有键盘焦点的控件（别的程序有焦点或没有控件有焦点时 0）。Mono 不把 X 的焦点移到子控件上，
 * 而把有焦点的控件句柄放在 XplatUIX11 的静态字段 FocusWindow 里（别的程序拿走焦点后也不清掉）：
 * 读出它，X 的焦点在别的顶层窗口时算 0 */
intptr_t GetFocus(void)
{
    void *(*field_from_name)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_get_field_from_name");
    void *(*domain_get)(void) = dlsym(RTLD_DEFAULT, "mono_domain_get");
    void *(*class_vtable)(void *, void *) = dlsym(RTLD_DEFAULT, "mono_class_vtable");
    void (*static_get_value)(void *, void *, void *) = dlsym(RTLD_DEFAULT, "mono_field_static_get_value");
    void *klass = swf_class("XplatUIX11");
    void *field = klass && field_from_name ? field_from_name(klass, "FocusWindow") : NULL;
    void *vtable = field && domain_get && class_vtable ? class_vtable(domain_get(), klass) : NULL;
    intptr_t focus = 0;
    if (vtable && static_get_value)
        static_get_value(vtable, field, &focus);
    if (focus) {
        Window x;
        int revert;
        pthread_mutex_lock(&lock);
        XGetInputFocus(display(), &x, &revert);
        if (x > 1 && toplevel(x) != toplevel((Window)focus))
            focus = 0;
        pthread_mutex_unlock(&lock);
    }
    return focus;
}

/* 有 X 输入焦点的窗口（任何程序的）；焦点在根窗口时同 Windows 没有前台窗口，答 0。
 * 是本程序的窗体时答它的 Handle：Mono 的窗体在 X 里是外框窗口加客户区子窗口，Handle 是后者，
 * 由 Hwnd.GetHandleFromWindow 换算 */
intptr_t GetForegroundWindow(void)
{
    Window w;
    int revert;
    pthread_mutex_lock(&lock);
    XGetInputFocus(display(), &w, &revert);
    pthread_mutex_unlock(&lock);
    if (w <= 1 || w == root())
        return 0;
    void *(*method_from_name)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*runtime_invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *(*object_unbox)(void *) = dlsym(RTLD_DEFAULT, "mono_object_unbox");
    void *klass = swf_class("Hwnd");
    void *method = klass && method_from_name ? method_from_name(klass, "GetHandleFromWindow", 1) : NULL;
    if (method && runtime_invoke && object_unbox) {
        intptr_t window = (intptr_t)w;
        void *args[] = { &window }, *exc = NULL;
        void *handle = runtime_invoke(method, NULL, args, &exc);
        if (handle && !exc && *(intptr_t *)object_unbox(handle))
            return *(intptr_t *)object_unbox(handle);
    }
    return (intptr_t)w;
}

int SetForegroundWindow(intptr_t hwnd)
{
    pthread_mutex_lock(&lock);
    XRaiseWindow(display(), (Window)hwnd);
    XSetInputFocus(display(), (Window)hwnd, RevertToParent, CurrentTime);
    XFlush(display());
    pthread_mutex_unlock(&lock);
    return 1;
}
