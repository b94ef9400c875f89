/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * store.c keeps what the platform server holds: one libxml2 document loaded from the data
 * file (ALTATO_STUB_DATA, default platform_data.xml beside this library) and written back
 * after every change the client makes. It also holds the one lock that protects that
 * document, and the helpers every other file uses: attributes, the device tree, the client's
 * time base, Windows-style paths, placeholder files, XML output and the operator log.
 */
#define _GNU_SOURCE
#include "platform.h"

#include <ctype.h>
#include <dlfcn.h>
#include <errno.h>
#include <libxml/parser.h>
#include <libxml/xmlsave.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define OPLOG_MAX 2000          /* oldest operator-log entries are dropped beyond this */

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t g_once = PTHREAD_ONCE_INIT;
static xmlDocPtr g_doc;
static char g_data_path[4096];
static char g_data_dir[4096];

static xmlNodePtr tree_root_of(xmlDocPtr doc);

static const char *SECTIONS[] = { "users", "tree", "maps", "linkages", "oplog", "alarmlog" };

void stub_log(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    fputs("[altato-platform] ", stderr);
    vfprintf(stderr, fmt, ap);
    fputc('\n', stderr);
    va_end(ap);
}

/* ---- loading and saving ------------------------------------------------------------------ */

static void find_data_path(void)
{
    const char *env = getenv("ALTATO_STUB_DATA");
    if (env && *env) {
        snprintf(g_data_path, sizeof g_data_path, "%s", env);
    } else {
        Dl_info info;
        char dir[4000] = ".";
        if (dladdr((void *)&find_data_path, &info) && info.dli_fname) {
            snprintf(dir, sizeof dir, "%s", info.dli_fname);
            char *slash = strrchr(dir, '/');
            if (slash) *slash = '\0'; else strcpy(dir, ".");
        }
        snprintf(g_data_path, sizeof g_data_path, "%s/platform_data.xml", dir);
    }
    snprintf(g_data_dir, sizeof g_data_dir, "%s", g_data_path);
    char *slash = strrchr(g_data_dir, '/');
    if (slash) *slash = '\0'; else strcpy(g_data_dir, ".");
}

/* A store with only the root area and the admin user, used when there is no data file. */
static xmlDocPtr minimal_store(void)
{
    xmlDocPtr doc = xmlNewDoc(BAD_CAST "1.0");
    xmlNodePtr root = xmlNewNode(NULL, BAD_CAST "altato_platform");
    xmlDocSetRootElement(doc, root);
    xmlNodePtr users = xmlNewChild(root, NULL, BAD_CAST "users", NULL);
    xmlNodePtr u = xmlNewChild(users, NULL, BAD_CAST "user", NULL);
    const char *ua[][2] = { {"name", "admin"}, {"pwd", "admin"}, {"type", "1"}, {"area", "\\"},
                            {"fullName", "Administrator"}, {"phone", ""}, {"email", ""}, {"depict", ""} };
    for (size_t i = 0; i < sizeof ua / sizeof ua[0]; i++) xmlSetProp(u, BAD_CAST ua[i][0], BAD_CAST ua[i][1]);
    xmlNodePtr r = xmlNewChild(u, NULL, BAD_CAST "right", NULL);
    xmlSetProp(r, BAD_CAST "oid", BAD_CAST "\\");
    xmlSetProp(r, BAD_CAST "rightMask", BAD_CAST "-1");
    xmlNodePtr tree = xmlNewChild(root, NULL, BAD_CAST "tree", NULL);
    xmlNodePtr a = xmlNewChild(tree, NULL, BAD_CAST "area", NULL);
    const char *aa[][2] = { {"kind", "0"}, {"type", "0"}, {"oid", "\\"}, {"name", "Platform"},
                            {"sn", "ROOT"}, {"status", "1"} };
    for (size_t i = 0; i < sizeof aa / sizeof aa[0]; i++) xmlSetProp(a, BAD_CAST aa[i][0], BAD_CAST aa[i][1]);
    return doc;
}

static void store_load(void)
{
    xmlInitParser();
    find_data_path();
    g_doc = xmlReadFile(g_data_path, "UTF-8", XML_PARSE_NOBLANKS | XML_PARSE_NONET);
    if (!g_doc || !xmlDocGetRootElement(g_doc)) {
        stub_log("cannot read data file %s; starting with an empty platform (user admin/admin)", g_data_path);
        if (g_doc) xmlFreeDoc(g_doc);
        g_doc = minimal_store();
    } else {
        stub_log("data file %s", g_data_path);
    }
    xmlNodePtr root = xmlDocGetRootElement(g_doc);
    for (size_t i = 0; i < sizeof SECTIONS / sizeof SECTIONS[0]; i++)
        if (!first_child(root, SECTIONS[i])) xmlNewChild(root, NULL, BAD_CAST SECTIONS[i], NULL);
    if (!tree_root()) {
        xmlDocPtr m = minimal_store();
        xmlAddChild(store_section("tree"), xmlDocCopyNode(tree_root_of(m), g_doc, 1));
        xmlFreeDoc(m);
    }
}

