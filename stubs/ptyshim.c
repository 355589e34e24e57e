/*
 * Stand-in helper for runs against the serial device stand-in (serial_devices.py): an LD_PRELOAD
 * library. Mono's SerialPort sets and reads the modem lines (DTR, RTS, ...) with ioctl, which a
 * pseudo terminal refuses with ENOTTY; this answers those four requests with success instead, so
 * SerialPort.Open works on the stand-in's pseudo terminals. DiscardOutBuffer's tcflush(TCOFLUSH) on a
 * pseudo terminal would throw away a request the stand-in has not read yet, where a real port has
 * already put it on the wire: there it does nothing. Every other call goes to the real function.
 * Build: gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}

int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);
    char *name;

    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    name = ttyname(fd);
    if (queue == TCOFLUSH && name && strncmp(name, "/dev/pts/", 9) == 0)
        return 0;
    return real_tcflush(fd, queue);
}
