/*
 * Stand-in helper for runs against the serial device stand-in (serial_devices.py): an LD_PRELOAD
 * library. Mono's SerialPort sets and reads the modem lines (DTR, RTS, ...) with ioctl, which a
 * pseudo terminal refuses with ENOTTY; this answers those four requests with success instead, so
 * SerialPort.Open works on the stand-in's pseudo terminals. DiscardOutBuffer's tcflush(TCOFLUSH) on a
 * pseudo terminal would throw away a request the stand-in has not read yet, where a real port has
 * already put it on the wire: there it does nothing. A pseudo terminal also drops the parity and
 * stop bit settings that tcsetattr asks for, and glibc then fails tcsetattr with EINVAL: they are
 * kept here instead, and tcgetattr reports them as set, as a real port would. Every other call goes to the real
 * function.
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

static int is_pty(int fd)
{
    char *name = ttyname(fd);
    return name && strncmp(name, "/dev/pts/", 9) == 0;
}

#define LINE_BITS (PARENB | PARODD | CSTOPB | CSIZE)
static tcflag_t line_settings[1024];
static char line_settings_kept[1024];

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    if (fd >= 0 && fd < 1024 && settings && is_pty(fd))
    {
        struct termios applied = *settings;
        line_settings[fd] = settings->c_cflag & LINE_BITS;
        line_settings_kept[fd] = 1;
        applied.c_cflag = (applied.c_cflag & ~LINE_BITS) | CS8;
        return real_tcsetattr(fd, actions, &applied);
    }
    return real_tcsetattr(fd, actions, settings);
}

int tcgetattr(int fd, struct termios *settings)
{
    static int (*real_tcgetattr)(int, struct termios *);
    int result;

    if (!real_tcgetattr)
        real_tcgetattr = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    result = real_tcgetattr(fd, settings);
    if (result == 0 && fd >= 0 && fd < 1024 && line_settings_kept[fd] && is_pty(fd))
        settings->c_cflag = (settings->c_cflag & ~LINE_BITS) | line_settings[fd];
    return result;
}

int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);

    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    if (queue == TCOFLUSH && is_pty(fd))
        return 0;
    return real_tcflush(fd, queue);
}
