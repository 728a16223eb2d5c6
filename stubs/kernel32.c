/*
 * Stand-in for the two kernel32 calls that every part of the program uses for its ini files,
 * GetPrivateProfileString and WritePrivateProfileString, which do not exist outside Windows.
 * The build places it beside each program as libkernel32.so, where Mono finds it for both
 * DllImport("kernel32") and DllImport("kernel32.dll"). It does the work of Windows ini files:
 * section and key names match case-insensitively, a missing file, section or key gives the
 * default, a value longer than the buffer is cut, writing creates the file and the section and
 * replaces an existing key while keeping the rest of the file. Paths written with backslashes
 * name the same file as with slashes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define PATH_SIZE 4096

static void unix_path(const char *path, char *out)
{
    size_t i;
    for (i = 0; path[i] != '\0' && i < PATH_SIZE - 1; i++)
        out[i] = path[i] == '\\' ? '/' : path[i];
    out[i] = '\0';
}

/* Reads the whole file; NULL when it cannot be opened. */
static char *read_file(const char *path, size_t *length)
{
    FILE *file = fopen(path, "rb");
    char *text;
    long size;
    if (file == NULL)
        return NULL;
    fseek(file, 0, SEEK_END);
    size = ftell(file);
    fseek(file, 0, SEEK_SET);
    text = malloc((size_t)size + 1);
    *length = fread(text, 1, (size_t)size, file);
    text[*length] = '\0';
    fclose(file);
    return text;
}

/* The line [start, end) with surrounding blanks and the line break left out. */
static void trim(const char **start, const char **end)
{
    while (*start < *end && isspace((unsigned char)**start))
        (*start)++;
    while (*end > *start && isspace((unsigned char)(*end)[-1]))
        (*end)--;
}

static int same_name(const char *start, const char *end, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(end - start) == n && strncasecmp(start, name, n) == 0;
}

/*
 * Finds the key in the section. On success the value is [*value, *value_end) and the key's line
 * is [*line, *line_end). *section_end is where the section ends (or NULL when the section is
 * missing), so that a new key can be put there.
 */
static int find_key(const char *text, const char *section, const char *key,
                    const char **line, const char **line_end, const char **value,
                    const char **value_end, const char **section_end)
{
    const char *p = text;
    int in_section = 0;
    *section_end = NULL;
    while (*p != '\0')
    {
        const char *start = p, *end = strchr(p, '\n'), *next;
        if (end == NULL)
            end = p + strlen(p);
        next = *end == '\n' ? end + 1 : end;
        trim(&start, &end);
        if (start < end && *start == '[')
        {
            const char *close = memchr(start, ']', (size_t)(end - start));
            if (in_section)
                return 0;
            if (close != NULL)
            {
                const char *name = start + 1, *name_end = close;
                trim(&name, &name_end);
                in_section = same_name(name, name_end, section);
                if (in_section)
                    *section_end = next;
            }
        }
        else if (in_section && start < end)
        {
            const char *equals = memchr(start, '=', (size_t)(end - start));
            *section_end = next;
            if (equals != NULL)
            {
                const char *name_end = equals, *val = equals + 1, *val_end = end;
                const char *name = start;
                trim(&name, &name_end);
                trim(&val, &val_end);
                if (same_name(name, name_end, key))
                {
                    *line = p;
                    *line_end = next;
                    *value = val;
                    *value_end = val_end;
                    return 1;
                }
            }
        }
        p = next;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *default_value,
                            char *returned, int size, const char *file_name)
{
    char path[PATH_SIZE];
    const char *value = default_value != NULL ? default_value : "";
    const char *value_end = value + strlen(value);
    const char *line, *line_end, *section_end;
    char *text = NULL;
    size_t length, count, i;
    int chars = 0;

    if (section != NULL && key != NULL && file_name != NULL)
    {
        unix_path(file_name, path);
        text = read_file(path, &length);
        if (text != NULL)
            find_key(text, section, key, &line, &line_end, &value, &value_end, &section_end);
    }
    if (size <= 0)
    {
        free(text);
        return 0;
    }
    count = (size_t)(value_end - value);
    if (count > (size_t)size - 1)
    {
        /* Cut to the buffer, not inside a UTF-8 character. */
        count = (size_t)size - 1;
        while (count > 0 && ((unsigned char)value[count] & 0xC0) == 0x80)
            count--;
    }
    memcpy(returned, value, count);
    returned[count] = '\0';
    for (i = 0; i < count; i++)
        if (((unsigned char)returned[i] & 0xC0) != 0x80)
            chars++;
    free(text);
    return chars;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file_name)
{
    char path[PATH_SIZE];
    const char *line, *line_end, *val, *val_end, *section_end;
    char *text;
    size_t length = 0;
    FILE *file;

    if (section == NULL || key == NULL || value == NULL || file_name == NULL)
        return 0;
    unix_path(file_name, path);
    text = read_file(path, &length);
    if (text == NULL)
    {
        text = calloc(1, 1);
        length = 0;
    }
    file = fopen(path, "wb");
    if (file == NULL)
    {
        free(text);
        return 0;
    }
    if (find_key(text, section, key, &line, &line_end, &val, &val_end, &section_end))
    {
        fwrite(text, 1, (size_t)(line - text), file);
        fprintf(file, "%s=%s\r\n", key, value);
        fwrite(line_end, 1, length - (size_t)(line_end - text), file);
    }
    else if (section_end != NULL)
    {
        fwrite(text, 1, (size_t)(section_end - text), file);
        if (section_end > text && section_end[-1] != '\n')
            fputs("\r\n", file);
        fprintf(file, "%s=%s\r\n", key, value);
        fwrite(section_end, 1, length - (size_t)(section_end - text), file);
    }
    else
    {
        fwrite(text, 1, length, file);
        if (length > 0 && text[length - 1] != '\n')
            fputs("\r\n", file);
        fprintf(file, "[%s]\r\n%s=%s\r\n", section, key, value);
    }
    fclose(file);
    free(text);
    return 1;
}
