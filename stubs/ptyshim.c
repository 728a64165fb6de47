/*
 * ptyshim: an LD_PRELOAD library for running the program against the ESP8266 stand-in.
 *
 * A pseudo-terminal has no modem-control lines, so ioctl TIOCMGET and its kin fail there with
 * ENOTTY, and Mono's SerialPort.Open gives up with "Inappropriate ioctl for device". Where the
 * real call fails so, this answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC from a stored
 * value; every other call is left alone.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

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
    if (result == -1 && errno == ENOTTY && arg) {
        int *lines = (int *)arg;
        switch (request) {
        case TIOCMGET: *lines = modem_lines; return 0;
        case TIOCMSET: modem_lines = *lines; return 0;
        case TIOCMBIS: modem_lines |= *lines; return 0;
        case TIOCMBIC: modem_lines &= ~*lines; return 0;
        }
    }
    return result;
}
