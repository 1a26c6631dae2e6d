/* Stand-in for Windows' user32.dll, built as libuser32.so beside the exe.
 * The keyboard is a device, so this keeps the state of the 256 keys as Windows does:
 * the high bit is set while a key is down, each press flips its low (toggled) bit,
 * and a release clears the high bit. No real keyboard is read or pressed. */
#include <string.h>

#define KEYEVENTF_KEYUP 0x0002

static unsigned char keys[256];

int GetKeyboardState(unsigned char *state)
{
    memcpy(state, keys, sizeof keys);
    return 1;
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned int extra)
{
    (void)scan; (void)extra;
    if (flags & KEYEVENTF_KEYUP)
        keys[vk] &= 0x7f;
    else
        keys[vk] = (keys[vk] ^ 1) | 0x80;
}
