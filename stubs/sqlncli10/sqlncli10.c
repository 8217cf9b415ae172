/* Stand-in for the SQL Server Native Client's OpenSqlFilestream (not the real library): opens the
 * file at the path that PathName() gave for read, write or read/write and returns its descriptor
 * as the handle. The error of a failed call is kept for kernel32's GetLastError (kernel32.c). */
#include <errno.h>
#include <fcntl.h>
#include <stddef.h>
#include <stddef.h>
#include <stdint.h>

__thread uint32_t sqlncli10_last_error;

static uint32_t win32_error(int e)
{
    switch (e) {
    case ENOENT: return 2;  /* ERROR_FILE_NOT_FOUND */
    case EACCES: return 5;  /* ERROR_ACCESS_DENIED */
    default: return 87;     /* ERROR_INVALID_PARAMETER */
    }
}

intptr_t OpenSqlFilestream(const uint16_t *path, uint32_t desired_access, uint32_t open_options,
                           const uint8_t *context, uint32_t context_length, int64_t allocation_size)
{
    char utf8[4096];
    size_t n = 0;
    int flags, fd;
    (void)open_options; (void)allocation_size;
    if (path == 0 || context == 0 || context_length == 0) {
        sqlncli10_last_error = 87;
        return -1;
    }
    for (; *path && n + 4 < sizeof utf8; path++) {
        uint32_t c = *path;
        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80) utf8[n++] = (char)c;
        else if (c < 0x800) { utf8[n++] = (char)(0xC0 | c >> 6); utf8[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { utf8[n++] = (char)(0xE0 | c >> 12); utf8[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); utf8[n++] = (char)(0x80 | (c & 0x3F)); }
        else { utf8[n++] = (char)(0xF0 | c >> 18); utf8[n++] = (char)(0x80 | ((c >> 12) & 0x3F)); utf8[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); utf8[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    utf8[n] = 0;
    flags = desired_access == 0 ? O_RDONLY : desired_access == 1 ? O_WRONLY | O_TRUNC : O_RDWR;
    fd = open(utf8, flags | O_CLOEXEC);
    sqlncli10_last_error = fd < 0 ? win32_error(errno) : 0;
    return fd;
}
