/* Stand-in for a serial adapter's modem lines, preloaded (LD_PRELOAD) into the program.
 * A pseudo-terminal has no DTR, RTS or other modem lines, so it refuses TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC with ENOTTY, and Mono's SerialPort.Open then throws. Here those four
 * succeed where the fd refuses them (TIOCMGET reads 0: no line set); every other call, and
 * every fd that has modem lines, goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
