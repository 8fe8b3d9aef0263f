/* Stand-in for a serial adapter's modem lines, loaded with LD_PRELOAD. Mono's SerialPort sets
 * DTR and RTS when it opens a port, ioctls that a pseudo-terminal refuses ("Inappropriate ioctl
 * for device"). Where the real ioctl refuses TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, this
 * answers from its own copy of the lines, as an adapter would; nothing else changes.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)) {
        int *bits = arg;
        switch (request) {
        case TIOCMGET: *bits = lines; return 0;
        case TIOCMSET: lines = *bits; return 0;
        case TIOCMBIS: lines |= *bits; return 0;
        case TIOCMBIC: lines &= ~*bits; return 0;
        }
    }
    return r;
}
