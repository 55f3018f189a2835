/* Stand-in for a real RS232 port's modem lines: LD_PRELOAD shim so Mono's SerialPort can open a socat pty (no hardware here). */
/* A pty has no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there with ENOTTY and Mono's
 * SerialPort.Open() gives up. This library tries the real ioctl first; if it fails for one of these four
 * requests, it answers with success from a small simulated line state (DTR, RTS, CTS, DSR, CD on).
 * Every other request goes straight to the real ioctl. Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || arg == NULL)
        return rc;

    saved = errno;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: lines = *(int *)arg; break;
    case TIOCMBIS: lines |= *(int *)arg; break;
    case TIOCMBIC: lines &= ~*(int *)arg; break;
    default: errno = saved; return rc;
    }
    errno = 0;
    return 0;
}
