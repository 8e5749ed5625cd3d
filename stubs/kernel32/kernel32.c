/* Stand-in for the two functions of Windows' kernel32 that iniOkuYaz.cs calls through
 * DllImport("kernel32"): GetPrivateProfileString and WritePrivateProfileString, with the
 * signatures that file declares. The program's build makes it into libkernel32.so beside the
 * program, where Mono finds it. It works on the ini file itself, [section] lines followed by
 * key=value lines; section and key names match without regard to case, as on Windows. Strings
 * come from Mono as UTF-8. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Where a key stands in a file: offsets into its text, -1 where there is none. */
struct place
{
    long section_end; /* just past the last non-blank line of the section */
    long line, line_end; /* the key's line, without its line break */
    long value, value_length; /* the value, trimmed */
};

static char *read_file(const char *file, long *length)
{
    FILE *f = fopen(file, "rb");
    char *text;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *length = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(*length + 1);
    *length = (long)fread(text, 1, *length, f);
    text[*length] = '\0';
    fclose(f);
    return text;
}

/* Trims s[0..*n) of blanks, giving its new start and length. */
static const char *trim(const char *s, long *n)
{
    while (*n && isspace((unsigned char)*s))
        s++, (*n)--;
    while (*n && isspace((unsigned char)s[*n - 1]))
        (*n)--;
    return s;
}

/* Lowers ASCII letters only, whatever the C library's locale (in tr_TR, tolower and strcasecmp
 * do not take I for i). */
static char ascii_lower(char c)
{
    return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

/* Matches names without regard to ASCII case. */
static int same_name(const char *s, long n, const char *name)
{
    s = trim(s, &n);
    if ((long)strlen(name) != n)
        return 0;
    for (; n > 0; n--, s++, name++)
        if (ascii_lower(*s) != ascii_lower(*name))
            return 0;
    return 1;
}

static void find(const char *text, long length, const char *section, const char *key, struct place *p)
{
    long pos = 0;
    int in_section = 0;
    p->section_end = p->line = -1;
    while (pos < length)
    {
        const char *newline = memchr(text + pos, '\n', length - pos);
        long next = newline ? newline - text + 1 : length;
        long end = newline ? newline - text : length;
        long n;
        const char *s, *mark;
        if (end > pos && text[end - 1] == '\r')
            end--;
        n = end - pos;
        s = trim(text + pos, &n);
        if (n && *s == '[')
        {
            mark = memchr(s, ']', n);
            in_section = mark && same_name(s + 1, mark - s - 1, section);
            if (in_section)
                p->section_end = next;
        }
        else if (in_section && n)
        {
            p->section_end = next;
            mark = memchr(s, '=', n);
            if (mark && p->line < 0 && same_name(s, mark - s, key))
            {
                p->line = pos;
                p->line_end = end;
                n = s + n - mark - 1;
                mark = trim(mark + 1, &n);
                p->value = mark - text;
                p->value_length = n;
            }
        }
        pos = next;
    }
}

/* Copies the value of key in [section] of file into ret, cut to size, or def where the file,
 * section or key is missing; returns the count of characters copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    long length, n, i;
    int copied = 0;
    struct place p;
    char *text = read_file(file, &length);
    const char *value = def ? def : "";
    n = (long)strlen(value);
    if (text)
    {
        find(text, length, section, key, &p);
        if (p.line >= 0)
        {
            value = text + p.value;
            n = p.value_length;
        }
    }
    if (size > 0)
    {
        if (n > size - 1)
        {
            n = size - 1;
            while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80) /* no half characters */
                n--;
        }
        memcpy(ret, value, n);
        ret[n] = '\0';
        for (i = 0; i < n; i++)
            copied += ((unsigned char)value[i] & 0xC0) != 0x80;
    }
    free(text);
    return copied;
}

/* Sets key in [section] of file to value, adding the key, the section or the file where missing
 * and keeping the rest of the file; returns non-zero when it wrote. */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    long length = 0, at;
    struct place p;
    char *text = read_file(file, &length);
    FILE *f;
    if (!text)
        text = calloc(1, 1);
    find(text, length, section, key, &p);
    f = fopen(file, "wb");
    if (!f)
    {
        free(text);
        return 0;
    }
    if (p.line >= 0)
    {
        fwrite(text, 1, p.line, f);
        fprintf(f, "%s=%s", key, value);
        at = p.line_end;
    }
    else
    {
        at = p.section_end >= 0 ? p.section_end : length;
        fwrite(text, 1, at, f);
        if (at > 0 && text[at - 1] != '\n')
            fputs("\r\n", f);
        if (p.section_end < 0)
            fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, value);
    }
    fwrite(text + at, 1, length - at, f);
    fclose(f);
    free(text);
    return 1;
}
