/*
 * Stand-in for a real serial device's modem lines, loaded with LD_PRELOAD.
 * Mono's SerialPort.Open sets DTR/RTS with modem-line ioctls that a pty refuses
 * ("Inappropriate ioctl for device"). This wraps ioctl: when one of the four modem-line
 * requests fails, it answers success with all lines off; every other call passes on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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
	if (r == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET && arg)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
