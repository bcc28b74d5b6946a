/* Stand-in for Windows' kernel32 GetPrivateProfileString and WritePrivateProfileString, which
 * do not exist under Mono: Mono loads this library (libkernel32.so) for [DllImport("kernel32")].
 * It works on the INI file itself: [section] lines and key=value lines, names matched without
 * regard to case, and Windows paths whose '\' separators are read as '/'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **line; int count; } ini_t;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static void load(const char *path, ini_t *ini)
{
    char *file = unix_path(path), buf[4096];
    FILE *f = fopen(file, "r");
    ini->line = NULL; ini->count = 0;
    free(file);
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
        ini->line[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static void release(ini_t *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->line[i]);
    free(ini->line);
}

/* Copies s without surrounding blanks into out (at most n bytes) and returns out. */
static char *trimmed(const char *s, size_t n, char *out, size_t size)
{
    while (n && isspace((unsigned char)*s)) { s++; n--; }
    while (n && isspace((unsigned char)s[n - 1])) n--;
    if (n >= size) n = size - 1;
    memcpy(out, s, n); out[n] = 0;
    return out;
}

/* The section a line opens, or NULL when it opens none. */
static char *section_of(const char *line, char *out, size_t size)
{
    const char *end;
    while (isspace((unsigned char)*line)) line++;
    if (*line != '[' || !(end = strchr(line, ']'))) return NULL;
    return trimmed(line + 1, end - line - 1, out, size);
}

/* Index of the line holding key in section; *last gets the section's last line (-1: none). */
static int find(ini_t *ini, const char *section, const char *key, int *last)
{
    char name[4096];
    int i, inside = 0;
    *last = -1;
    for (i = 0; i < ini->count; i++) {
        char *eq, *s = section_of(ini->line[i], name, sizeof name);
        if (s) { inside = strcasecmp(s, section) == 0; if (inside) *last = i; continue; }
        if (!inside) continue;
        if (*ini->line[i]) *last = i;
        eq = strchr(ini->line[i], '=');
        if (eq && strcasecmp(trimmed(ini->line[i], eq - ini->line[i], name, sizeof name), key) == 0)
            return i;
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    ini_t ini;
    char value[4096];
    int last, i, n;
    const char *found = def ? def : "";
    if (size <= 0) return 0;
    load(path, &ini);
    i = find(&ini, section, key, &last);
    if (i >= 0) {
        char *eq = strchr(ini.line[i], '=') + 1;
        found = trimmed(eq, strlen(eq), value, sizeof value);
    }
    n = strlen(found);
    if (n > size - 1) n = size - 1;
    memcpy(ret, found, n); ret[n] = 0;
    release(&ini);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    ini_t ini;
    char *file;
    int last, at, k;
    FILE *f;
    load(path, &ini);
    at = find(&ini, section, key, &last);
    file = unix_path(path);
    f = fopen(file, "w");
    free(file);
    if (!f) { release(&ini); return 0; }
    for (k = 0; k < ini.count; k++) {
        if (k == at) { fprintf(f, "%s=%s\n", key, val); continue; }
        fprintf(f, "%s\n", ini.line[k]);
        if (at < 0 && k == last) fprintf(f, "%s=%s\n", key, val);
    }
    if (at < 0 && last < 0) fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    fclose(f);
    release(&ini);
    return 1;
}
