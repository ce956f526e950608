/*
 * Stand-in for the two INI-file functions of Windows' kernel32 that TR200 imports:
 * WritePrivateProfileString and GetPrivateProfileString. Mono resolves DllImport("kernel32")
 * to libkernel32.so beside TR200.exe and passes strings as UTF-8. Backslashes in a path are
 * separators. Sections and keys match without regard to case, as on Windows.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct {
    char **line;
    int count;
} ini_t;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static void ini_insert(ini_t *ini, int at, char *text)
{
    ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
    memmove(ini->line + at + 1, ini->line + at, (ini->count - at) * sizeof(char *));
    ini->line[at] = text;
    ini->count++;
}

static void ini_remove(ini_t *ini, int at)
{
    free(ini->line[at]);
    memmove(ini->line + at, ini->line + at + 1, (ini->count - at - 1) * sizeof(char *));
    ini->count--;
}

static void ini_load(const char *path, ini_t *ini)
{
    char buf[4096];
    FILE *f = fopen(path, "r");
    ini->line = NULL;
    ini->count = 0;
    if (!f)
        return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        ini_insert(ini, ini->count, strdup(buf));
    }
    fclose(f);
}

static int ini_save(const char *path, ini_t *ini)
{
    int i;
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    for (i = 0; i < ini->count; i++)
        fprintf(f, "%s\r\n", ini->line[i]);
    return fclose(f) == 0;
}

static void ini_free(ini_t *ini)
{
    while (ini->count > 0)
        ini_remove(ini, ini->count - 1);
    free(ini->line);
}

/* Compares text[0..len) with name after trimming blanks on both ends of the text. */
static int trimmed_equals(const char *text, size_t len, const char *name)
{
    while (len > 0 && isspace((unsigned char)*text)) {
        text++;
        len--;
    }
    while (len > 0 && isspace((unsigned char)text[len - 1]))
        len--;
    return len == strlen(name) && strncasecmp(text, name, len) == 0;
}

/* Index of the [section] line, or -1; *end gets the index of the next section's line. */
static int find_section(ini_t *ini, const char *section, int *end)
{
    int i, start = -1;
    for (i = 0; i < ini->count; i++) {
        const char *s = ini->line[i] + strspn(ini->line[i], " \t");
        const char *close = strchr(s, ']');
        if (*s != '[' || !close)
            continue;
        if (start >= 0)
            break;
        if (trimmed_equals(s + 1, close - s - 1, section))
            start = i;
    }
    *end = i;
    return start;
}

/* Index of the key=value line between start and end, or -1; *value points after the '='. */
static int find_key(ini_t *ini, int start, int end, const char *key, const char **value)
{
    int i;
    for (i = start + 1; i < end; i++) {
        const char *eq = strchr(ini->line[i], '=');
        if (eq && trimmed_equals(ini->line[i], eq - ini->line[i], key)) {
            *value = eq + 1;
            return i;
        }
    }
    return -1;
}

static char *join(const char *a, const char *b, const char *c)
{
    char *s = malloc(strlen(a) + strlen(b) + strlen(c) + 1);
    strcpy(s, a);
    strcat(s, b);
    strcat(s, c);
    return s;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    ini_t ini;
    int start, end, at, changed = 1;
    long ok = 1;
    const char *old;
    char *path;

    if (!section || !file)
        return 0;
    path = unix_path(file);
    ini_load(path, &ini);
    start = find_section(&ini, section, &end);
    if (!key) {
        /* a null key removes the whole section */
        changed = start >= 0;
        while (start >= 0 && end > start)
            ini_remove(&ini, --end);
    } else if (start < 0) {
        if (val) {
            ini_insert(&ini, ini.count, join("[", section, "]"));
            ini_insert(&ini, ini.count, join(key, "=", val));
        } else
            changed = 0;
    } else if ((at = find_key(&ini, start, end, key, &old)) >= 0) {
        /* a null value removes the key */
        if (val) {
            free(ini.line[at]);
            ini.line[at] = join(key, "=", val);
        } else
            ini_remove(&ini, at);
    } else if (val) {
        /* a new key goes after the section's last non-blank line */
        for (at = end; at > start + 1 && ini.line[at - 1][strspn(ini.line[at - 1], " \t")] == 0; at--)
            ;
        ini_insert(&ini, at, join(key, "=", val));
    } else
        changed = 0;
    if (changed)
        ok = ini_save(path, &ini);
    ini_free(&ini);
    free(path);
    return ok;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *file)
{
    ini_t ini;
    int start, end, n;
    const char *value = def ? def : "";
    char *path;

    if (!buf || size <= 0)
        return 0;
    path = file ? unix_path(file) : strdup("");
    ini_load(path, &ini);
    if (section && key && (start = find_section(&ini, section, &end)) >= 0 && find_key(&ini, start, end, key, &value) >= 0)
        while (isspace((unsigned char)*value))
            value++;
    n = strlen(value);
    while (n > 0 && isspace((unsigned char)value[n - 1]))
        n--;
    if (n > size - 1)
        n = size - 1;
    memcpy(buf, value, n);
    buf[n] = 0;
    ini_free(&ini);
    free(path);
    return n;
}
