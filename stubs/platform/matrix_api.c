/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * matrix_api.c: the decoders' TV walls. A wall node of the tree keeps its video standard,
 * its split (layout 1 = 1x1, 2 = 2x2, 3 = 3x3, 4 = 4x4, 0 = not split), the focused area and
 * one <pane rid=".."> per area with the channels switched to it (status 3 = on screen, period
 * = seconds in the rotation), the rotation (cycle) flag, brightness, contrast and audio output.
 * Turning an area's rotation on puts its first channel on screen when none is; from then on, as a
 * decoder does, the next channel of the area goes on screen when the one shown has stayed its
 * period, and the turn callback is told (matrix_turn, from the event worker). Areas beyond the
 * current split keep their channels and come back when the wall is split again.
 * A decoder keeps the split its walls use for recorded playback (playlayout), set by splitting the
 * decoder itself; the walls' own splits stay as they are. Recorded playback on a wall is a virtual
 * clock in milliseconds kept in memory.
 * The "rootid" argument of every call is always "\" and is not used.
 */
#define _GNU_SOURCE
#include "platform.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static xmlNodePtr wall_find(const char *oid)
{
    xmlNodePtr w = tree_find(oid);
    return (w && node_kind(w) == KIND_WALL) ? w : NULL;
}

static int pane_count(xmlNodePtr wall)
{
    long long l = attr_ll(wall, "layout", 0);
    return (l >= 1 && l <= 4) ? (int)(l * l) : 0;
}

/* The pane rid of a wall; created (empty, defaults) when create is set and rid is in the layout. */
static xmlNodePtr pane_get(xmlNodePtr wall, int rid, int create)
{
    if (!wall || rid < 1 || rid > pane_count(wall)) return NULL;
    FOR_CHILDREN(p, wall, "pane") if (attr_ll(p, "rid", 0) == rid) return p;
    if (!create) return NULL;
    xmlNodePtr p = xmlNewChild(wall, NULL, BAD_CAST "pane", NULL);
    set_attr_ll(p, "rid", rid);
    set_attr(p, "cycle", "0");
    set_attr(p, "bright", "8");
    set_attr(p, "contrast", "8");
    set_attr(p, "apid", "-1");
    return p;
}

static xmlNodePtr pane_src(xmlNodePtr pane, const char *oid)
{
    FOR_CHILDREN(s, pane, "src") if (oid && strcmp(attr(s, "oid"), oid) == 0) return s;
    return NULL;
}

static void out_pane(xmlNodePtr parent, xmlNodePtr wall, int rid)
{
    xmlNodePtr p = pane_get(wall, rid, 0), o = out_child(parent, "AreaInMatrix");
    out_attr_ll(o, "rid", rid);
    out_attr_ll(o, "cycle", attr_ll(p, "cycle", 0));
    if (p) FOR_CHILDREN(s, p, "src") {
        xmlNodePtr c = out_child(o, "Ch");
        out_attr(c, "oid", attr(s, "oid"));
        out_attr_ll(c, "status", attr_ll(s, "status", 0));
        out_attr_ll(c, "period", attr_ll(s, "period", 10));
    }
}

static xmlNodePtr out_matrix(xmlNodePtr wall, xmlNodePtr *root, xmlDocPtr *doc)
{
    *doc = out_new("Matrix", root);
    out_attr_ll(*root, "standard", attr_ll(wall, "standard", 0));
    out_attr_ll(*root, "rtareatype", attr_ll(wall, "layout", 0));
    out_attr_ll(*root, "rid", attr_ll(wall, "focus", 0));
    out_attr(*root, "oid", attr(wall, "oid"));
    return *root;
}

