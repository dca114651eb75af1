/* Stand-in for the Windows shell (shell32.dll), for Mono on Linux (mapped with <dllmap>):
 * SHGetSpecialFolderPath (system folder only), ILCreateFromPath and SHOpenFolderAndSelectItems
 * (print the folder and the files asked to show), SHFileOperationW (FO_COPY with
 * FOF_MULTIDESTFILES: copies each source to its destination, creating the folders). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define CSIDL_SYSTEM 0x0029
#define FO_COPY 0x0002
#define FOF_MULTIDESTFILES 0x0001
#define MAXPATH 260

typedef unsigned short wchar16;

typedef struct
{
    void *hwnd;
    unsigned int wFunc;
    const wchar16 *pFrom;
    const wchar16 *pTo;
    unsigned short fFlags;
    int fAnyOperationsAborted;
    void *hNameMappings;
    const wchar16 *lpszProgressTitle;
} SHFILEOPSTRUCTW;

/* System folder: the folder of this library (the program's folder, where DWGeniusComm.dll
 * lies). The path is written as UTF-8 (Mono marshals the StringBuilder as
 * char*). */
int SHGetSpecialFolderPath(void *hwnd, char *path, int csidl, int fCreate)
{
    Dl_info info;
    char dir[4096];

    if (csidl != CSIDL_SYSTEM)
        return 0;
    if (!dladdr((void *)SHGetSpecialFolderPath, &info) || info.dli_fname == NULL)
        return 0;
    snprintf(dir, sizeof(dir), "%s", info.dli_fname);
    char *slash = strrchr(dir, '/');
    if (slash == NULL)
        return 0;
    *slash = 0;
    if (strlen(dir) >= MAXPATH)
        return 0;
    strcpy(path, dir);
    return 1;
}

/* The "item list" of a path is a copy of the path. */
void *ILCreateFromPath(const char *path)
{
    return strdup(path);
}

int SHOpenFolderAndSelectItems(const char *folder, unsigned int cidl, const char **items, unsigned int flags)
{
    unsigned int i;

    printf("Folder: %s\n", folder);
    for (i = 0; i < cidl; i++)
        printf("  %s\n", items[i]);
    fflush(stdout);
    return 0;
}

/* UTF-16 (one name of a NUL-separated list) to UTF-8, backslashes to slashes. */
static const wchar16 *to_utf8(const wchar16 *src, char *dst, size_t size)
{
    size_t n = 0;
    for (; *src; src++)
    {
        unsigned int c = *src;
        if (c >= 0xD800 && c < 0xDC00 && src[1] >= 0xDC00 && src[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++src - 0xDC00);
        if (c == '\\')
            c = '/';
        if (n + 5 >= size)
            break;
        if (c < 0x80)
            dst[n++] = (char)c;
        else if (c < 0x800)
        {
            dst[n++] = (char)(0xC0 | (c >> 6));
            dst[n++] = (char)(0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            dst[n++] = (char)(0xE0 | (c >> 12));
            dst[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            dst[n++] = (char)(0x80 | (c & 0x3F));
        }
        else
        {
            dst[n++] = (char)(0xF0 | (c >> 18));
            dst[n++] = (char)(0x80 | ((c >> 12) & 0x3F));
            dst[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            dst[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    dst[n] = 0;
    return src + 1;
}

static int make_dirs(char *path)
{
    char *p;
    for (p = path + 1; *p; p++)
    {
        if (*p != '/')
            continue;
        *p = 0;
        if (mkdir(path, 0755) != 0 && errno != EEXIST)
        {
            *p = '/';
            return -1;
        }
        *p = '/';
    }
    return 0;
}

static int copy_file(const char *from, char *to)
{
    char buf[65536];
    size_t n;
    int ret = 0;
    FILE *in, *out;

    if (make_dirs(to) != 0)
        return -1;
    in = fopen(from, "rb");
    if (in == NULL)
        return -1;
    out = fopen(to, "wb");
    if (out == NULL)
    {
        fclose(in);
        return -1;
    }
    while ((n = fread(buf, 1, sizeof(buf), in)) > 0)
        if (fwrite(buf, 1, n, out) != n)
            ret = -1;
    fclose(in);
    if (fclose(out) != 0)
        ret = -1;
    return ret;
}

int SHFileOperationW(SHFILEOPSTRUCTW *op)
{
    char from[4096], to[4096];
    const wchar16 *pFrom = op->pFrom, *pTo = op->pTo;

    if (op->wFunc != FO_COPY || !(op->fFlags & FOF_MULTIDESTFILES))
        return 1;
    while (*pFrom && *pTo)
    {
        pFrom = to_utf8(pFrom, from, sizeof(from));
        pTo = to_utf8(pTo, to, sizeof(to));
        if (copy_file(from, to) != 0)
            return errno ? errno : 1;
    }
    return 0;
}
