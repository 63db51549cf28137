/* Stand-in for a real USB-serial adapter's modem lines (DTR, RTS) on a pseudo-terminal.
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET, which a pty refuses with
 * ENOTTY, so the port never opens on the socat pty that stands in for the cable here.
 * Loaded with LD_PRELOAD, it passes every ioctl on to the real one and, only where a
 * modem-line request fails with ENOTTY, answers 0 (TIOCMGET reporting no lines set).
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
