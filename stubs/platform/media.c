/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * media.c: video, without any video. Live previews and recorded playbacks are sessions with ids
 * from one counter; each keeps its channel, window handle (only stored), stream mode, audio flag
 * and picture settings; a new live preview reports "connecting" and, a moment later, "connected"
 * to the client's preview-state callback. A playback is a clock that runs with wall time x
 * 2^speed, stops on pause and at the end of the recording. Recordings come from each channel's
 * daily pattern in the store (<enc recordings="08:00-09:00,...">), so a search for any day finds
 * that day's segments, up to now. A playback that starts reports its first frame to the client's
 * playback-state callback a moment later, from a thread of its own. Snapshots, clips and downloads
 * write small placeholder files (a valid BMP for snapshots) into the folder the client names;
 * downloads report progress to the client's callback from a worker thread. Work state, PTZ names
 * and PTZ control type are here too; every PTZ command accepted is written to the operator log.
 */
#define _GNU_SOURCE
#include "platform.h"

#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define MAX_SESSIONS 256
#define MAX_SEGMENTS 48
#define BYTES_PER_SECOND 65536LL          /* 512 kbit/s: the size reported for a recording */

enum { S_FREE, S_PREVIEW, S_FILE, S_RANGE };

struct vclock {
    double pos, base;            /* seconds at base (monotonic seconds) */
    double lo, hi;               /* the clock stays inside [lo, hi] */
    int step, paused;            /* speed 2^step */
};

struct session {
    int id, type;
    void *login, *hwnd;
    char channel[512];           /* channel oid */
    char source[512];            /* playback: storage server or device the recording is on */
    char record[256];            /* playback: record name */
    int sub, stream_mode, audio, pic_quality, panorama, inhot_action, inhot_data, prerecord;
    uint32_t bright, contrast, saturation, hue;     /* preview picture, 0..17 on the client's sliders */
    int bright_step, contrast_step;                 /* playback picture */
    double start;                /* playback: clock value at start (offset or begin) */
    struct vclock clk;
    char clip[4096];             /* clip file while Altato_StartEditVideo runs */
};

static struct session g_sess[MAX_SESSIONS];
static int g_next_id = 1;
static char g_talk[512];         /* device of the open voice talk */

/* ---- sessions ---------------------------------------------------------------------------------- */

static struct session *sess_new(void *h, int type)
{
    for (int i = 0; i < MAX_SESSIONS; i++)
        if (g_sess[i].type == S_FREE) {
            struct session *s = &g_sess[i];
            memset(s, 0, sizeof *s);
            s->id = g_next_id++;
            s->type = type;
            s->login = h;
            s->bright = s->contrast = s->saturation = s->hue = 9;
            s->bright_step = s->contrast_step = 8;
            return s;
        }
    return NULL;
}

static struct session *sess_get(int64_t id, int type)
{
    for (int i = 0; i < MAX_SESSIONS; i++)
        if (g_sess[i].type != S_FREE && g_sess[i].id == id &&
            (type == g_sess[i].type || (type == S_FILE && g_sess[i].type == S_RANGE)))
            return &g_sess[i];
    return NULL;
}

static void sess_free(struct session *s) { memset(s, 0, sizeof *s); }

/* Is preview id still open? (lock held) */
int media_preview_live(int id)
{
    return sess_get(id, S_PREVIEW) != NULL;
}

void media_stop_all(void)
{
    memset(g_sess, 0, sizeof g_sess);
    g_talk[0] = '\0';
}

static double clk_now(struct vclock *c)
{
    double p = c->pos;
    if (!c->paused) p += (mono_seconds() - c->base) * pow(2, c->step);
    return p > c->hi ? c->hi : p < c->lo ? c->lo : p;
}

static void clk_rebase(struct vclock *c)
{
    c->pos = clk_now(c);
    c->base = mono_seconds();
}

static void clk_start(struct vclock *c, double lo, double hi, double pos)
{
    c->lo = lo;
    c->hi = hi;
    c->pos = pos;
    c->base = mono_seconds();
    c->step = 0;
    c->paused = 0;
}

/* A file name of the form <channel sn>_<YYYYmmddHHMMSSmmm>.<ext> in the client's folder. */
static int media_file(const char *folder, const char *channel, const char *ext, char *path, size_t n)
{
    char dir[3800], sn[256], when[32];
    int64_t now = client_now_ms();
    win_path(folder, dir, sizeof dir);
    size_t len = strlen(dir);
    if (len > 4 && strcasecmp(dir + len - 4, ext) == 0) {        /* a full file name was given */
        snprintf(path, n, "%s", dir);
        char *slash = strrchr(dir, '/');
        if (slash) { *slash = '\0'; mkdirs(dir); }
        return 0;
    }
    if (len && dir[len - 1] == '/') dir[len - 1] = '\0';
    if (mkdirs(dir[0] ? dir : ".") != 0) return -1;
    safe_name(attr(tree_find(channel), "sn"), sn, sizeof sn);
    /* Two pictures taken in the same millisecond each keep their own file. */
    for (;; now++) {
        client_fmt(now, when, sizeof when, "%Y%m%d%H%M%S");
        snprintf(path, n, "%s/%s_%s%03d%s", dir[0] ? dir : ".", sn[0] ? sn : "channel", when, (int)(now % 1000), ext);
        if (access(path, F_OK) != 0) return 0;
    }
}

/* ---- recordings --------------------------------------------------------------------------------- */

struct segment { int begin, end, type; };   /* seconds of the day, record type */

/* Parses "HH:MM[:SS]-HH:MM[:SS][/type],..." (type defaults to 1, timed recording). */
static int segments_of(xmlNodePtr ch, struct segment *seg)
{
    char list[2048], *save = NULL;
    int n = 0;
    snprintf(list, sizeof list, "%s", attr(ch, "recordings"));
    for (char *item = strtok_r(list, ", ", &save); item && n < MAX_SEGMENTS; item = strtok_r(NULL, ", ", &save)) {
        int h1, m1, s1 = 0, h2, m2, s2 = 0, type = 1;
        char *dash = strchr(item, '-'), *slash = strchr(item, '/');
        if (!dash) continue;
        if (slash) type = atoi(slash + 1);
        if (sscanf(item, "%d:%d:%d", &h1, &m1, &s1) < 2 || sscanf(dash + 1, "%d:%d:%d", &h2, &m2, &s2) < 2) continue;
        seg[n].begin = h1 * 3600 + m1 * 60 + s1;
        seg[n].end = h2 * 3600 + m2 * 60 + s2;
        seg[n].type = type;
        if (seg[n].end > seg[n].begin && seg[n].end <= 86400) n++;
    }
    return n;
}

