/* Stand-in, off Windows, for the parts of kernel32 (INI file functions) and mpr (Windows
 * networking) that MCEConfigPanel and Dorrinor.GenLib.WinNet call through [DllImport]; the exe's
 * config maps kernel32.dll and mpr.dll to this library. The INI functions read the file with the
 * Windows rules the panel relies on. The mapped network drives are those that the environment
 * variable WINAPI_MAPPED_DRIVES lists, as "net use" tells Windows of them, e.g.
 * "Z:=\\nas\media;Y:=\\server\videos". */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t WCHAR; /* a UTF-16 code unit, as Windows' wchar_t */

#define ERROR_MORE_DATA 234
#define ERROR_NOT_CONNECTED 2250

/* s without its surrounding white space, cut in place */
static char *trim(char *s)
{
    char *end = s + strlen(s);
    while (isspace((unsigned char)*s))
        s++;
    while ((end > s) && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

/* The whole file, or NULL when it can't be read; backslashes in the path are separators */
static char *read_file(const char *path)
{
    char *name = strdup(path), *p, *text;
    FILE *file;
    long size;
    for (p = name; *p; p++)
        if (*p == '\\')
            *p = '/';
    file = fopen(name, "rb");
    free(name);
    if (!file)
        return NULL;
    fseek(file, 0, SEEK_END);
    size = ftell(file);
    fseek(file, 0, SEEK_SET);
    text = malloc(size + 1);
    text[fread(text, 1, size, file)] = 0;
    fclose(file);
    return text;
}

/* The next line of the text at *pos, trimmed, or NULL at the end; moves *pos past it */
static char *next_line(char **pos)
{
    char *line = *pos, *end;
    if (!*line)
        return NULL;
    end = line + strcspn(line, "\r\n");
    *pos = end + strspn(end, "\r\n");
    *end = 0;
    return trim(line);
}

/* The name of a "[name]" line, or NULL for any other line */
static char *section_name(char *line)
{
    char *end = strchr(line, ']');
    if ((line[0] != '[') || !end)
        return NULL;
    *end = 0;
    return trim(line + 1);
}

/* The UTF-8 form of a UTF-16 string, to be freed */
static char *narrow(const WCHAR *s)
{
    int length = 0;
    char *text, *p;
    while (s[length])
        length++;
    p = text = malloc(3 * length + 1);
    for (; *s; s++)
    {
        if (*s < 0x80)
            *p++ = (char)*s;
        else if (*s < 0x800)
        {
            *p++ = (char)(0xC0 | (*s >> 6));
            *p++ = (char)(0x80 | (*s & 0x3F));
        }
        else
        {
            *p++ = (char)(0xE0 | (*s >> 12));
            *p++ = (char)(0x80 | ((*s >> 6) & 0x3F));
            *p++ = (char)(0x80 | (*s & 0x3F));
        }
    }
    *p = 0;
    return text;
}

/* Copies UTF-8 text into a buffer of size UTF-16 units, cut to fit and null-terminated;
 * returns the units copied */
static int widen(const char *s, WCHAR *buffer, int size)
{
    const unsigned char *p = (const unsigned char *)s;
    int count = 0;
    while (*p && (count < size - 1))
    {
        unsigned c = *p++;
        if ((c >= 0xE0) && ((p[0] & 0xC0) == 0x80) && ((p[1] & 0xC0) == 0x80))
        {
            c = ((c & 0x0F) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F);
            p += 2;
        }
        else if ((c >= 0xC0) && ((p[0] & 0xC0) == 0x80))
            c = ((c & 0x1F) << 6) | (*p++ & 0x3F);
        buffer[count++] = (WCHAR)c;
    }
    buffer[count] = 0;
    return count;
}

/* Fills buffer with the section names, each null-terminated, and an extra null at the end.
 * Returns the characters copied without the last null, size - 2 when the names do not fit,
 * and 0 for a missing file. */
int GetPrivateProfileSectionNames(char *buffer, int size, const char *fileName)
{
    char *text = read_file(fileName), *pos = text, *line, *name;
    int used = 0, length;
    if (!text || (size < 2))
    {
        free(text);
        return 0;
    }
    while ((line = next_line(&pos)))
    {
        if (!(name = section_name(line)))
            continue;
        length = (int)strlen(name) + 1;
        if (used + length > size - 1) /* No room for this name and the final null */
        {
            if (used < size - 2) /* A full buffer keeps all of the names before this one */
                memcpy(buffer + used, name, size - 2 - used);
            buffer[size - 2] = buffer[size - 1] = 0;
            free(text);
            return size - 2;
        }
        memcpy(buffer + used, name, length);
        used += length;
    }
    buffer[used] = 0;
    free(text);
    return used;
}

/* Copies the value of the key in the section into buffer, without its surrounding spaces and
 * one pair of surrounding quotes, or the default when the key is missing. Names match without
 * regard to case, and a line such as "#pass2=name" is a key like any other. Returns the
 * characters copied. */
int GetPrivateProfileString(const WCHAR *appName, const WCHAR *keyName, const WCHAR *defaultValue, WCHAR *buffer, int size, const WCHAR *fileName)
{
    char *path = narrow(fileName), *section = narrow(appName), *key = narrow(keyName);
    char *text = read_file(path), *pos = text, *line, *found, *value = NULL;
    int inSection = 0, count = 0, length;
    while (text && !value && (line = next_line(&pos)))
    {
        if ((found = section_name(line)))
            inSection = (strcasecmp(found, section) == 0);
        else if (inSection && (found = strchr(line, '=')))
        {
            *found = 0;
            if (strcasecmp(trim(line), key) == 0)
                value = trim(found + 1);
        }
    }
    if (value)
    {
        length = (int)strlen(value);
        if ((length >= 2) && ((value[0] == '"') || (value[0] == '\'')) && (value[length - 1] == value[0]))
        {
            value[length - 1] = 0;
            value++;
        }
        count = widen(value, buffer, size);
    }
    else if (size > 0)
    {
        while (defaultValue && defaultValue[count] && (count < size - 1))
        {
            buffer[count] = defaultValue[count];
            count++;
        }
        while ((count > 0) && (buffer[count - 1] == ' ')) /* Trailing blanks of the default are dropped */
            count--;
        buffer[count] = 0;
    }
    free(path);
    free(section);
    free(key);
    free(text);
    return count;
}

/* The network share that a drive such as "Z:" is mapped to, from WINAPI_MAPPED_DRIVES */
int WNetGetConnection(const WCHAR *localName, WCHAR *remoteName, int *length)
{
    const char *drives = getenv("WINAPI_MAPPED_DRIVES");
    char *list, *entry, *rest, *remote, *drive = narrow(localName);
    int result = ERROR_NOT_CONNECTED, needed;
    if (!drives)
    {
        free(drive);
        return result;
    }
    list = strdup(drives);
    for (entry = strtok_r(list, ";", &rest); entry; entry = strtok_r(NULL, ";", &rest))
    {
        if (!(remote = strchr(entry, '=')))
            continue;
        *remote++ = 0;
        if (strcasecmp(trim(entry), drive) != 0)
            continue;
        needed = (int)strlen(remote) + 1;
        if (needed > *length)
        {
            *length = needed;
            result = ERROR_MORE_DATA;
        }
        else
        {
            widen(remote, remoteName, *length);
            result = 0;
        }
        break;
    }
    free(list);
    free(drive);
    return result;
}
