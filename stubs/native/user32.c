/* Stand-in for user32's FlashWindowEx, which Mono lacks. This machine has no taskbar to flash,
 * so it tells on standard error which window would flash, how, and how often. Built as
 * libuser32.so beside the program. */
#include <stdio.h>
#include <stdint.h>

typedef struct
{
    uint32_t cbSize;
    void *hwnd;
    uint32_t dwFlags;
    uint32_t uCount;
    uint32_t dwTimeout;
} FLASHWINFO;

int FlashWindowEx(FLASHWINFO *fi)
{
    fprintf(stderr, "FlashWindowEx: window %p, flags %u, count %u\n", fi->hwnd, fi->dwFlags, fi->uCount);
    return 0;
}
