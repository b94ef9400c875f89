/*
 * Stand-in for the few kernel32 / user32 functions the client calls, so that it runs under
 * Mono on Linux (mapped by dllmap in the assemblies' .config files).
 *
 * - GetPrivateProfileString / WritePrivateProfileString work for real on ini files: paths may
 *   use backslashes, sections and keys match without regard to case or surrounding blanks, a
 *   missing key or file gives the default, and a write creates the file and section when needed.
 * - GetLastInputInfo reports the X server's idle time (MIT-SCREEN-SAVER extension, loaded at
 *   run time) against the same monotonic clock Mono uses for Environment.TickCount.
 * - SendMessage (window dragging), ReleaseCapture and SetProcessWorkingSetSize do nothing:
 *   Mono's windows are not Win32 windows.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

typedef int32_t BOOL32;

/* Turns a Windows-style path into a Unix one (backslashes become slashes). */
static char *unix_path(const char *path)
{
    char *p = strdup(path ? path : "");
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_file(const char *path)
{
    char *p = unix_path(path);
    FILE *f = fopen(p, "rb");
    free(p);
    if (!f)
        return NULL;
    size_t cap = 4096, len = 0;
    char *buf = malloc(cap);
    size_t n;
    while ((n = fread(buf + len, 1, cap - len - 1, f)) > 0) {
        len += n;
        if (cap - len < 2)
            buf = realloc(buf, cap *= 2);
    }
    fclose(f);
    buf[len] = 0;
    return buf;
}

/* Copies s[0..n) without surrounding blanks (and CR) into a new string. */
static char *trim_dup(const char *s, size_t n)
{
    while (n && isspace((unsigned char)*s)) { s++; n--; }
    while (n && isspace((unsigned char)s[n - 1])) n--;
    char *r = malloc(n + 1);
    memcpy(r, s, n);
    r[n] = 0;
    return r;
}

/* The section name of a "[name]" line (new string), or NULL for other lines. */
static char *section_of(const char *line)
{
    char *l = trim_dup(line, strlen(line));
    char *close = strchr(l, ']');
    char *name = (l[0] == '[' && close) ? trim_dup(l + 1, (size_t)(close - l - 1)) : NULL;
    free(l);
    return name;
}

/* Whether the line is "key=..." for this key. */
static int is_key_line(const char *line, const char *key)
{
    char *l = trim_dup(line, strlen(line));
    char *eq = strchr(l, '=');
    int match = 0;
    if (eq && l[0] != ';' && l[0] != '[') {
        char *k = trim_dup(l, (size_t)(eq - l));
        match = strcasecmp(k, key) == 0;
        free(k);
    }
    free(l);
    return match;
}

/* Finds the value of [section] key=... ; returns a new string or NULL. */
static char *ini_lookup(const char *text, const char *section, const char *key)
{
    int in_section = 0;
    char *v = NULL;
    for (const char *line = text; line && *line && !v;) {
        const char *end = strchr(line, '\n');
        char *l = trim_dup(line, end ? (size_t)(end - line) : strlen(line));
        char *name = section_of(l);
        if (name) {
            in_section = strcasecmp(name, section) == 0;
        } else if (in_section && is_key_line(l, key)) {
            char *eq = strchr(l, '=');
            v = trim_dup(eq + 1, strlen(eq + 1));
            size_t vl = strlen(v);
            if (vl >= 2 && ((v[0] == '"' && v[vl - 1] == '"') || (v[0] == '\'' && v[vl - 1] == '\''))) {
                memmove(v, v + 1, vl - 2);
                v[vl - 2] = 0;
            }
        }
        free(name);
        free(l);
        line = end ? end + 1 : NULL;
    }
    return v;
}

int32_t GetPrivateProfileString(const char *section, const char *key, const char *def,
                                char *ret, int32_t size, const char *path)
{
    if (!ret || size <= 0)
        return 0;
    char *text = (section && key) ? read_file(path) : NULL;
    char *sec = text ? trim_dup(section, strlen(section)) : NULL;
    char *k = text ? trim_dup(key, strlen(key)) : NULL;
    char *value = text ? ini_lookup(text, sec, k) : NULL;
    free(sec);
    free(k);
    const char *out = value ? value : (def ? def : "");
    size_t n = strlen(out);
    if (n > (size_t)size - 1)
        n = (size_t)size - 1;
    memcpy(ret, out, n);
    ret[n] = 0;
    free(value);
    free(text);
    return (int32_t)n;
}

/* Splits text into lines (without their line ends). */
static char **split_lines(const char *text, int *count)
{
    int cap = 16, n = 0;
    char **lines = malloc(sizeof(char *) * cap);
    const char *line = text;
    while (line && *line) {
        const char *end = strchr(line, '\n');
        size_t len = end ? (size_t)(end - line) : strlen(line);
        if (len && line[len - 1] == '\r')
            len--;
        if (n == cap)
            lines = realloc(lines, sizeof(char *) * (cap *= 2));
        lines[n] = malloc(len + 1);
        memcpy(lines[n], line, len);
        lines[n++][len] = 0;
        line = end ? end + 1 : NULL;
    }
    *count = n;
    return lines;
}

/* Writes key=value into [section]; value NULL removes the key, key NULL the whole section. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    if (!section || !path)
        return 0;
    char *text = read_file(path);
    int n = 0;
    char **lines = split_lines(text ? text : "", &n);
    free(text);
    int start = -1, end = n;
    for (int i = 0; i < n; i++) {
        char *name = section_of(lines[i]);
        if (name) {
            if (start >= 0 && end == n)
                end = i;
            if (start < 0 && strcasecmp(name, section) == 0)
                start = i;
        }
        free(name);
    }
    if (start < 0)
        end = n;
    char *p = unix_path(path);
    FILE *f = fopen(p, "wb");
    free(p);
    if (!f) {
        for (int i = 0; i < n; i++)
            free(lines[i]);
        free(lines);
        return 0;
    }
    int keyline = -1;
    if (start >= 0 && key)
        for (int i = start + 1; i < end && keyline < 0; i++)
            if (is_key_line(lines[i], key))
                keyline = i;
    /* the new line goes after the last non-blank line of the section */
    int insert = end;
    while (start >= 0 && insert > start + 1 && lines[insert - 1][0] == 0)
        insert--;
    for (int i = 0; i < n; i++) {
        if (start >= 0 && !key && i >= start && i < end)
            continue;
        if (i == insert && start >= 0 && key && value && keyline < 0)
            fprintf(f, "%s=%s\r\n", key, value);
        if (i == keyline) {
            if (value)
                fprintf(f, "%s=%s\r\n", key, value);
            continue;
        }
        fprintf(f, "%s\r\n", lines[i]);
    }
    if (key && value && keyline < 0) {
        if (start < 0)
            fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, value);
        else if (insert == n)
            fprintf(f, "%s=%s\r\n", key, value);
    }
    fclose(f);
    for (int i = 0; i < n; i++)
        free(lines[i]);
    free(lines);
    return 1;
}

