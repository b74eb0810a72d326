/* Stand-in for the kernel32 call of OneInstance (CreateMutexA), which Mono lacks.
 * A named mutex is an exclusive lock on a file named after it in the temp folder: while another
 * process holds it, the last error (errno, which Mono keeps for Marshal.GetLastWin32Error) is
 * ERROR_ALREADY_EXISTS (183), else 0.
 * DataPart.exe.config maps Kernel32.dll to this library. */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_ALREADY_EXISTS 183

int CreateMutexA(void *attributes, int initial_owner, const char *name)
{
    char path[4096];
    const char *tmp = getenv("TMPDIR");
    int fd;
    (void)attributes;
    (void)initial_owner;
    snprintf(path, sizeof path, "%s/%s.mutex", tmp && *tmp ? tmp : "/tmp", name ? name : "");
    fd = open(path, O_RDWR | O_CREAT, 0666);
    if (fd < 0)
        return 0;
    /* The lock stays held by this process until it ends. */
    errno = flock(fd, LOCK_EX | LOCK_NB) == 0 ? 0 : ERROR_ALREADY_EXISTS;
    return fd + 1;
}
