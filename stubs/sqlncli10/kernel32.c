/* Stand-in for kernel32's GetLastError (not the real library): the error of the last failed call
 * of the OpenSqlFilestream stand-in on this thread (sqlncli10.c). */
#include <stdint.h>

extern __thread uint32_t sqlncli10_last_error;

uint32_t GetLastError(void)
{
    return sqlncli10_last_error;
}
