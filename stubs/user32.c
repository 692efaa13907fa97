/* Stand-in for Windows' user32.dll under Mono, built into libuser32.so: the two calls Form1
 * declares, done on X11. FindWindow finds the first window, from the root down, whose
 * _NET_WM_NAME (the title Mono gives it) is the title asked for; PostMessage with WM_CLOSE
 * asks that window to close with WM_DELETE_WINDOW, which Mono turns into WM_CLOSE. Other
 * messages are not sent. */
#include <string.h>
#include <X11/Xlib.h>

#define WM_CLOSE 0x10

static Display *display(void)
{
    static Display *d;

    if (!d)
        d = XOpenDisplay(NULL);
    return d;
}

static Window find(Display *d, Window w, Atom name, Atom utf8, const char *title)
{
    Atom type;
    int format;
    unsigned long n, after;
    unsigned char *value = NULL;
    Window root, parent, *children = NULL, found = 0;
    unsigned int count, i;

    if (XGetWindowProperty(d, w, name, 0, 256, False, utf8, &type, &format, &n, &after, &value) == Success && value) {
        found = strcmp((char *)value, title) == 0 ? w : 0;
        XFree(value);
        if (found)
            return found;
    }
    if (XQueryTree(d, w, &root, &parent, &children, &count)) {
        for (i = 0; i < count && !found; i++)
            found = find(d, children[i], name, utf8, title);
        if (children)
            XFree(children);
    }
    return found;
}

Window FindWindow(const char *className, const char *title)
{
    Display *d = display();

    (void)className;
    if (!d || !title)
        return 0;
    return find(d, DefaultRootWindow(d), XInternAtom(d, "_NET_WM_NAME", False),
                XInternAtom(d, "UTF8_STRING", False), title);
}

int PostMessage(Window w, int msg, void *wParam, void *lParam)
{
    Display *d = display();
    XEvent e;

    (void)wParam;
    (void)lParam;
    if (!d || !w || msg != WM_CLOSE)
        return 0;
    memset(&e, 0, sizeof e);
    e.xclient.type = ClientMessage;
    e.xclient.window = w;
    e.xclient.message_type = XInternAtom(d, "WM_PROTOCOLS", False);
    e.xclient.format = 32;
    e.xclient.data.l[0] = XInternAtom(d, "WM_DELETE_WINDOW", False);
    e.xclient.data.l[1] = CurrentTime;
    XSendEvent(d, w, False, NoEventMask, &e);
    XFlush(d);
    return 1;
}