API int32_t Altato_QueryAreaOfWall(void *h, const char *root_unused, const char *matrix, const char *walloid,
                                   char **out)
{
    xmlNodePtr root;
    xmlDocPtr doc;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid);
    if (w) {
        out_matrix(w, &root, &doc);
        for (int rid = 1; rid <= pane_count(w); rid++) out_pane(root, w, rid);
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

API int32_t Altato_QueryOneAreaOfWall(void *h, const char *root_unused, const char *walloid, uint32_t rid,
                                      char **out)
{
    xmlNodePtr root;
    xmlDocPtr doc;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid);
    if (w && rid >= 1 && (int)rid <= pane_count(w)) {
        out_matrix(w, &root, &doc);
        out_pane(root, w, (int)rid);
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

API int32_t Altato_QueryAreaAudioSupport(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                         char **out)
{
    xmlNodePtr root;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid), p = pane_get(w, rid, 0);
    if (w && rid >= 1 && (int)rid <= pane_count(w)) {
        xmlDocPtr doc = out_new("AudioSuppport", &root);     /* sic: three p's, as the client reads it */
        out_attr_ll(root, "apid", attr_ll(p, "apid", -1));
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

/* The audio outputs of a decoder are not described anywhere the client reads. */
API int32_t Altato_QueryAllAudio(void *h, const char *root_unused, const char *matrix, char **out)
{
    return ERR_NOT_SUPPORT;
}

/* num: AreaKind 1..4 = 1x1, 2x2, 3x3, 4x4, 0 = not split. oid: a wall (its live split), or a
 * decoder (the split of recorded playback on its walls). */
API int32_t Altato_SetAreaOfWall(void *h, const char *root_unused, const char *oid, int16_t num)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr n = tree_find(oid);
    if (!n || (node_kind(n) != KIND_WALL && node_kind(n) != KIND_DS && node_kind(n) != KIND_DEC)) rc = ERR_NOT_EXIST;
    else if (num < 0 || num > 4) rc = ERR_BAD_ARG;
    else if (node_kind(n) != KIND_WALL) {
        set_attr_ll(n, "playlayout", num);
        store_commit(h, "SetAreaOfWall", "%s plays recordings in %d areas", oid, num * num);
    } else {
        set_attr_ll(n, "layout", num);     /* areas beyond the split are kept, only hidden */
        for (int rid = 1; rid <= pane_count(n); rid++) pane_get(n, rid, 1);
        if (attr_ll(n, "focus", 0) > pane_count(n)) set_attr(n, "focus", "0");
        store_commit(h, "SetAreaOfWall", "%s split %d (%d areas)", oid, num, num * num);
    }
    api_leave();
    return rc;
}

API int32_t Altato_SetDisplayStandard(void *h, const char *root_unused, const char *walloid, int32_t type)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid);
    if (!w) rc = ERR_NOT_EXIST;
    else if (type < 0 || type > 4) rc = ERR_BAD_ARG;     /* 0 none, 1 NTSC, 2 PAL, 3 SECAM, 4 RGB */
    else {
        set_attr_ll(w, "standard", type);
        store_commit(h, "SetDisplayStandard", "%s standard %d", walloid, type);
    }
    api_leave();
    return rc;
}

API int32_t Altato_SetAreaFocus(void *h, const char *root_unused, const char *walloid, uint32_t rid)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid);
    if (!w) rc = ERR_NOT_EXIST;
    else if ((int)rid > pane_count(w)) rc = ERR_BAD_ARG;
    else if (attr_ll(w, "focus", 0) != rid) {
        set_attr_ll(w, "focus", rid);
        store_commit(h, "SetAreaFocus", "%s area %u %s", walloid, rid, rid ? "maximised" : "(none)");
    }
    api_leave();
    return rc;
}

/* Finds the pane (wall must exist and rid be inside the split) for the calls below. */
static int pane_for(const char *walloid, int rid, xmlNodePtr *pane)
{
    xmlNodePtr w = wall_find(walloid);
    if (!w) return ERR_NOT_EXIST;
    *pane = pane_get(w, rid, 1);
    return *pane ? ERR_NONE : ERR_BAD_ARG;
}

API int32_t Altato_AddChannelInArea(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                    const char *choid)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE && !channel_find(choid)) rc = ERR_NOT_EXIST;
    else if (rc == ERR_NONE && pane_src(p, choid)) rc = ERR_EXISTED;
    else if (rc == ERR_NONE) {
        xmlNodePtr s = xmlNewChild(p, NULL, BAD_CAST "src", NULL);
        set_attr(s, "oid", choid);
        set_attr(s, "status", "0");
        set_attr(s, "period", "10");
        store_commit(h, "AddChannelInArea", "%s area %u: %s", walloid, rid, choid);
    }
    api_leave();
    return rc;
}

/* xml: <MatrixChannel><ChannelItem channeloids="oid[,oid...]" chnstates=".."/></MatrixChannel> */
API int32_t Altato_RemoveChannelInArea(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                       const char *xml)
{
    xmlNodePtr p;
    int removed = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    xmlDocPtr doc = rc == ERR_NONE ? parse_xml(xml) : NULL;
    if (rc == ERR_NONE && !doc) rc = ERR_BAD_ARG;
    if (doc) FOR_CHILDREN(item, xmlDocGetRootElement(doc), "ChannelItem") {
        char list[4096], *save = NULL;
        snprintf(list, sizeof list, "%s", attr(item, "channeloids"));
        for (char *oid = strtok_r(list, ",;", &save); oid; oid = strtok_r(NULL, ",;", &save)) {
            xmlNodePtr s = pane_src(p, oid);
            if (!s) continue;
            remove_node(s);
            removed++;
        }
    }
    if (doc) xmlFreeDoc(doc);
    if (rc == ERR_NONE && !removed) rc = ERR_NOT_EXIST;
    if (removed) store_commit(h, "RemoveChannelInArea", "%s area %u: %d channels removed", walloid, rid, removed);
    api_leave();
    return rc;
}