struct record { int64_t begin, end; int type; xmlNodePtr ch; };

static void record_name(const struct record *r, char *out, size_t n)
{
    char sn[256], b[32], e[32];
    safe_name(attr(r->ch, "sn"), sn, sizeof sn);
    client_fmt(r->begin, b, sizeof b, "%Y%m%d%H%M%S");
    client_fmt(r->end, e, sizeof e, "%Y%m%d%H%M%S");
    snprintf(out, n, "%s_%s_%s.dav", sn, b, e);
}

/* The recorded segments of channel ch overlapping [begin, end] (client ms), clipped to that
 * range and to now; type 0 = every type. Appends to *v (malloc'd), returns the new count. */
static size_t recordings(xmlNodePtr ch, int64_t begin, int64_t end, int type, struct record **v, size_t k)
{
    struct segment seg[MAX_SEGMENTS];
    int n = segments_of(ch, seg);
    int64_t now = client_now_ms();
    if (end > now) end = now;
    for (int64_t day = client_day_start(begin); n && day <= end; day += 86400000LL)
        for (int i = 0; i < n; i++) {
            int64_t b = day + seg[i].begin * 1000LL, e = day + seg[i].end * 1000LL;
            if (e <= begin || b >= end || (type != 0 && type != seg[i].type)) continue;
            struct record *grown = realloc(*v, (k + 1) * sizeof **v);
            if (!grown) return k;
            *v = grown;
            (*v)[k++] = (struct record){ b < begin ? begin : b, e > end ? end : e, seg[i].type, ch };
        }
    return k;
}

static int record_cmp(const void *a, const void *b)
{
    const struct record *x = a, *y = b;
    return x->begin < y->begin ? -1 : x->begin > y->begin;
}

/* Is the recording named name (as record_name() makes it) one of channel ch's? */
static int record_valid(xmlNodePtr ch, const char *name)
{
    char sn[256], want[256];
    const char *u2 = strrchr(name, '_');
    if (!ch || !u2 || u2 == name) return 0;
    const char *u1 = u2 - 1;
    while (u1 > name && *u1 != '_') u1--;
    if (*u1 != '_') return 0;
    safe_name(attr(ch, "sn"), sn, sizeof sn);
    snprintf(want, sizeof want, "%.*s", (int)(u1 - name), name);
    int64_t b = client_parse(u1 + 1), e = client_parse(u2 + 1);
    if (strcmp(sn, want) != 0 || b < 0 || e < b || e > client_now_ms()) return 0;
    struct segment seg[MAX_SEGMENTS];
    int n = segments_of(ch, seg);
    int64_t day = client_day_start(b);
    for (int i = 0; i < n; i++)
        if (b >= day + seg[i].begin * 1000LL && e <= day + seg[i].end * 1000LL) return 1;
    return 0;
}

/* Does the storage server keep this channel's recordings (a route from its device or a plan)? */
static int sts_has(xmlNodePtr sts, xmlNodePtr ch)
{
    xmlNodePtr dev = device_of(ch);
    FOR_CHILDREN(r, sts, "route") if (dev && strcmp(attr(r, "SourceSn"), attr(dev, "sn")) == 0) return 1;
    FOR_CHILDREN(p, sts, "plan") if (strcmp(attr(p, "channel"), attr(ch, "oid")) == 0) return 1;
    return 0;
}

static int channel_recording_now(xmlNodePtr ch)
{
    int64_t now = client_now_ms(), day = client_day_start(now);
    struct segment seg[MAX_SEGMENTS];
    int n = segments_of(ch, seg);
    if (!node_online(ch)) return 0;
    for (int i = 0; i < n; i++)
        if (now >= day + seg[i].begin * 1000LL && now < day + seg[i].end * 1000LL) return 1;
    return 0;
}

/* cond: <SearchCondition><Searchitem place type begin end source><OID choid/>...<NRU oidNru/>
 * </Searchitem>...</SearchCondition>; place 0 = storage server, 1 = device. */
API int32_t Altato_StartStreamSearch(void *h, int32_t slot, const char *cond, char **out)
{
    xmlNodePtr root;
    struct record *v = NULL;
    size_t k = 0;
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = parse_xml(cond);
    if (!doc) rc = ERR_BAD_ARG;
    else FOR_CHILDREN(item, xmlDocGetRootElement(doc), "Searchitem") {
        int place = (int)attr_ll(item, "place", 0), type = (int)attr_ll(item, "type", 0);
        int64_t begin = attr_ll(item, "begin", 0), end = attr_ll(item, "end", 0);
        xmlNodePtr sts = NULL;
        FOR_CHILDREN(nru, item, "NRU") if (!sts && *attr(nru, "oidNru")) sts = tree_find(attr(nru, "oidNru"));
        FOR_CHILDREN(o, item, "OID") {
            xmlNodePtr ch = channel_find(attr(o, "choid"));
            if (!ch) { rc = ERR_NOT_EXIST; continue; }
            if (place == 0 && (!sts || node_kind(sts) != KIND_STS)) { rc = ERR_NOT_EXIST; continue; }
            if (!node_online(place == 0 ? sts : ch)) { rc = ERR_TIMEOUT; continue; }
            if (place == 0 && !sts_has(sts, ch)) continue;
            k = recordings(ch, begin, end, type, &v, k);
        }
    }
    if (doc) xmlFreeDoc(doc);
    if (v) qsort(v, k, sizeof *v, record_cmp);
    xmlDocPtr res = out_new("VideoInfoList", &root);    /* never empty text: callers LoadXml it */
    for (size_t i = 0; i < k; i++) {
        char name[512];
        xmlNodePtr o = out_child(root, "VideoInfo");
        record_name(&v[i], name, sizeof name);
        out_attr_ll(o, "record_begin", v[i].begin);
        out_attr_ll(o, "record_end", v[i].end);
        out_attr_ll(o, "record_size", (v[i].end - v[i].begin) / 1000 * BYTES_PER_SECOND);
        out_attr(o, "record_name", name);
        out_attr_ll(o, "record_type", v[i].type);
        out_attr(o, "channel", attr(v[i].ch, "oid"));
    }
    free(v);
    int orc = out_finish(res, out);
    api_leave();
    return rc != ERR_NONE ? rc : orc;
}

