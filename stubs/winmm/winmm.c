/*
 * Stand-in for winmm.dll's mciSendString, the MCI command interface that
 * View.VoicePlay.VoicePlayer uses to preview alert tones and voice prompts. Built as libwinmm.so
 * beside New_PPS.exe, where Mono finds it for [DllImport("winmm.dll")].
 *
 * This machine has no sound device, so nothing is heard: "open <file>" reads the WAV file's
 * header for its length, "status <file> length" answers it in milliseconds, and
 * "play <file> notify" waits that long on a thread of its own, then posts the completion notice
 * MM_MCINOTIFY (MCI_NOTIFY_SUCCESSFUL) to the callback window, as winmm does. Mono's Windows Forms
 * takes posted messages as an X client message of type _SWF_PostMessageAtom sent to the window,
 * which is how the notice reaches the window's WndProc here. "seek ... to start", "stop" and
 * "close" drop a pending notice. Device names are the file paths ('\' read as '/').
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <X11/Xlib.h>

#define MM_MCINOTIFY 0x3B9
#define MCI_NOTIFY_SUCCESSFUL 0x0001
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_DEVICE_OPEN 265
#define MCIERR_MISSING_PARAMETER 273
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_OUTOFRANGE 282
#define MCIERR_INVALID_FILE 296
#define MAX_DEVICES 16

struct device {
    char name[1024];
    long length_ms;
    unsigned long generation; /* changes whenever a pending notice must be dropped */
};

struct notice {
    int slot;
    unsigned long generation;
    unsigned long window;
    long wait_ms;
};

static struct device devices[MAX_DEVICES];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static struct device *find_device(const char *name)
{
    for (int i = 0; i < MAX_DEVICES; i++)
        if (devices[i].name[0] && strcasecmp(devices[i].name, name) == 0)
            return &devices[i];
    return NULL;
}

/* Length in ms of a RIFF/WAVE file: the data chunk's size over the fmt chunk's byte rate. */
static int wav_length(const char *path, long *length_ms)
{
    unsigned char header[12], chunk[8], fmt[16];
    unsigned long byte_rate = 0;
    FILE *f = fopen(path, "rb");
    if (f == NULL)
        return MCIERR_FILE_NOT_FOUND;
    if (fread(header, 1, 12, f) != 12 || memcmp(header, "RIFF", 4) != 0 || memcmp(header + 8, "WAVE", 4) != 0) {
        fclose(f);
        return MCIERR_INVALID_FILE;
    }
    while (fread(chunk, 1, 8, f) == 8) {
        unsigned long size = chunk[4] | chunk[5] << 8 | chunk[6] << 16 | (unsigned long)chunk[7] << 24;
        if (memcmp(chunk, "fmt ", 4) == 0 && size >= 16) {
            if (fread(fmt, 1, 16, f) != 16)
                break;
            byte_rate = fmt[8] | fmt[9] << 8 | fmt[10] << 16 | (unsigned long)fmt[11] << 24;
            size -= 16;
        } else if (memcmp(chunk, "data", 4) == 0 && byte_rate > 0) {
            fclose(f);
            *length_ms = (long)((unsigned long long)size * 1000 / byte_rate);
            return 0;
        }
        if (fseek(f, (long)(size + (size & 1)), SEEK_CUR) != 0)
            break;
    }
    fclose(f);
    return MCIERR_INVALID_FILE;
}

static void post_notify(unsigned long window)
{
    Display *display = XOpenDisplay(NULL);
    XEvent event;
    if (display == NULL)
        return;
    memset(&event, 0, sizeof event);
    event.xclient.type = ClientMessage;
    event.xclient.window = window;
    event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = (long)window;         /* hwnd */
    event.xclient.data.l[1] = MM_MCINOTIFY;         /* message */
    event.xclient.data.l[2] = MCI_NOTIFY_SUCCESSFUL; /* wParam */
    event.xclient.data.l[3] = 0;                    /* lParam: the device id */
    XSendEvent(display, window, False, NoEventMask, &event);
    XFlush(display);
    XCloseDisplay(display);
}

static void *play_thread(void *arg)
{
    struct notice *n = arg;
    struct timespec wait = { n->wait_ms / 1000, (n->wait_ms % 1000) * 1000000L };
    int due;
    nanosleep(&wait, NULL);
    pthread_mutex_lock(&lock);
    due = devices[n->slot].name[0] && devices[n->slot].generation == n->generation;
    if (due)
        devices[n->slot].generation++;
    pthread_mutex_unlock(&lock);
    if (due && n->window != 0)
        post_notify(n->window);
    free(n);
    return NULL;
}