/* One channel of an area is on screen at a time (status 3); it is added if it was not listed. */
API int32_t Altato_StartPlay(void *h, const char *root_unused, const char *choid, const char *walloid, uint16_t rid)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE && !channel_find(choid)) rc = ERR_NOT_EXIST;
    else if (rc == ERR_NONE) {
        if (!pane_src(p, choid)) {
            xmlNodePtr s = xmlNewChild(p, NULL, BAD_CAST "src", NULL);
            set_attr(s, "oid", choid);
            set_attr(s, "period", "10");
        }
        FOR_CHILDREN(s, p, "src") set_attr(s, "status", strcmp(attr(s, "oid"), choid) == 0 ? "3" : "0");
        set_attr_ll(p, "since", client_now_ms());
        store_commit(h, "StartPlay", "%s area %u shows %s", walloid, rid, choid);
    }
    api_leave();
    return rc;
}

API int32_t Altato_StopPlay(void *h, const char *root_unused, const char *walloid, uint16_t rid)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE) {
        FOR_CHILDREN(s, p, "src") set_attr(s, "status", "0");
        store_commit(h, "StopPlay", "%s area %u stopped", walloid, rid);
    }
    api_leave();
    return rc;
}

API int32_t Altato_SetAreaTurn(void *h, const char *root_unused, const char *walloid, uint16_t rid, BOOL32 run)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE) {
        xmlNodePtr shown = NULL;
        FOR_CHILDREN(s, p, "src") if (attr_ll(s, "status", 0) == 3) shown = s;
        if (run && !shown && first_child(p, "src")) set_attr(first_child(p, "src"), "status", "3");
        set_attr(p, "cycle", run ? "1" : "0");
        set_attr_ll(p, "since", client_now_ms());
        store_commit(h, "SetAreaTurn", "%s area %u rotation %s", walloid, rid, run ? "on" : "off");
    }
    api_leave();
    return rc;
}

/* The areas below n whose rotation is on: the channel on screen since "since" (client ms) gives
 * way to the next one of the area, or the first, once its period has passed; with none on
 * screen, the first goes on. */
static void turn_walls(xmlNodePtr n, int64_t now)
{
    for (xmlNodePtr w = n->children; w; w = w->next) {
        if (!is_tree_node(w)) continue;
        if (node_kind(w) != KIND_WALL) {
            turn_walls(w, now);
            continue;
        }
        for (int rid = 1; rid <= pane_count(w); rid++) {
            xmlNodePtr p = pane_get(w, rid, 0), shown = NULL, next = NULL;
            if (!p || attr_ll(p, "cycle", 0) != 1 || !first_child(p, "src")) continue;
            FOR_CHILDREN(s, p, "src") if (attr_ll(s, "status", 0) == 3) shown = s;
            if (!has_attr(p, "since")) set_attr_ll(p, "since", now);
            if (shown && now - attr_ll(p, "since", now) < attr_ll(shown, "period", 10) * 1000) continue;
            if (shown) next = next_sibling(shown, "src");
            if (!next) next = first_child(p, "src");
            if (next == shown) continue;              /* one channel: nothing to turn to */
            FOR_CHILDREN(s, p, "src") set_attr(s, "status", s == next ? "3" : "0");
            set_attr_ll(p, "since", now);
            stub_log("%s area %d turns to %s", attr(w, "oid"), rid, attr(next, "oid"));
            store_save();
            ev_matrix_turn(attr(w, "oid"), rid, attr(next, "oid"));
        }
    }
}

void matrix_turn(void)
{
    turn_walls(tree_root(), client_now_ms());
}

API int32_t Altato_SetChannelPlayTime(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                      const char *choid, uint32_t period)
{
    xmlNodePtr p, s = NULL;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE && !(s = pane_src(p, choid))) rc = ERR_NOT_EXIST;
    if (s) {
        set_attr_ll(s, "period", period);
        store_commit(h, "SetChannelPlayTime", "%s area %u: %s stays %u s", walloid, rid, choid, period);
    }
    api_leave();
    return rc;
}

