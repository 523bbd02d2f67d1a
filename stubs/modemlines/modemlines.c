/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR ...) of a USB-UART.
 *
 * Here a pseudo-terminal stands in for the UART cable, and a pseudo-terminal has no modem-control lines:
 * the ioctls TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC fail on it ("Inappropriate ioctl for device"), which
 * makes Mono's SerialPort.Open() and its DTR/RTS setters fail. Preloaded (LD_PRELOAD), this library lets
 * those four ioctls succeed where the device refuses them, keeping the line states in memory; every other
 * call goes to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -o libmodemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;

    switch (request) {
    case TIOCMGET:
        *(int *)arg = lines;
        return 0;
    case TIOCMSET:
        lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        lines &= ~*(int *)arg;
        return 0;
    default:
        return result;
    }
}
