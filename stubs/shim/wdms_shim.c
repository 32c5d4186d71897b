/* Stand-in for the parts of Windows that Mono can't give here, preloaded (LD_PRELOAD) into mono:
 * - kernel32 LoadLibrary/FreeLibrary for ComUtil.FindComsAsync (SelleLin.dll.config maps
 *   kernel32.dll to __Internal, which finds these), done with dlopen/dlclose;
 * - the modem-line ioctls (DTR/RTS) that Mono's SerialPort sends, which a pty refuses: on a
 *   pty they succeed and change nothing. Everything else goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdlib.h>
#include <sys/ioctl.h>

void *LoadLibrary(const char *name) { return name ? dlopen(name, RTLD_NOW) : NULL; }

int FreeLibrary(void *handle) { return handle ? dlclose(handle) == 0 : 0; }

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg) *(int *)arg = 0;
        return 0;
    }
    return rc;
}
