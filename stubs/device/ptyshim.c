/*
 * Stand-in for the modem-control lines (RTS, DTR, CTS, DSR, DCD) of the UART the device is wired to.
 * The link to the device stand-in is a pseudo-terminal, which has no modem lines: the kernel refuses
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it, and Mono's SerialPort then fails to open the port or to
 * switch RTS. Loaded with LD_PRELOAD into the process that opens the pty, this shim answers those four
 * requests on a pty from one set of line bits it keeps itself; every other ioctl, and every ioctl on
 * anything that is not a pty, goes to the real one.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modemlines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

static int is_pty(int fd)
{
  char name[64];
  return ttyname_r(fd, name, sizeof(name)) == 0 && strncmp(name, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
  static int (*real_ioctl)(int, unsigned long, ...) = NULL;
  va_list args;
  va_start(args, request);
  void *arg = va_arg(args, void *);
  va_end(args);

  if (real_ioctl == NULL)
    real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

  if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
  {
    int *lines = (int *)arg;
    if (request == TIOCMGET)
      *lines = modemlines;
    else if (request == TIOCMSET)
      modemlines = *lines;
    else if (request == TIOCMBIS)
      modemlines |= *lines;
    else
      modemlines &= ~*lines;
    return 0;
  }
  return real_ioctl(fd, request, arg);
}