int32_t SendMessage(void *hwnd, uint32_t msg, int32_t wparam, int32_t lparam)
{
    return 0;
}

BOOL32 ReleaseCapture(void)
{
    return 1;
}

int32_t SetProcessWorkingSetSize(void *process, int32_t min, int32_t max)
{
    return 1;
}

typedef struct { uint32_t cbSize; uint32_t dwTime; } LASTINPUTINFO;

typedef struct {
    void *window;
    int state;
    int kind;
    unsigned long til_or_since;
    unsigned long idle;
    unsigned long event_mask;
} XScreenSaverInfo;

/* Milliseconds of the monotonic clock, the base of Mono's Environment.TickCount. */
static uint32_t tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}

/* Idle milliseconds from the X server, or 0 when it cannot be asked. */
static unsigned long x_idle_ms(void)
{
    static void *(*open_display)(const char *);
    static void *(*alloc_info)(void);
    static int (*query_info)(void *, unsigned long, void *);
    static unsigned long (*default_root)(void *);
    static void *display;
    static int tried;
    if (!tried) {
        tried = 1;
        void *x11 = dlopen("libX11.so.6", RTLD_NOW);
        void *xss = dlopen("libXss.so.1", RTLD_NOW);
        if (x11 && xss) {
            open_display = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
            default_root = (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow");
            alloc_info = (void *(*)(void))dlsym(xss, "XScreenSaverAllocInfo");
            query_info = (int (*)(void *, unsigned long, void *))dlsym(xss, "XScreenSaverQueryInfo");
            if (open_display && default_root && alloc_info && query_info)
                display = open_display(NULL);
        }
    }
    if (!display)
        return 0;
    XScreenSaverInfo *info = alloc_info();
    unsigned long idle = 0;
    if (info && query_info(display, default_root(display), info))
        idle = info->idle;
    free(info);
    return idle;
}

BOOL32 GetLastInputInfo(LASTINPUTINFO *plii)
{
    if (!plii || plii->cbSize != sizeof(LASTINPUTINFO))
        return 0;
    plii->dwTime = tick_count() - (uint32_t)x_idle_ms();
    return 1;
}
