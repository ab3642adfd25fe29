/*
 * Stand-in for the modem lines of a serial device. On this machine serial devices are socat pty
 * pairs (/dev/ttyS<N>), and a pty has no modem lines: TIOCMGET/TIOCMSET fail with ENOTTY, and
 * Mono's SerialPort.Open refuses the port. Preloaded (LD_PRELOAD), this answers those requests
 * on a pty as a null-modem cable would (DSR, CTS and CD up; setting DTR/RTS accepted) and leaves
 * every other ioctl as it is.
 */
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
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return r;
}
