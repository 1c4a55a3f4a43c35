/*
 * ptyshim.c: LD_PRELOAD shim that lets mono's System.IO.Ports.SerialPort open a pseudo-terminal.
 * Part of the CLS1 device stand-in (stubs/cls1_device.py, stubs/start-device.sh); see README.md.
 *
 * mono's SerialPort.Open (libMonoPosixHelper, serial.c) sets DTR and RTS through the modem-line
 * ioctls TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC. A pty has no modem lines, so the kernel answers
 * ENOTTY and Open throws "Inappropriate ioctl for device". This shim passes every ioctl through and,
 * only when one of those four fails, reports success instead (TIOCMGET then reads 0: no lines set).
 * The other calls SerialPort makes on a pty (TCGETS/TCSETS, tcflush, FIONREAD, TIOCOUTQ) work as is.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == 0)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg != 0)
        {
            *(int *)arg = 0;
        }
        errno = 0;
        result = 0;
    }
    return result;
}