/* audiorid 65535 (the client's -1) switches the area's audio off, 0 on. */
API int32_t Altato_SetAudioOut(void *h, const char *root_unused, const char *walloid, uint16_t rid, uint16_t audiorid)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE) {
        set_attr_ll(p, "apid", audiorid == 0xFFFF ? -1 : audiorid);
        store_commit(h, "SetAudioOut", "%s area %u audio %s", walloid, rid, audiorid == 0xFFFF ? "off" : "on");
    }
    api_leave();
    return rc;
}

API int32_t Altato_SetVideoPara(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                int32_t bright, int32_t contrast)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE) {
        set_attr_ll(p, "bright", bright);
        set_attr_ll(p, "contrast", contrast);
        store_commit(h, "SetVideoPara", "%s area %u brightness %d contrast %d", walloid, rid, bright, contrast);
    }
    api_leave();
    return rc;
}

API int32_t Altato_GetVideoPara(void *h, const char *root_unused, const char *walloid, uint16_t rid,
                                int32_t *bright, int32_t *contrast)
{
    xmlNodePtr p;
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = pane_for(walloid, rid, &p);
    if (rc == ERR_NONE) {
        if (bright) *bright = (int32_t)attr_ll(p, "bright", 8);
        if (contrast) *contrast = (int32_t)attr_ll(p, "contrast", 8);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ModMatrixName(void *h, const char *root_unused, const char *matrix, const char *name)
{
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = tree_find(matrix);
    int rc = (m && (node_kind(m) == KIND_DS || node_kind(m) == KIND_DEC)) ? config_rename(h, matrix, name, "ModMatrixName")
                                                                        : ERR_NOT_EXIST;
    api_leave();
    return rc;
}

API int32_t Altato_ModWallName(void *h, const char *root_unused, const char *walloid, const char *name)
{
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = wall_find(walloid) ? config_rename(h, walloid, name, "ModWallName") : ERR_NOT_EXIST;
    api_leave();
    return rc;
}

/* Quotas: the decoder's maxquota and one quota per wall, in tree order. */
API int32_t Altato_QueryWallQuota(void *h, const char *root_unused, const char *matrix, char **out)
{
    xmlNodePtr root;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = tree_find(matrix);
    if (m) {
        xmlDocPtr doc = out_new("MatrixQuota", &root);
        out_attr_ll(root, "maxquota", attr_ll(m, "maxquota", 16));
        for (xmlNodePtr c = m->children; c; c = c->next)
            if (is_tree_node(c)) out_attr_ll(out_child(root, "Quota"), "quotas", attr_ll(c, "quota", 0));
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

/* xml: <WallQuota maxquota=".."><Quotas Quota=".."/>... one per wall in order</WallQuota> */
API int32_t Altato_SetWallQuota(void *h, const char *root_unused, const char *matrix, const char *xml)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = tree_find(matrix);
    xmlDocPtr doc = m ? parse_xml(xml) : NULL;
    if (!m) rc = ERR_NOT_EXIST;
    else if (!doc) rc = ERR_BAD_ARG;
    else {
        xmlNodePtr q = first_child(xmlDocGetRootElement(doc), "Quotas");
        for (xmlNodePtr c = m->children; c && q; c = c->next)
            if (is_tree_node(c)) {
                set_attr_ll(c, "quota", attr_ll(q, "Quota", 0));
                q = next_sibling(q, "Quotas");
            }
        store_commit(h, "SetWallQuota", "%s", matrix);
    }
    if (doc) xmlFreeDoc(doc);
    api_leave();
    return rc;
}

/* ---- recorded playback on a wall: a clock in client milliseconds ------------------------------- */

struct wall_play {
    char wall[512];
    uint64_t start, end;
    double pos;                  /* ms at base */
    double base;                 /* monotonic seconds */
    double factor;               /* playback speed */
    int paused, circle, files;
};
static struct wall_play g_plays[16];

static struct wall_play *play_find(const char *walloid, int create)
{
    struct wall_play *free_slot = NULL;
    for (size_t i = 0; i < sizeof g_plays / sizeof g_plays[0]; i++) {
        if (g_plays[i].wall[0] && strcmp(g_plays[i].wall, walloid) == 0) return &g_plays[i];
        if (!g_plays[i].wall[0] && !free_slot) free_slot = &g_plays[i];
    }
    if (create && free_slot) snprintf(free_slot->wall, sizeof free_slot->wall, "%s", walloid);
    return create ? free_slot : NULL;
}

/* Current position; at the end it stops, or starts again when the playback loops. */
static double play_now(struct wall_play *p)
{
    double pos = p->pos;
    if (!p->paused) pos += (mono_seconds() - p->base) * 1000.0 * p->factor;
    if (pos >= (double)p->end) {
        if (p->circle && p->end > p->start) pos = p->start + fmod(pos - p->start, (double)(p->end - p->start));
        else pos = (double)p->end;
    }
    return pos < (double)p->start ? (double)p->start : pos;
}

static void play_rebase(struct wall_play *p)
{
    p->pos = play_now(p);
    p->base = mono_seconds();
}

/* files: <RecordFileInArea><FileList rid pole><FileItem begin end size name/>...</FileList></RecordFileInArea> */
API int32_t Altato_SetPlaybackInWall(void *h, const char *root_unused, const char *walloid, uint64_t start,
                                     uint64_t end, const char *files, int32_t areatype, BOOL32 circle)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr w = wall_find(walloid);
    struct wall_play *p = NULL;
    if (!w) rc = ERR_NOT_EXIST;
    else if (end < start) rc = ERR_BAD_ARG;
    else if (!(p = play_find(walloid, 1))) rc = ERR_OVERFLOW;
    else {
        xmlDocPtr doc = parse_xml(files);
        p->files = 0;
        if (doc) FOR_CHILDREN(list, xmlDocGetRootElement(doc), "FileList") FOR_CHILDREN(f, list, "FileItem") p->files++;
        if (doc) xmlFreeDoc(doc);
        p->start = start;
        p->end = end;
        p->pos = (double)start;
        p->base = mono_seconds();
        p->factor = 1;
        p->paused = 0;
        p->circle = circle != 0;
        char a[64], b[64];
        client_fmt((int64_t)start, a, sizeof a, NULL);
        client_fmt((int64_t)end, b, sizeof b, NULL);
        store_commit(h, "SetPlaybackInWall", "%s plays %d files from %s to %s", walloid, p->files, a, b);
    }
    api_leave();
    return rc;
}

/* speed: -4..4 steps of x2 (the client's slider), or 64..1024 with 256 = normal. */
API int32_t Altato_SetPlaybackSpeed(void *h, const char *root_unused, const char *walloid, int32_t speed)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    if (p) {
        play_rebase(p);
        p->factor = (speed >= -8 && speed <= 8) ? pow(2, speed) : speed > 0 ? speed / 256.0 : 1;
    }
    api_leave();
    return p ? ERR_NONE : ERR_NOT_EXIST;
}

API int32_t Altato_SetPlaybackSyncTime(void *h, const char *root_unused, const char *walloid, uint64_t start,
                                       uint64_t end, BOOL32 circle)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    if (p && end >= start) {
        p->start = start;
        p->end = end;
        p->circle = circle != 0;
        p->pos = (double)start;
        p->base = mono_seconds();
    }
    api_leave();
    return p ? (end >= start ? ERR_NONE : ERR_BAD_ARG) : ERR_NOT_EXIST;
}