/* Copies the device name (the words between the verb and the command's own last words). */
static void take_name(char *name, size_t size, const char *start, const char *end)
{
    size_t length = (size_t)(end - start);
    while (length > 0 && start[length - 1] == ' ')
        length--;
    if (length >= size)
        length = size - 1;
    memcpy(name, start, length);
    name[length] = 0;
    for (char *c = name; *c; c++)
        if (*c == '\\')
            *c = '/';
}

static const char *strip_word(const char *rest, const char *end, const char *word)
{
    size_t w = strlen(word);
    if ((size_t)(end - rest) > w + 1 && strncasecmp(end - w, word, w) == 0 && end[-(long)w - 1] == ' ')
        return end - w - 1;
    return end;
}

static int command(const char *cmd, char *ret, int cch, unsigned long window)
{
    char verb[16], name[1024];
    const char *rest, *end;
    struct device *d;
    size_t v = strcspn(cmd, " ");
    if (v == 0 || v >= sizeof verb)
        return MCIERR_UNRECOGNIZED_COMMAND;
    memcpy(verb, cmd, v);
    verb[v] = 0;
    rest = cmd + v;
    while (*rest == ' ')
        rest++;
    end = rest + strlen(rest);
    if (*rest == 0)
        return MCIERR_MISSING_PARAMETER;

    if (strcasecmp(verb, "open") == 0) {
        long length_ms = 0;
        int error;
        take_name(name, sizeof name, rest, end);
        if (find_device(name) != NULL)
            return MCIERR_DEVICE_OPEN;
        error = wav_length(name, &length_ms);
        if (error != 0)
            return error;
        for (int i = 0; i < MAX_DEVICES; i++)
            if (devices[i].name[0] == 0) {
                strcpy(devices[i].name, name);
                devices[i].length_ms = length_ms;
                devices[i].generation++;
                return 0;
            }
        return MCIERR_DEVICE_OPEN;
    }
    if (strcasecmp(verb, "play") == 0) {
        int notify = 0;
        const char *e = strip_word(rest, end, "notify");
        if (e != end) {
            notify = 1;
            end = e;
        }
        take_name(name, sizeof name, rest, end);
        d = find_device(name);
        if (d == NULL)
            return MCIERR_INVALID_DEVICE_NAME;
        d->generation++;
        if (notify) {
            pthread_t thread;
            struct notice *n = malloc(sizeof *n);
            if (n == NULL)
                return MCIERR_OUTOFRANGE;
            n->slot = (int)(d - devices);
            n->generation = d->generation;
            n->window = window;
            n->wait_ms = d->length_ms;
            if (pthread_create(&thread, NULL, play_thread, n) != 0) {
                free(n);
                return MCIERR_OUTOFRANGE;
            }
            pthread_detach(thread);
        }
        return 0;
    }
    if (strcasecmp(verb, "status") == 0) {
        const char *e = strip_word(rest, end, "length");
        if (e == end)
            return MCIERR_MISSING_PARAMETER;
        take_name(name, sizeof name, rest, e);
        d = find_device(name);
        if (d == NULL)
            return MCIERR_INVALID_DEVICE_NAME;
        if (ret != NULL && cch > 0)
            snprintf(ret, (size_t)cch, "%ld", d->length_ms);
        return 0;
    }
    if (strcasecmp(verb, "seek") == 0) {
        const char *to = NULL;
        for (const char *p = rest; (p = strstr(p, " to ")) != NULL; p++)
            to = p;
        if (to == NULL)
            return MCIERR_MISSING_PARAMETER;
        take_name(name, sizeof name, rest, to);
        d = find_device(name);
        if (d == NULL)
            return MCIERR_INVALID_DEVICE_NAME;
        d->generation++;
        return 0;
    }
    if (strcasecmp(verb, "stop") == 0 || strcasecmp(verb, "pause") == 0 || strcasecmp(verb, "close") == 0) {
        take_name(name, sizeof name, rest, end);
        d = find_device(name);
        if (d == NULL)
            return MCIERR_INVALID_DEVICE_NAME;
        d->generation++;
        if (strcasecmp(verb, "close") == 0)
            d->name[0] = 0;
        return 0;
    }
    return MCIERR_UNRECOGNIZED_COMMAND;
}

int mciSendString(const char *lpszCommand, char *lpszReturnString, int cchReturn, void *hwndCallback)
{
    int result;
    if (lpszCommand == NULL)
        return MCIERR_UNRECOGNIZED_COMMAND;
    if (lpszReturnString != NULL && cchReturn > 0)
        lpszReturnString[0] = 0;
    pthread_mutex_lock(&lock);
    result = command(lpszCommand, lpszReturnString, cchReturn, (unsigned long)hwndCallback);
    pthread_mutex_unlock(&lock);
    return result;
}
