/* Stand-in for Windows' winmm.dll, built as libwinmm.so beside the exe.
 * It keeps each MCI alias with its file and its mode and answers the command strings
 * that the program sends: open (a missing file is refused with the MCI error), play,
 * pause, stop, close, status <alias> mode, and the window commands put and window.
 * No sound or picture comes out of it: this machine has no sound or video device. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define MCIERR_UNRECOGNIZED_KEYWORD 259
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_OUT_OF_MEMORY 264
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_DUPLICATE_ALIAS 289
#define MAX_DEVICES 64

static struct { char alias[128]; char file[1024]; const char *mode; } devices[MAX_DEVICES];

static int find(const char *alias)
{
    for (int i = 0; i < MAX_DEVICES; i++)
        if (devices[i].mode && strcasecmp(devices[i].alias, alias) == 0) return i;
    return -1;
}

static int open_device(const char *p)
{
    char file[1024] = "", alias[128] = "";
    const char *end;
    if (*p == '"') {
        end = strchr(p + 1, '"');
        if (!end || end - p - 1 >= (int)sizeof file) return MCIERR_UNRECOGNIZED_COMMAND;
        memcpy(file, p + 1, end - p - 1);
        end++;
    } else {
        if (sscanf(p, "%1023s", file) != 1) return MCIERR_UNRECOGNIZED_COMMAND;
        end = p + strlen(file);
    }
    const char *a = strstr(end, " alias ");
    if (a) sscanf(a + 7, "%127s", alias);
    else snprintf(alias, sizeof alias, "%.127s", file);
    for (char *c = file; *c; c++) if (*c == '\\') *c = '/';   /* Windows paths */
    if (access(file, R_OK) != 0) return MCIERR_FILE_NOT_FOUND;
    if (find(alias) >= 0) return MCIERR_DUPLICATE_ALIAS;
    for (int i = 0; i < MAX_DEVICES; i++) {
        if (!devices[i].mode) {
            snprintf(devices[i].alias, sizeof devices[i].alias, "%s", alias);
            snprintf(devices[i].file, sizeof devices[i].file, "%s", file);
            devices[i].mode = "stopped";
            return 0;
        }
    }
    return MCIERR_OUT_OF_MEMORY;
}

int mciSendString(const char *command, char *ret, unsigned int retLength, void *callback)
{
    char verb[16], alias[128], item[32] = "";
    (void)callback;
    if (ret && retLength) ret[0] = 0;
    if (sscanf(command, " %15s", verb) != 1) return MCIERR_UNRECOGNIZED_COMMAND;
    const char *rest = strstr(command, verb) + strlen(verb);
    while (*rest == ' ') rest++;
    if (strcasecmp(verb, "open") == 0) return open_device(rest);
    if (sscanf(rest, "%127s %31s", alias, item) < 1) return MCIERR_UNRECOGNIZED_COMMAND;
    int i = find(alias);
    if (i < 0) return MCIERR_INVALID_DEVICE_NAME;
    if (strcasecmp(verb, "play") == 0) devices[i].mode = "playing";
    else if (strcasecmp(verb, "pause") == 0) devices[i].mode = "paused";
    else if (strcasecmp(verb, "stop") == 0) devices[i].mode = "stopped";
    else if (strcasecmp(verb, "close") == 0) devices[i].mode = NULL;
    else if (strcasecmp(verb, "status") == 0) {
        if (strcasecmp(item, "mode") != 0) return MCIERR_UNRECOGNIZED_KEYWORD;
        if (ret && retLength) snprintf(ret, retLength, "%s", devices[i].mode);
    }
    else if (strcasecmp(verb, "put") != 0 && strcasecmp(verb, "window") != 0) return MCIERR_UNRECOGNIZED_COMMAND;
    return 0;
}
