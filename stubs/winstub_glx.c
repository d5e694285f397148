/*
 * winstub_glx.c - stand-in for the Windows entry points of the OpenGL viewer
 * (user32 GetDC/ReleaseDC/SetCapture/ReleaseCapture, gdi32 ChoosePixelFormat/
 * SetPixelFormat/SwapBuffers and the opengl32 wgl* functions) for Mono on Linux.
 *
 * The executable's .exe.config maps opengl32.dll, glu32.dll, gdi32.dll and
 * user32.dll to this library. It exports only the user32/gdi32/WGL names; the
 * gl and glu calls are not wrapped and reach the system libGL/libGLU, which are
 * linked in with --no-as-needed.
 *
 * Under Mono's X11 WinForms driver Control.Handle is the X window id of the
 * control's client window; it is used as the "DC" and as the GLX drawable.
 *
 * Build:
 *   gcc -shared -fPIC -O2 -Wall -o libwinstub_glx.so winstub_glx.c \
 *       -Wl,--no-as-needed -lGL -lGLU -lX11
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <GL/glx.h>
#include <stddef.h>

static Display *s_display;
static XErrorHandler s_previousHandler;

/* Ignore errors on our own connection (e.g. a destroyed window); pass the rest on. */
static int error_handler(Display *dpy, XErrorEvent *ev)
{
    if (dpy == s_display)
        return 0;
    return s_previousHandler != NULL ? s_previousHandler(dpy, ev) : 0;
}

/* Own X connection, opened on first use (X ids are server-wide). */
static Display *display(void)
{
    if (s_display == NULL) {
        s_display = XOpenDisplay(NULL);
        s_previousHandler = XSetErrorHandler(error_handler);
    }
    return s_display;
}

/* user32 */
void *GetDC(void *hwnd) { return hwnd; }
int ReleaseDC(void *hwnd, void *dc) { (void)hwnd; (void)dc; return 1; }
int SetCapture(void *hwnd) { (void)hwnd; return 1; }  /* X11 grabs the pointer while a button is held */
int ReleaseCapture(void) { return 1; }

/* gdi32: the window's own visual decides the format */
int ChoosePixelFormat(void *dc, const void *pfd) { (void)dc; (void)pfd; return 1; }
int SetPixelFormat(void *dc, int format, const void *pfd) { (void)dc; (void)format; (void)pfd; return 1; }

int SwapBuffers(void *dc)
{
    Display *dpy = display();
    glXSwapBuffers(dpy, (GLXDrawable)dc);
    XSync(dpy, False);  /* this is not Mono's connection */
    return 1;
}

/* opengl32 WGL */
void *wglCreateContext(void *dc)
{
    Display *dpy = display();
    XWindowAttributes attributes;
    XVisualInfo template, *info;
    GLXContext rc;
    int count;

    if (!XGetWindowAttributes(dpy, (Window)dc, &attributes))
        return NULL;
    template.visualid = XVisualIDFromVisual(attributes.visual);
    info = XGetVisualInfo(dpy, VisualIDMask, &template, &count);
    if (info == NULL)
        return NULL;
    rc = glXCreateContext(dpy, info, NULL, True);
    XFree(info);
    return rc;
}

int wglMakeCurrent(void *dc, void *rc)
{
    Display *dpy = display();
    if (rc == NULL)
        return glXMakeCurrent(dpy, None, NULL);
    return glXMakeCurrent(dpy, (GLXDrawable)dc, (GLXContext)rc);
}

int wglDeleteContext(void *rc)
{
    Display *dpy = display();
    if (glXGetCurrentContext() == (GLXContext)rc)
        glXMakeCurrent(dpy, None, NULL);
    glXDestroyContext(dpy, (GLXContext)rc);
    return 1;
}

void *wglGetCurrentDC(void) { return (void *)glXGetCurrentDrawable(); }
void *wglGetCurrentContext(void) { return glXGetCurrentContext(); }