API int32_t Altato_GetPlaybackSyncTime(void *h, const char *root_unused, const char *walloid, uint64_t *start,
                                       uint64_t *end, uint64_t *cur, BOOL32 *circle)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    if (p) {
        if (start) *start = p->start;
        if (end) *end = p->end;
        if (cur) *cur = (uint64_t)play_now(p);
        if (circle) *circle = p->circle;
    }
    api_leave();
    return p ? ERR_NONE : ERR_NOT_EXIST;
}

API int32_t Altato_SetPlayPos(void *h, const char *root_unused, const char *walloid, uint64_t cur)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    int rc = p ? ERR_NONE : ERR_NOT_EXIST;
    if (p && (cur < p->start || cur > p->end)) rc = ERR_BAD_ARG;
    else if (p) {
        p->pos = (double)cur;
        p->base = mono_seconds();
    }
    api_leave();
    return rc;
}

static int32_t play_pause(void *h, const char *walloid, int pause)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    if (p) {
        play_rebase(p);
        p->paused = pause;
    }
    api_leave();
    return p ? ERR_NONE : ERR_NOT_EXIST;
}

API int32_t Altato_PausePlayback(void *h, const char *root_unused, const char *walloid) { return play_pause(h, walloid, 1); }
API int32_t Altato_ResumePlayback(void *h, const char *root_unused, const char *walloid) { return play_pause(h, walloid, 0); }

API int32_t Altato_StopPlayback(void *h, const char *root_unused, const char *walloid)
{
    if (!api_enter(h)) return ERR_ACCESS;
    struct wall_play *p = play_find(walloid, 0);
    int rc = (p || wall_find(walloid)) ? ERR_NONE : ERR_NOT_EXIST;    /* stopping nothing is fine */
    if (p) {
        memset(p, 0, sizeof *p);
        store_commit(h, "StopPlayback", "%s", walloid);
    }
    api_leave();
    return rc;
}