/* Written to a temporary file first, so a crash never leaves a half-written data file. */
void store_save(void)
{
    char tmp[4200];
    snprintf(tmp, sizeof tmp, "%s.tmp", g_data_path);
    if (xmlSaveFormatFileEnc(tmp, g_doc, "UTF-8", 1) < 0 || rename(tmp, g_data_path) != 0)
        stub_log("cannot save data file %s: %s", g_data_path, strerror(errno));
}

const char *store_data_dir(void) { return g_data_dir; }

xmlNodePtr store_section(const char *name)
{
    return first_child(xmlDocGetRootElement(g_doc), name);
}

int api_enter_nohandle(void)
{
    pthread_once(&g_once, store_load);
    pthread_mutex_lock(&g_lock);
    return 1;
}

int api_enter(void *h)
{
    api_enter_nohandle();
    if (!session_user(h)) {
        pthread_mutex_unlock(&g_lock);
        return 0;
    }
    return 1;
}

void api_leave(void) { pthread_mutex_unlock(&g_lock); }

/* ---- attributes ---------------------------------------------------------------------------- */

const char *attr(xmlNodePtr n, const char *name)
{
    xmlAttrPtr a = n ? xmlHasProp(n, BAD_CAST name) : NULL;
    if (a && a->children && a->children->content) return (const char *)a->children->content;
    return "";
}

int has_attr(xmlNodePtr n, const char *name) { return n && xmlHasProp(n, BAD_CAST name) != NULL; }

long long attr_ll(xmlNodePtr n, const char *name, long long def)
{
    const char *v = attr(n, name);
    char *end;
    if (!*v) return def;
    long long r = strtoll(v, &end, 10);
    return end == v ? def : r;
}

void set_attr(xmlNodePtr n, const char *name, const char *value)
{
    xmlSetProp(n, BAD_CAST name, BAD_CAST (value ? value : ""));
}

void set_attr_ll(xmlNodePtr n, const char *name, long long v)
{
    char buf[32];
    snprintf(buf, sizeof buf, "%lld", v);
    set_attr(n, name, buf);
}

static int tag_is(xmlNodePtr n, const char *tag)
{
    return n->type == XML_ELEMENT_NODE && (!tag || strcmp((const char *)n->name, tag) == 0);
}

xmlNodePtr first_child(xmlNodePtr n, const char *tag)
{
    for (xmlNodePtr c = n ? n->children : NULL; c; c = c->next)
        if (tag_is(c, tag)) return c;
    return NULL;
}

xmlNodePtr next_sibling(xmlNodePtr n, const char *tag)
{
    for (xmlNodePtr c = n->next; c; c = c->next)
        if (tag_is(c, tag)) return c;
    return NULL;
}

void remove_node(xmlNodePtr n)
{
    xmlUnlinkNode(n);
    xmlFreeNode(n);
}

/* ---- device tree -------------------------------------------------------------------------- */

int is_tree_node(xmlNodePtr n) { return n && n->type == XML_ELEMENT_NODE && has_attr(n, "kind"); }

static xmlNodePtr tree_root_of(xmlDocPtr doc)
{
    xmlNodePtr t = first_child(xmlDocGetRootElement(doc), "tree");
    for (xmlNodePtr c = t ? t->children : NULL; c; c = c->next)
        if (is_tree_node(c)) return c;
    return NULL;
}

xmlNodePtr tree_root(void) { return tree_root_of(g_doc); }

static xmlNodePtr find_rec(xmlNodePtr n, const char *name, const char *value)
{
    if (strcmp(attr(n, name), value) == 0) return n;
    for (xmlNodePtr c = n->children; c; c = c->next) {
        if (!is_tree_node(c)) continue;
        xmlNodePtr r = find_rec(c, name, value);
        if (r) return r;
    }
    return NULL;
}

xmlNodePtr tree_find(const char *oid)
{
    xmlNodePtr root = tree_root();
    return (root && oid && *oid) ? find_rec(root, "oid", oid) : NULL;
}

xmlNodePtr tree_find_sn(const char *sn)
{
    xmlNodePtr root = tree_root();
    return (root && sn && *sn) ? find_rec(root, "sn", sn) : NULL;
}

int node_kind(xmlNodePtr n) { return (int)attr_ll(n, "kind", -1); }

xmlNodePtr channel_find(const char *oid)
{
    xmlNodePtr c = tree_find(oid);
    return (c && node_kind(c) == KIND_ENC) ? c : NULL;
}

