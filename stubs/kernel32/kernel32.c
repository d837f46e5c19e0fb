/*
 * Stand-in for the one kernel32.dll export that View.VoicePlay.VoicePlayer calls:
 * GetShortPathName. Built as libkernel32.so beside New_PPS.exe, where Mono finds it for
 * [DllImport("kernel32")]. Linux has no 8.3 names, so the short path is the path itself; as on
 * Windows, it returns 0 for a file that does not exist and the needed size when the buffer is too
 * small. The program's paths may use '\' as separator, which is read as '/' for the check.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int GetShortPathName(const char *longPath, char *shortPath, int cchBuffer)
{
    size_t length;
    char *unixPath;
    int exists;
    if (longPath == NULL)
        return 0;
    length = strlen(longPath);
    unixPath = strdup(longPath);
    if (unixPath == NULL)
        return 0;
    for (char *c = unixPath; *c; c++)
        if (*c == '\\')
            *c = '/';
    exists = access(unixPath, F_OK) == 0;
    free(unixPath);
    if (!exists)
        return 0;
    if (shortPath == NULL || cchBuffer <= (int)length)
        return (int)length + 1;
    memcpy(shortPath, longPath, length + 1);
    return (int)length;
}
