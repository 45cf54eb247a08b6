/* Stand-in for the Windows kernel32 call GetShortPathName, which Form1.btn_go_Click uses to
   shorten the folder of the calculator. Linux has no short names: the path is copied as it is
   and its length returned. Built beside the executable as libkernel32.so (see App.config). */
#include <string.h>

int GetShortPathName(const char *path, char *shortPath, int shortPathLength)
{
    int length = (int)strlen(path);
    if (length < shortPathLength)
        memcpy(shortPath, path, length + 1);
    return length;
}