xmlNodePtr tree_parent(xmlNodePtr n)
{
    return (n && n->parent && is_tree_node(n->parent)) ? n->parent : NULL;
}

xmlNodePtr device_of(xmlNodePtr n)
{
    for (; n; n = tree_parent(n)) {
        int k = node_kind(n);
        if ((k >= KIND_DVR && k <= KIND_TS) || k == KIND_DEC) return n;
    }
    return NULL;
}

int node_online(xmlNodePtr n)
{
    for (; n; n = tree_parent(n))
        if (node_kind(n) > KIND_CS && strcmp(attr(n, "status"), "0") == 0) return 0;
    return 1;
}

long oid_number(const char *oid)
{
    const char *eq = strrchr(oid, '=');
    return eq ? strtol(eq + 1, NULL, 10) : 0;
}

int oid_under(const char *oid, const char *anc)
{
    size_t la = strlen(anc);
    if (strcmp(anc, "\\") == 0) return oid[0] == '\\';
    return strncmp(oid, anc, la) == 0 && (oid[la] == '\0' || oid[la] == '\\');
}

const char *kind_tag(int kind)
{
    static const char *tags[] = { "area", "CS", "dvr", "DVS", "STS", "DS", "TS", "serial",
                                  "almin", "almout", "enc", "dec", "wall" };
    if (kind >= 0 && kind < (int)(sizeof tags / sizeof tags[0])) return tags[kind];
    return kind == 20 ? "map" : "node";
}

/* ---- time ---------------------------------------------------------------------------------- */

#define BASE_OFFSET_MS (8LL * 3600 * 1000)     /* the client counts from 1970-01-01 08:00 */

int64_t client_now_ms(void)
{
    struct timespec ts;
    struct tm lt;
    clock_gettime(CLOCK_REALTIME, &ts);
    localtime_r(&ts.tv_sec, &lt);
    return ((int64_t)ts.tv_sec + lt.tm_gmtoff) * 1000 + ts.tv_nsec / 1000000 - BASE_OFFSET_MS;
}

static int64_t floor_div(int64_t a, int64_t b) { return a >= 0 ? a / b : -((-a + b - 1) / b); }

void client_fmt(int64_t ms, char *buf, size_t n, const char *fmt)
{
    time_t t = (time_t)floor_div(ms + BASE_OFFSET_MS, 1000);
    struct tm tm;
    gmtime_r(&t, &tm);
    strftime(buf, n, fmt ? fmt : "%Y-%m-%d %H:%M:%S", &tm);
}

int64_t client_day_start(int64_t ms)
{
    return floor_div(ms + BASE_OFFSET_MS, 86400000LL) * 86400000LL - BASE_OFFSET_MS;
}

/* Days from 1970-01-01 to the given civil date (proleptic Gregorian). */
static int64_t days_from_civil(int64_t y, unsigned m, unsigned d)
{
    y -= m <= 2;
    int64_t era = (y >= 0 ? y : y - 399) / 400;
    unsigned yoe = (unsigned)(y - era * 400);
    unsigned doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1;
    unsigned doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + (int64_t)doe - 719468;
}

int64_t client_parse(const char *text)
{
    int y, mo, d, h = 0, mi = 0, s = 0;
    if (!text || strlen(text) < 8) return -1;
    if (text[4] == '-' ? sscanf(text, "%4d-%2d-%2d %2d:%2d:%2d", &y, &mo, &d, &h, &mi, &s) >= 3
                       : sscanf(text, "%4d%2d%2d%2d%2d%2d", &y, &mo, &d, &h, &mi, &s) == 6) {
        if (mo < 1 || mo > 12 || d < 1 || d > 31) return -1;
        return (days_from_civil(y, (unsigned)mo, (unsigned)d) * 86400 + h * 3600 + mi * 60 + s) * 1000
               - BASE_OFFSET_MS;
    }
    return -1;
}

