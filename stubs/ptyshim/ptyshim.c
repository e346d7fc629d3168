/*
 * Stand-in for a serial device's modem lines, for runs and tests without serial hardware.
 * A pty (e.g. one end of a socat pty pair) has no modem lines, so the modem-line ioctls fail
 * on it with ENOTTY and Mono's System.IO.Ports.SerialPort cannot open it (it sets DTR).
 * Loaded with LD_PRELOAD, this answers those ioctls on a pty only: the lines read low and
 * setting them succeeds. Every other call, and every call on a real serial port, is passed on
 * unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyshim/libptyshim.so mono AlraDex.exe comterminal
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
	struct stat st;
	/* Unix98 pty slaves have majors 136..143 (/dev/pts/N). */
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int ret, saved;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	ret = real_ioctl(fd, request, arg);
	if (ret != -1)
		return ret;
	saved = errno;
	if ((saved == ENOTTY || saved == EINVAL) && is_pty(fd)) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	errno = saved;
	return ret;
}
