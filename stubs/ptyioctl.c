/* 基板の代役用: 疑似端末にはモデム線 (DTR/RTS) がないので、
   Mono の SerialPort.Open() が呼ぶ TIOCM* の ioctl を疑似端末上では成功させる
   LD_PRELOAD ライブラリ。それ以外の呼び出しはそのまま渡す。 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) {
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        //線はないので TIOCMGET はすべてオフと答える
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        return 0;
    }
    return r;
}
