/* Stand-in for Windows' kernel32.dll: only GetFileAttributesW, which UsiEasyApi.FileExists calls, answered by stat. */
#include <stdint.h>
#include <stdlib.h>
#include <sys/stat.h>

#define INVALID_FILE_ATTRIBUTES 0xFFFFFFFFu
#define FILE_ATTRIBUTE_DIRECTORY 0x10u
#define FILE_ATTRIBUTE_NORMAL 0x80u

uint32_t GetFileAttributesW(const uint16_t *fileName)
{
    size_t count = 0;
    while (fileName[count] != 0)
    {
        count++;
    }
    /* A UTF-16 unit takes at most three UTF-8 bytes; a surrogate pair takes four for its two units. */
    char *path = malloc(count * 3 + 1);
    if (path == NULL)
    {
        return INVALID_FILE_ATTRIBUTES;
    }
    size_t used = 0;
    for (size_t i = 0; i < count; i++)
    {
        uint32_t code = fileName[i];
        if (code >= 0xD800 && code < 0xDC00 && fileName[i + 1] >= 0xDC00 && fileName[i + 1] < 0xE000)
        {
            code = 0x10000 + ((code - 0xD800) << 10) + (fileName[i + 1] - 0xDC00);
            i++;
        }
        if (code < 0x80)
        {
            path[used++] = (char)code;
        }
        else if (code < 0x800)
        {
            path[used++] = (char)(0xC0 | (code >> 6));
            path[used++] = (char)(0x80 | (code & 0x3F));
        }
        else if (code < 0x10000)
        {
            path[used++] = (char)(0xE0 | (code >> 12));
            path[used++] = (char)(0x80 | ((code >> 6) & 0x3F));
            path[used++] = (char)(0x80 | (code & 0x3F));
        }
        else
        {
            path[used++] = (char)(0xF0 | (code >> 18));
            path[used++] = (char)(0x80 | ((code >> 12) & 0x3F));
            path[used++] = (char)(0x80 | ((code >> 6) & 0x3F));
            path[used++] = (char)(0x80 | (code & 0x3F));
        }
    }
    path[used] = '\0';
    struct stat info;
    int failed = stat(path, &info);
    free(path);
    if (failed != 0)
    {
        return INVALID_FILE_ATTRIBUTES;
    }
    return S_ISDIR(info.st_mode) ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL;
}