/* Searches are answered at once; there is nothing left running to stop. */
API int32_t Altato_StopStreamSearch(void *h, int32_t slot) { return ERR_NONE; }

/* DVRWorkStateInfo: one ChannelInfo per channel in channel order (byRecord 1 = recording now,
 * bySignal 1 = no video because the device is off-line). oid: a device or one of its channels. */
API int32_t Altato_GetDVRWorkStateInfo(void *h, const char *oid, char **out)
{
    xmlNodePtr root, chans[256];
    int n = 0, rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = tree_find(oid);
    if (d && node_kind(d) == KIND_ENC) d = tree_parent(d);
    if (d) {
        for (xmlNodePtr c = d->children; c && n < 256; c = c->next)
            if (is_tree_node(c) && node_kind(c) == KIND_ENC) chans[n++] = c;
        for (int i = 1; i < n; i++)              /* by the number after "enc=" */
            for (int j = i; j > 0 && oid_number(attr(chans[j], "oid")) < oid_number(attr(chans[j - 1], "oid")); j--) {
                xmlNodePtr t = chans[j];
                chans[j] = chans[j - 1];
                chans[j - 1] = t;
            }
        xmlDocPtr doc = out_new("DVRWorkStateInfo", &root);
        for (int i = 0; i < n; i++) {
            xmlNodePtr o = out_child(root, "ChannelInfo");
            out_attr(o, "oid", attr(chans[i], "oid"));
            out_attr_ll(o, "byRecord", channel_recording_now(chans[i]));
            out_attr_ll(o, "bySignal", !node_online(chans[i]));
        }
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

/* ---- live preview -------------------------------------------------------------------------------- */

static BOOL32 preview_open(void *h, const char *oid, void *hwnd, int sub, int *id)
{
    if (!api_enter(h)) return 0;
    xmlNodePtr ch = channel_find(oid);
    struct session *s = (ch && node_online(ch)) ? sess_new(h, S_PREVIEW) : NULL;
    if (s) {
        snprintf(s->channel, sizeof s->channel, "%s", oid);
        s->hwnd = hwnd;
        s->sub = sub;
        s->stream_mode = !sub;
        if (id) *id = s->id;
        ev_preview_state(s->id, hwnd, 0, 0);
        ev_preview_state(s->id, hwnd, 1, 300);
    }
    api_leave();
    return s != NULL;
}

API BOOL32 Altato_StartPreview(void *h, const char *oid, void *hwnd, DrawFunEx_cb draw, int32_t drawData,
                               BOOL32 sub, int32_t *id)
{
    return preview_open(h, oid, hwnd, sub != 0, id);
}

API BOOL32 Altato_OpenCommixPreview(void *h, const char *oid, void *hwnd, DrawFunEx_cb draw, int32_t drawData,
                                    BOOL32 sub, int32_t devtype, int32_t *id)
{
    return preview_open(h, oid, hwnd, sub != 0, id);
}

/* One preview per request; ids[i] is -1 where the channel cannot be shown. */
API BOOL32 Altato_StartPreviewEx(void *h, const DVR_STREAMREQ *req, uint32_t n, int32_t *ids)
{
    BOOL32 all = 1;
    for (uint32_t i = 0; req && ids && i < n; i++) {
        int id = -1;
        if (!preview_open(h, req[i].channel, req[i].handle, req[i].bSubStream != 0, &id)) all = 0;
        ids[i] = id;
    }
    return all;
}

/* Body of the small per-session calls: under the lock, finds session id of the given type as
 * s, runs stmt on it and returns whether it exists (TRUE / FALSE). */
#define WITH_SESSION(h, id, type, stmt)                                  \
    do {                                                                 \
        if (!api_enter(h)) return 0;                                     \
        struct session *s = sess_get((id), (type));                      \
        if (s) { stmt; }                                                 \
        api_leave();                                                     \
        return s != NULL;                                                \
    } while (0)

API BOOL32 Altato_StopPreview(void *h, int64_t id) { WITH_SESSION(h, id, S_PREVIEW, sess_free(s)); }

API BOOL32 Altato_StopPreviewEx(void *h, const int32_t *ids, uint32_t n)
{
    if (!api_enter(h)) return 0;
    for (uint32_t i = 0; ids && i < n; i++) {
        struct session *s = sess_get(ids[i], S_PREVIEW);
        if (s) sess_free(s);
    }
    api_leave();
    return 1;
}

API BOOL32 Altato_StopAllPreview(void *h)
{
    if (!api_enter(h)) return 0;
    for (int i = 0; i < MAX_SESSIONS; i++)
        if (g_sess[i].type == S_PREVIEW && g_sess[i].login == h) sess_free(&g_sess[i]);
    api_leave();
    return 1;
}

/* Returns 1 (accepted) or 0 for an unknown id. */
API uint8_t Altato_SelectPreview(void *h, int32_t id, int32_t devtype, int32_t mode)
{
    WITH_SESSION(h, id, S_PREVIEW, s->stream_mode = mode; s->sub = mode == 0);
}

API BOOL32 Altato_SetPreviewRegion(void *h, int32_t id, void *src, uint32_t n, tagRECT *rect, void *dest,
                                   BOOL32 enable)
{
    WITH_SESSION(h, id, S_PREVIEW, if (src) s->hwnd = src);
}

API BOOL32 Altato_SetPreviewPicQuality(void *h, int32_t id, BOOL32 enable)
{
    WITH_SESSION(h, id, S_PREVIEW, s->pic_quality = enable != 0);
}

API BOOL32 Altato_GetPreviewVideoParameter(void *h, int32_t id, uint32_t *b, uint32_t *c, uint32_t *sat, uint32_t *hue)
{
    WITH_SESSION(h, id, S_PREVIEW, if (b) *b = s->bright; if (c) *c = s->contrast;
                 if (sat) *sat = s->saturation; if (hue) *hue = s->hue);
}

API BOOL32 Altato_SetPreviewVideoParameter(void *h, int32_t id, uint32_t b, uint32_t c, uint32_t sat, uint32_t hue)
{
    WITH_SESSION(h, id, S_PREVIEW, s->bright = b; s->contrast = c; s->saturation = sat; s->hue = hue);
}

API BOOL32 Altato_ChangeBrightPreview(void *h, int32_t id, uint32_t v) { WITH_SESSION(h, id, S_PREVIEW, s->bright = v); }
API BOOL32 Altato_ChangeContrastPreview(void *h, int32_t id, uint32_t v) { WITH_SESSION(h, id, S_PREVIEW, s->contrast = v); }
API BOOL32 Altato_ChangeSaturationPreview(void *h, int32_t id, uint32_t v) { WITH_SESSION(h, id, S_PREVIEW, s->saturation = v); }
API BOOL32 Altato_ChangeHuePreview(void *h, int32_t id, uint32_t v) { WITH_SESSION(h, id, S_PREVIEW, s->hue = v); }

/* Sound comes from one session at a time: opening it on one closes it on the others. */
static void audio_only(struct session *s, int type)
{
    for (int i = 0; i < MAX_SESSIONS; i++)
        if (g_sess[i].type == type || (type == S_FILE && g_sess[i].type == S_RANGE)) g_sess[i].audio = 0;
    s->audio = 1;
}

API BOOL32 Altato_OpenAudioPreview(void *h, int32_t id) { WITH_SESSION(h, id, S_PREVIEW, audio_only(s, S_PREVIEW)); }
API BOOL32 Altato_CloseAudioPreview(void *h, int32_t id) { WITH_SESSION(h, id, S_PREVIEW, s->audio = 0); }

API BOOL32 Altato_CloseAllAudioPreview(void *h)
{
    if (!api_enter(h)) return 0;
    for (int i = 0; i < MAX_SESSIONS; i++)
        if (g_sess[i].type == S_PREVIEW) g_sess[i].audio = 0;
    api_leave();
    return 1;
}

API BOOL32 Altato_GetAudioPreviewState(void *h, int32_t id, int32_t *state)
{
    WITH_SESSION(h, id, S_PREVIEW, if (state) *state = s->audio);
}

/* Writes <channel sn>_<time>.bmp into the folder path. */
API BOOL32 Altato_CaptureImagePreview(void *h, int32_t id, const char *path)
{
    char file[4200];
    int ok = 0;
    if (!api_enter(h)) return 0;
    struct session *s = sess_get(id, S_PREVIEW);
    if (s) ok = media_file(path, s->channel, ".bmp", file, sizeof file) == 0 && write_bmp(file) == 0;
    api_leave();
    return ok;
}

/* The device's pre-record setting for this preview (seconds, 0 = off). */
API BOOL32 Altato_SetPreviewRecord(void *h, int32_t id, int32_t seconds) { WITH_SESSION(h, id, S_PREVIEW, s->prerecord = seconds); }
API BOOL32 Altato_ClosePreviewRecord(void *h, int32_t id) { WITH_SESSION(h, id, S_PREVIEW, s->prerecord = 0); }

/* Instant replay needs frames buffered by a decoder; there are none. */
API BOOL32 Altato_PreviewRealPlayBack(void *h, int32_t id) { return 0; }

API BOOL32 Altato_OpenPanoramaLensPreview(void *h, int32_t id) { WITH_SESSION(h, id, S_PREVIEW, s->panorama = 1); }
API BOOL32 Altato_ClosePanoramaLensPreview(void *h, int32_t id) { WITH_SESSION(h, id, S_PREVIEW, s->panorama = 0); }
API BOOL32 Altato_SetInhotAction(void *h, int32_t id, int32_t action, int32_t data)
{
    WITH_SESSION(h, id, S_PREVIEW, s->inhot_action = action; s->inhot_data = data);
}

/* Voice talk to a device: one at a time. */
API BOOL32 Altato_StartVoiceTalk(void *h, const char *oid, int32_t type)
{
    if (!api_enter(h)) return 0;
    xmlNodePtr d = device_of(tree_find(oid));
    int ok = d && node_online(d);
    if (ok) snprintf(g_talk, sizeof g_talk, "%s", attr(d, "oid"));
    api_leave();
    return ok;
}

API BOOL32 Altato_StopVoiceTalk(void *h)
{
    if (!api_enter(h)) return 0;
    g_talk[0] = '\0';
    api_leave();
    return 1;
}

API BOOL32 Altato_GetOpenVoiceTalk(void *h, const char *oid)
{
    if (!api_enter(h)) return 0;
    xmlNodePtr d = device_of(tree_find(oid));
    int open = d && g_talk[0] && strcmp(g_talk, attr(d, "oid")) == 0;
    api_leave();
    return open;
}

/* ---- PTZ ------------------------------------------------------------------------------------------ */

/* The names of DataDefine's PTZ command codes (Cammer), for the operator log. */
static const char *ptz_name(uint32_t cmd)
{
    static const struct { uint32_t cmd; const char *name; } names[] = {
        { 0, "power down" }, { 1, "camera power" }, { 2, "light" }, { 3, "wiper" }, { 4, "fan" },
        { 5, "heater" }, { 6, "auxiliary power" }, { 10, "stop" }, { 11, "zoom out" }, { 12, "zoom in" },
        { 13, "focus near" }, { 14, "focus far" }, { 15, "iris open" }, { 16, "iris close" },
        { 21, "up" }, { 22, "down" }, { 23, "left" }, { 24, "right" }, { 25, "up left" },
        { 26, "up right" }, { 27, "down left" }, { 28, "down right" }, { 29, "auto scan" },
        { 40, "set preset" }, { 42, "call preset" }, { 51, "set patrol" }, { 52, "delete patrol" },
        { 53, "add patrol point" }, { 54, "start patrol" }, { 55, "stop patrol" }, { 61, "set track" },
        { 62, "delete track" }, { 63, "start track" }, { 64, "stop track" }, { 65, "clear patrol" },
    };
    for (size_t i = 0; i < sizeof names / sizeof names[0]; i++)
        if (names[i].cmd == cmd) return names[i].name;
    return "command";
}

/* The arguments follow the command: start / stop and speed for a move, the preset, patrol or
 * track number for the others. */
API BOOL32 Altato_PTZControl(void *h, const char *oid, uint32_t cmd, int32_t start, int32_t speed, int32_t p1,
                             int32_t p2)
{
    if (!api_enter(h)) return 0;
    xmlNodePtr ch = channel_find(oid);
    int ok = ch && node_online(ch);
    if (ok) store_commit(h, "PTZControl", "%s %s (%u): %d %d %d %d", oid, ptz_name(cmd), cmd, start, speed, p1, p2);
    api_leave();
    return ok;
}

API int32_t Altato_PTZControl_EX(void *h, const char *oid, uint64_t cmd, int32_t p1, int32_t p2, int32_t p3,
                                 int32_t p4, uint8_t addr, int32_t protocol)
{
    return Altato_PTZControl(h, oid, (uint32_t)cmd, p1, p2, p3, p4) ? ERR_NONE : ERR_NOT_EXIST;
}

API int32_t Altato_SetPTZName(void *h, const char *oid, TPTZName name)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr ch = channel_find(oid);
    if (!ch) rc = ERR_NOT_EXIST;
    else if (name.index < 0 || name.index > 127) rc = ERR_BAD_ARG;
    else {
        xmlNodePtr p = NULL;
        FOR_CHILDREN(x, ch, "ptz")
            if (attr_ll(x, "type", -1) == name.ptz_type && attr_ll(x, "index", -1) == name.index) p = x;
        if (!p) p = xmlNewChild(ch, NULL, BAD_CAST "ptz", NULL);
        set_attr_ll(p, "type", name.ptz_type);
        set_attr_ll(p, "index", name.index);
        set_attr(p, "name", name.name);
        store_commit(h, "SetPTZName", "%s %s %d: %s", oid, name.ptz_type == 0 ? "preset" : name.ptz_type == 1 ?
                     "patrol" : "track", name.index, name.name ? name.name : "");
    }
    api_leave();
    return rc;
}

API int32_t Altato_GetPTZAllName(void *h, const char *oid, char **out)
{
    xmlNodePtr root;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr ch = channel_find(oid);
    if (ch) {
        xmlDocPtr doc = out_new("PTZAllName", &root);
        xmlNodePtr list = out_child(root, "PTZName");
        FOR_CHILDREN(p, ch, "ptz") {
            xmlNodePtr o = out_child(list, "Item");
            out_attr_ll(o, "ptz_type", attr_ll(p, "type", 0));
            out_attr_ll(o, "index", attr_ll(p, "index", 0));
            out_attr(o, "name", attr(p, "name"));
        }
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

/* 0 = the device's own PTZ protocol, 1 = the platform's. */
API int32_t Altato_GetPTZControlType(void *h, const char *oid, int32_t *type)
{
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr ch = channel_find(oid);
    if (ch && type) *type = (int32_t)attr_ll(ch, "ptzctl", 0);
    api_leave();
    return ch ? ERR_NONE : ERR_NOT_EXIST;
}

API int32_t Altato_SetPTZControlType(void *h, const char *oid, int32_t type)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr ch = channel_find(oid);
    if (!ch) rc = ERR_NOT_EXIST;
    else {
        set_attr_ll(ch, "ptzctl", type);
        store_commit(h, "SetPTZControlType", "%s %s", oid, type ? "platform" : "device");
    }
    api_leave();
    return rc;
}

/* The C# side declares the output as "ref string", which Mono would free itself: not offered. */
API int32_t Altato_GetPlatPZTProtocol(void *h, const char *oid, char **xml) { return ERR_NOT_SUPPORT; }

/* ---- recorded playback ---------------------------------------------------------------------------- */

#define PB_FIRST_FRAME 1         /* the client's AltatoPlaybackState.ALTATO_PB_FIRST_FRAME */

struct first_frame { int id; void *hwnd; };

/* As a decoder would, a moment after the start; no lock is held during the call. */
static void *first_frame_thread(void *arg)
{
    struct first_frame f = *(struct first_frame *)arg;
    free(arg);
    usleep(200000);
    api_enter_nohandle();
    State_cb cb = g_cb_playback_state;
    int playing = sess_get(f.id, S_FILE) != NULL;
    api_leave();
    if (cb && playing) cb(f.id, f.hwnd, PB_FIRST_FRAME);
    return NULL;
}

static void first_frame(int id, void *hwnd)
{
    pthread_t th;
    struct first_frame *f = malloc(sizeof *f);
    if (!f) return;
    f->id = id;
    f->hwnd = hwnd;
    if (pthread_create(&th, NULL, first_frame_thread, f) != 0) free(f);
    else pthread_detach(th);
}

/* file: "<storage server or device oid>\\replay=<record name>" as found by a search;
 * length and offset in seconds; the clock runs from offset to length. */
API int32_t Altato_PlayFile(void *h, const char *file, const char *channel, void *hwnd, uint32_t length,
                            uint32_t offset, int32_t *id)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    const char *rep = file ? strstr(file, "replay=") : NULL;
    char source[512] = "";
    if (rep) {
        size_t n = (size_t)(rep - file);
        while (n > 0 && file[n - 1] == '\\') n--;
        snprintf(source, sizeof source, "%.*s", (int)n, file);
    }
    xmlNodePtr src = tree_find(source), ch = channel_find(channel);
    struct session *s = NULL;
    if (!rep || !src || !ch || !record_valid(ch, rep + 7)) rc = ERR_NOT_EXIST;
    else if (!node_online(src)) rc = ERR_TIMEOUT;
    else if (offset > length) rc = ERR_BAD_ARG;
    else if (!(s = sess_new(h, S_FILE))) rc = ERR_OVERFLOW;
    else {
        snprintf(s->channel, sizeof s->channel, "%s", channel);
        snprintf(s->source, sizeof s->source, "%s", source);
        snprintf(s->record, sizeof s->record, "%s", rep + 7);
        s->hwnd = hwnd;
        s->start = offset;
        clk_start(&s->clk, 0, length, offset);
        if (id) *id = s->id;
        first_frame(s->id, hwnd);
    }
    api_leave();
    return rc;
}

/* Device playback of several channels by time: channel numbers of device oid, times in seconds
 * since the client's base; the clocks run from begin to end. */
API BOOL32 Altato_StartFileEx(void *h, const char *oid, const int32_t *channels, void **hwnd, uint32_t begin,
                              uint32_t end, uint32_t n, int32_t *ids)
{
    BOOL32 all = 1;
    if (!api_enter(h)) return 0;
    xmlNodePtr d = device_of(tree_find(oid));
    for (uint32_t i = 0; channels && ids && i < n; i++) {
        char choid[sizeof g_sess[0].channel];
        snprintf(choid, sizeof choid, "%s\\enc=%d", d ? attr(d, "oid") : "", channels[i]);
        struct session *s = (d && channel_find(choid) && node_online(d) && end >= begin) ? sess_new(h, S_RANGE) : NULL;
        ids[i] = s ? s->id : -1;
        if (!s) { all = 0; continue; }
        snprintf(s->channel, sizeof s->channel, "%s", choid);
        snprintf(s->source, sizeof s->source, "%s", attr(d, "oid"));
        s->hwnd = hwnd ? hwnd[i] : NULL;
        s->start = begin;
        clk_start(&s->clk, begin, end, begin);
        first_frame(s->id, s->hwnd);
    }
    api_leave();
    return all;
}

/* Ends the clip being cut, if any, noting where it ended. */
static void clip_close(struct session *s)
{
    if (s->clip[0]) {
        FILE *f = fopen(s->clip, "ab");
        if (f) { fprintf(f, "clip ended at %.0f s\n", clk_now(&s->clk)); fclose(f); }
        s->clip[0] = '\0';
    }
}

static void stop_playback(struct session *s)
{
    clip_close(s);
    sess_free(s);
}

API BOOL32 Altato_StopFileEx(void *h, const int32_t *ids, uint32_t n)
{
    if (!api_enter(h)) return 0;
    for (uint32_t i = 0; ids && i < n; i++) {
        struct session *s = sess_get(ids[i], S_FILE);
        if (s) stop_playback(s);
    }
    api_leave();
    return 1;
}

/* The same for playback calls returning a code: 0, or -3 for an unknown id. */
#define WITH_PLAYBACK(h, id, stmt)                                        \
    do {                                                                  \
        if (!api_enter(h)) return ERR_ACCESS;                             \
        struct session *s = sess_get((id), S_FILE);                       \
        if (s) { stmt; }                                                  \
        api_leave();                                                      \
        return s ? ERR_NONE : ERR_NOT_EXIST;                              \
    } while (0)

API int32_t Altato_StopFile(void *h, int32_t id) { WITH_PLAYBACK(h, id, stop_playback(s)); }

API int32_t Altato_StopAllFile(void *h)
{
    if (!api_enter(h)) return ERR_ACCESS;
    for (int i = 0; i < MAX_SESSIONS; i++)
        if ((g_sess[i].type == S_FILE || g_sess[i].type == S_RANGE) && g_sess[i].login == h) stop_playback(&g_sess[i]);
    api_leave();
    return ERR_NONE;
}

API int32_t Altato_Pause(void *h, int32_t id) { WITH_PLAYBACK(h, id, clk_rebase(&s->clk); s->clk.paused = 1); }
API int32_t Altato_Resume(void *h, int32_t id) { WITH_PLAYBACK(h, id, clk_rebase(&s->clk); s->clk.paused = 0); }

/* step: 0 normal, +-1..4 = x2^step. */
API int32_t Altato_SetSpeed(void *h, int32_t id, int32_t step)
{
    if (step < -4 || step > 4) return ERR_BAD_ARG;
    WITH_PLAYBACK(h, id, clk_rebase(&s->clk); s->clk.step = step);
}

/* One speed step faster or slower, up to x8 and down to x1/8. */
static BOOL32 play_step(void *h, int32_t id, int delta)
{
    if (!api_enter(h)) return 0;
    struct session *s = sess_get(id, S_FILE);
    if (s) {
        clk_rebase(&s->clk);
        s->clk.step = s->clk.step + delta > 3 ? 3 : s->clk.step + delta < -3 ? -3 : s->clk.step + delta;
    }
    api_leave();
    return s != NULL;
}

API BOOL32 Altato_PlayFast(void *h, int32_t id) { return play_step(h, id, 1); }
API BOOL32 Altato_PlaySlow(void *h, int32_t id) { return play_step(h, id, -1); }

/* Position in seconds since start; linkstate -1 when the storage server or device is off-line. */
API int32_t Altato_GetCurTime(void *h, int32_t id, uint32_t *cur, int32_t *linkstate)
{
    WITH_PLAYBACK(h, id,
                  double played = clk_now(&s->clk) - (s->type == S_RANGE ? 0 : s->start);
                  if (cur) *cur = played > 0 ? (uint32_t)played : 0;
                  if (linkstate) *linkstate = node_online(tree_find(s->source)) ? 0 : -1);
}

/* Milliseconds played since start. */
API int32_t Altato_GetCurTimeEx(void *h, int32_t id, int64_t *cur)
{
    WITH_PLAYBACK(h, id, if (cur) *cur = (int64_t)((clk_now(&s->clk) - s->start) * 1000));
}

/* t: position in the recording (seconds; for playback by time, seconds since the base). */
API int32_t Altato_JumpTo(void *h, int32_t id, uint32_t t)
{
    WITH_PLAYBACK(h, id, clk_rebase(&s->clk); s->clk.pos = t < s->clk.lo ? s->clk.lo : t > s->clk.hi ? s->clk.hi : t);
}

API int32_t Altato_SetPlayTimePos(void *h, int32_t id, int32_t t) { return Altato_JumpTo(h, id, t < 0 ? 0 : (uint32_t)t); }

API int32_t Altato_RefreshPlay(void *h, int32_t id) { WITH_PLAYBACK(h, id, (void)0); }

static int clamp15(int v) { return v < 1 ? 1 : v > 15 ? 15 : v; }
API int32_t Altato_IncreaseBright(void *h, int32_t id) { WITH_PLAYBACK(h, id, s->bright_step = clamp15(s->bright_step + 1)); }
API int32_t Altato_ReduceBright(void *h, int32_t id) { WITH_PLAYBACK(h, id, s->bright_step = clamp15(s->bright_step - 1)); }
API int32_t Altato_IncreaseContrast(void *h, int32_t id) { WITH_PLAYBACK(h, id, s->contrast_step = clamp15(s->contrast_step + 1)); }
API int32_t Altato_ReduceContrast(void *h, int32_t id) { WITH_PLAYBACK(h, id, s->contrast_step = clamp15(s->contrast_step - 1)); }

API int32_t Altato_OpenAudio(void *h, int32_t id) { WITH_PLAYBACK(h, id, audio_only(s, S_FILE)); }
API int32_t Altato_CloseAudio(void *h, int32_t id) { WITH_PLAYBACK(h, id, s->audio = 0); }
API int32_t Altato_GetAudioState(void *h, int32_t id, int32_t *state) { WITH_PLAYBACK(h, id, if (state) *state = s->audio); }

API int32_t Altato_CaptureImage(void *h, int32_t id, const char *path)
{
    char file[4200];
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    struct session *s = sess_get(id, S_FILE);
    if (!s) rc = ERR_NOT_EXIST;
    else if (media_file(path, s->channel, ".bmp", file, sizeof file) != 0 || write_bmp(file) != 0) rc = ERR_ERROR;
    api_leave();
    return rc;
}

/* Clipping writes <channel sn>_<time>.dav into the folder; stopping closes it. */
API int32_t Altato_StartEditVideo(void *h, int32_t id, const char *path)
{
    char detail[1024];
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    struct session *s = sess_get(id, S_FILE);
    if (!s) rc = ERR_NOT_EXIST;
    else if (media_file(path, s->channel, ".dav", s->clip, sizeof s->clip) != 0) rc = ERR_ERROR;
    else {
        snprintf(detail, sizeof detail, "clip of %s (%s) from %.0f s", s->channel, s->record, clk_now(&s->clk));
        if (write_placeholder(s->clip, "video clip", detail) != 0) { s->clip[0] = '\0'; rc = ERR_ERROR; }
    }
    api_leave();
    return rc;
}

API int32_t Altato_StopEditVideo(void *h, int32_t id)
{
    WITH_PLAYBACK(h, id, clip_close(s));
}

API BOOL32 Altato_SetPlayBackRegion(void *h, int32_t id, void *src, uint32_t n, tagRECT *rect, void *dest,
                                    BOOL32 enable)
{
    WITH_SESSION(h, id, S_FILE, if (src) s->hwnd = src);
}

API BOOL32 Altato_SetPlayPicQuality(void *h, int32_t id, BOOL32 enable) { WITH_SESSION(h, id, S_FILE, s->pic_quality = enable != 0); }
API BOOL32 Altato_OpenPanoramaLensPlay(void *h, int32_t id) { WITH_SESSION(h, id, S_FILE, s->panorama = 1); }
API BOOL32 Altato_ClosePanoramaLensPlay(void *h, int32_t id) { WITH_SESSION(h, id, S_FILE, s->panorama = 0); }
API BOOL32 Altato_SetInhotActionPlay(void *h, int32_t id, int32_t action, int32_t data)
{
    WITH_SESSION(h, id, S_FILE, s->inhot_action = action; s->inhot_data = data);
}

/* ---- downloads ------------------------------------------------------------------------------------- */

#define MAX_TASKS 32
#define MAX_TASK_FILES 64

struct task {
    int id, active, cancel, done, place;
    int nfiles, cur_file;
    uint64_t cur_size;
    uint64_t size[MAX_TASK_FILES];
    char *path[MAX_TASK_FILES];          /* malloc'd; freed when the slot is reused */
    char detail[MAX_TASK_FILES][256];
};
static struct task g_tasks[MAX_TASKS];
static char g_download_dir[4096];
static int g_download_num = 1;
static Download_cb g_cb_download;
static uint32_t g_cb_download_user;

API BOOL32 Altato_RegisterDownloadProcessCB(void *h, Download_cb cb, uint32_t user)
{
    if (!api_enter(h)) return 0;
    g_cb_download = cb;
    g_cb_download_user = user;
    api_leave();
    return 1;
}

API BOOL32 Altato_SetDownloadFolder(void *h, const char *folder)
{
    if (!api_enter(h)) return 0;
    win_path(folder, g_download_dir, sizeof g_download_dir);
    size_t n = strlen(g_download_dir);
    if (n > 1 && g_download_dir[n - 1] == '/') g_download_dir[n - 1] = '\0';
    int ok = g_download_dir[0] && mkdirs(g_download_dir) == 0;
    api_leave();
    return ok;
}

API BOOL32 Altato_SetDownloadFileNum(void *h, int32_t n)
{
    if (!api_enter(h)) return 0;
    if (n > 0) g_download_num = n;
    api_leave();
    return n > 0;
}

API BOOL32 Altato_GetDownloadFileNum(void *h, int32_t *n)
{
    if (!api_enter(h)) return 0;
    if (n) *n = g_download_num;
    api_leave();
    return 1;
}

/* Each file: a placeholder is written, then ten progress reports take fCurSize to its size. */
static void *download_thread(void *arg)
{
    struct task *t = arg;
    for (int f = 0; ; f++) {
        api_enter_nohandle();
        int stop = t->cancel || f >= t->nfiles;
        char path[4400], detail[256];
        uint64_t size = stop ? 0 : t->size[f];
        if (!stop) {
            snprintf(path, sizeof path, "%s", t->path[f]);
            snprintf(detail, sizeof detail, "%s", t->detail[f]);
            t->cur_file = f;
            t->cur_size = 0;
        } else {
            t->done = 1;
        }
        api_leave();
        if (stop) break;
        if (write_placeholder(path, "downloaded recording", detail) != 0) stub_log("cannot write %s", path);
        for (int step = 1; step <= 10; step++) {
            usleep(150000);
            api_enter_nohandle();
            int cancel = t->cancel;
            Download_cb cb = g_cb_download;
            uint32_t user = g_cb_download_user;
            VideoDownLoadProcess p = { (uint32_t)t->id, (uint32_t)f, size * (uint64_t)step / 10 };
            if (!cancel) t->cur_size = p.fCurSize;
            api_leave();
            if (cancel) break;
            if (cb) cb(&p, user);          /* no lock held */
        }
    }
    return NULL;
}

static struct task *task_new(int place)
{
    for (int i = 0; i < MAX_TASKS; i++)
        if (!g_tasks[i].active || g_tasks[i].done) {
            for (int f = 0; f < g_tasks[i].nfiles; f++) free(g_tasks[i].path[f]);
            memset(&g_tasks[i], 0, sizeof g_tasks[i]);
            g_tasks[i].active = 1;
            g_tasks[i].place = place;
            g_tasks[i].id = g_next_id++;
            return &g_tasks[i];
        }
    return NULL;
}

static int task_add_file(struct task *t, const char *channel, const char *name, uint64_t size, int64_t b, int64_t e)
{
    char safe[256], when_b[32], when_e[32];
    if (t->nfiles >= MAX_TASK_FILES) return -1;
    safe_name(name, safe, sizeof safe);
    if (asprintf(&t->path[t->nfiles], "%s/%s", g_download_dir, safe) < 0) return -1;
    client_fmt(b, when_b, sizeof when_b, NULL);
    client_fmt(e, when_e, sizeof when_e, NULL);
    snprintf(t->detail[t->nfiles], sizeof t->detail[0], "channel %s, %s .. %s, %llu bytes", channel, when_b, when_e,
             (unsigned long long)size);
    t->size[t->nfiles++] = size;
    return 0;
}

static BOOL32 task_run(struct task *t, int32_t *task_id)
{
    pthread_t th;
    if (t->nfiles == 0 || pthread_create(&th, NULL, download_thread, t) != 0) {
        t->active = 0;
        return 0;
    }
    pthread_detach(th);
    if (task_id) *task_id = t->id;
    return 1;
}

/* xml: <FileList><ListItem beginTime endTime fileSize fileName recordType disGroup/>...</FileList> */
API BOOL32 Altato_StartDownloadTask(void *h, const char *device, const char *channel, int32_t devtype,
                                    int32_t place, const char *xml, int32_t *task_id)
{
    BOOL32 ok = 0;
    if (!api_enter(h)) return 0;
    xmlDocPtr doc = parse_xml(xml);
    struct task *t = (doc && g_download_dir[0] && channel_find(channel)) ? task_new(place) : NULL;
    if (t) {
        FOR_CHILDREN(f, xmlDocGetRootElement(doc), "ListItem")
            task_add_file(t, channel, attr(f, "fileName"), (uint64_t)attr_ll(f, "fileSize", 0),
                          attr_ll(f, "beginTime", 0), attr_ll(f, "endTime", 0));
        ok = task_run(t, task_id);
        if (ok) store_commit(h, "StartDownload", "task %d: %d files of %s", t->id, t->nfiles, channel);
    }
    if (doc) xmlFreeDoc(doc);
    api_leave();
    return ok;
}

/* One file for the time range [start, end] (client ms) of the channel. */
API BOOL32 Altato_StartDownloadTaskEx(void *h, const char *device, const char *channel, int32_t devtype,
                                      int32_t place, const char *xml, int64_t start, int64_t end, int32_t *task_id)
{
    BOOL32 ok = 0;
    if (!api_enter(h)) return 0;
    xmlNodePtr ch = channel_find(channel);
    struct task *t = (ch && g_download_dir[0] && end > start) ? task_new(place) : NULL;
    if (t) {
        struct record r = { start, end, 0, ch };
        char name[512];
        record_name(&r, name, sizeof name);
        task_add_file(t, channel, name, (uint64_t)((end - start) / 1000 * BYTES_PER_SECOND), start, end);
        ok = task_run(t, task_id);
        if (ok) store_commit(h, "StartDownload", "task %d: %s", t->id, name);
    }
    api_leave();
    return ok;
}

static struct task *task_get(int id)
{
    for (int i = 0; i < MAX_TASKS; i++)
        if (g_tasks[i].active && g_tasks[i].id == id) return &g_tasks[i];
    return NULL;
}

API BOOL32 Altato_CancelDownloadTask(void *h, int32_t id)
{
    if (!api_enter(h)) return 0;
    struct task *t = task_get(id);
    if (t) t->cancel = 1;
    api_leave();
    return t != NULL;
}

/* pos: percent of the whole task. */
API BOOL32 Altato_GetDownloadProgress(void *h, int32_t *task_id, int32_t *type, int32_t *file_id, uint64_t *cur,
                                      int32_t *pos)
{
    if (!api_enter(h)) return 0;
    struct task *t = task_id ? task_get(*task_id) : NULL;
    if (t) {
        uint64_t total = 0, done = 0;
        for (int f = 0; f < t->nfiles; f++) {
            total += t->size[f];
            if (f < t->cur_file || t->done) done += t->size[f];
        }
        if (!t->done) done += t->cur_size;
        if (type) *type = t->place;
        if (file_id) *file_id = t->cur_file;
        if (cur) *cur = t->done ? t->size[t->cur_file] : t->cur_size;
        if (pos) *pos = total ? (int32_t)(done * 100 / total) : 100;
    }
    api_leave();
    return t != NULL;
}