double mono_seconds(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* ---- files ---------------------------------------------------------------------------------- */

void win_path(const char *in, char *out, size_t n)
{
    size_t o = 0;
    for (const char *p = in ? in : ""; *p && o + 1 < n; p++) {
        char c = *p == '\\' ? '/' : *p;
        if (c == '/' && o > 0 && out[o - 1] == '/') continue;
        out[o++] = c;
    }
    out[o] = '\0';
}

int mkdirs(const char *dir)
{
    char buf[4096];
    snprintf(buf, sizeof buf, "%s", dir);
    for (char *p = buf + 1; ; p++) {
        if (*p == '/' || *p == '\0') {
            char saved = *p;
            *p = '\0';
            if (buf[0] && mkdir(buf, 0755) != 0 && errno != EEXIST) return -1;
            *p = saved;
            if (!saved) break;
        }
    }
    return 0;
}

/* A valid 16 x 16 24-bit BMP: grey with a dark diagonal, standing in for a video frame. */
int write_bmp(const char *path)
{
    enum { W = 16, H = 16, ROW = W * 3, SIZE = 54 + ROW * H };
    unsigned char b[SIZE] = { 'B', 'M' };
    unsigned v[][2] = { {2, SIZE}, {10, 54}, {14, 40}, {18, W}, {22, H}, {34, ROW * H} };
    for (size_t i = 0; i < sizeof v / sizeof v[0]; i++)
        for (int k = 0; k < 4; k++) b[v[i][0] + k] = (unsigned char)(v[i][1] >> (8 * k));
    b[26] = 1;    /* planes */
    b[28] = 24;   /* bits per pixel */
    for (int y = 0; y < H; y++)
        for (int x = 0; x < W; x++)
            memset(b + 54 + y * ROW + x * 3, x == y ? 0x20 : 0x80, 3);
    FILE *f = fopen(path, "wb");
    if (!f) return -1;
    size_t w = fwrite(b, 1, sizeof b, f);
    return (fclose(f) == 0 && w == sizeof b) ? 0 : -1;
}

int write_placeholder(const char *path, const char *what, const char *detail)
{
    FILE *f = fopen(path, "wb");
    if (!f) return -1;
    fprintf(f, "ALTATO platform stand-in: placeholder %s (no video exists here)\n%s\n", what, detail);
    return fclose(f) == 0 ? 0 : -1;
}

void safe_name(const char *in, char *out, size_t n)
{
    size_t o = 0;
    for (const char *p = in ? in : ""; *p && o + 1 < n; p++)
        out[o++] = (isalnum((unsigned char)*p) || *p == '-' || *p == '.') ? *p : '_';
    out[o] = '\0';
}

/* ---- XML output ------------------------------------------------------------------------------ */

xmlDocPtr out_new(const char *root_tag, xmlNodePtr *root)
{
    xmlDocPtr doc = xmlNewDoc(BAD_CAST "1.0");
    *root = xmlNewNode(NULL, BAD_CAST root_tag);
    xmlDocSetRootElement(doc, *root);
    return doc;
}

int out_finish(xmlDocPtr doc, char **out)
{
    xmlChar *mem = NULL;
    int len = 0;
    xmlDocDumpMemoryEnc(doc, &mem, &len, "UTF-8");
    xmlFreeDoc(doc);
    if (!mem) return ERR_MEMORY;
    char *copy = malloc((size_t)len + 1);     /* released by Altato_ReleaseXML with free() */
    if (copy) { memcpy(copy, mem, (size_t)len); copy[len] = '\0'; }
    xmlFree(mem);
    if (!copy) return ERR_MEMORY;
    if (out) *out = copy; else free(copy);
    return ERR_NONE;
}

xmlNodePtr out_child(xmlNodePtr parent, const char *tag)
{
    return xmlNewChild(parent, NULL, BAD_CAST tag, NULL);
}

void out_attr(xmlNodePtr n, const char *name, const char *value) { set_attr(n, name, value); }
void out_attr_ll(xmlNodePtr n, const char *name, long long v) { set_attr_ll(n, name, v); }

xmlDocPtr parse_xml(const char *text)
{
    if (!text || !*text) return NULL;
    return xmlReadMemory(text, (int)strlen(text), NULL, "UTF-8",
                         XML_PARSE_NONET | XML_PARSE_NOBLANKS | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
}

/* ---- operator log ----------------------------------------------------------------------------- */

void store_commit(void *h, const char *op, const char *fmt, ...)
{
    char info[1024];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(info, sizeof info, fmt, ap);
    va_end(ap);

    xmlNodePtr e = log_append("oplog", "op", OPLOG_MAX, 0);
    set_attr(e, "user", session_user(h) ? session_user(h) : "");
    set_attr(e, "host", "127.0.0.1");
    set_attr_ll(e, "time", client_now_ms());
    set_attr(e, "name", op);
    set_attr(e, "info", info);
    store_save();
}

xmlNodePtr log_append(const char *section, const char *tag, int max, int only_ended)
{
    xmlNodePtr log = store_section(section);
    long long index = attr_ll(log, "next", 1);
    xmlNodePtr e = xmlNewChild(log, NULL, BAD_CAST tag, NULL);
    set_attr_ll(e, "index", index);
    set_attr_ll(log, "next", index + 1);
    int count = 0;
    FOR_CHILDREN(x, log, tag) count++;
    for (xmlNodePtr x = first_child(log, tag), nx; x && count > max; x = nx) {
        nx = next_sibling(x, tag);
        if (!only_ended || attr_ll(x, "end", 0) != 0) {
            remove_node(x);
            count--;
        }
    }
    return e;
}
