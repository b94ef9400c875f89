/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * events.c: what the server tells the client by itself. A worker thread, started by
 * Altato_PlatformInit, reads the trigger file platform_trigger.txt beside the data file about
 * every quarter of a second, carries out its lines and empties it:
 *     alarm <oid> 1 [type [text]]   start an alarm on that source
 *     alarm <oid> 0                 end it
 *     online <oid> / offline <oid>  a device comes on-line / goes off-line
 * Alarms go into the alarm log and reach the client's alarm callback as <xmlLink> XML, with the
 * channels of the enabled linkage rules on that source as children; device status changes reach
 * the device-info callback; a live preview reports its link state (connecting, then connected)
 * to the preview-state callback; the worker also turns the TV-wall areas whose rotation is on
 * and tells the turn callback. Callbacks are queued while the store lock is held and delivered
 * with no lock held, each by a short thread the worker starts and waits for. This file also has
 * the client's alarm calls (arm / disarm, clear, alarm outputs) and the callback registrations.
 */
#define _GNU_SOURCE
#include "platform.h"

#include <errno.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define ALARMLOG_MAX 2000
#define POLL_MS 250

DeviceInfo_cb g_cb_devinfo;
Alarm_cb g_cb_alarm;
State_cb g_cb_preview_state, g_cb_playback_state;
MatrixChange_cb g_cb_matrix;
MatrixTurn_cb g_cb_matrix_turn;
SearchHi_cb g_cb_search_hi;
uint32_t g_cb_alarm_user, g_cb_matrix_user;

enum { EV_DEVINFO, EV_ALARM, EV_ONLINE, EV_PSTATE, EV_TURN };

struct event {
    struct event *next;
    int type;
    double due;                  /* monotonic seconds */
    int a, b;                    /* device info: event type, status / kind; preview: id, state; turn: rid */
    char *s1, *s2;               /* oid and name, or the alarm XML, or wall and source */
    void *p;                     /* preview: the window handle */
};

static pthread_mutex_t g_evlock = PTHREAD_MUTEX_INITIALIZER;   /* taken after the store lock */
static pthread_cond_t g_evcond = PTHREAD_COND_INITIALIZER;
static struct event *g_events;
static pthread_t g_worker;
static int g_running, g_stop;

static void enqueue(int type, double delay_s, int a, int b, const char *s1, const char *s2, void *ptr)
{
    struct event *e = calloc(1, sizeof *e);
    if (!e) return;
    e->type = type;
    e->due = mono_seconds() + delay_s;
    e->a = a;
    e->b = b;
    e->s1 = s1 ? strdup(s1) : NULL;
    e->s2 = s2 ? strdup(s2) : NULL;
    e->p = ptr;
    pthread_mutex_lock(&g_evlock);
    struct event **p = &g_events;
    while (*p) p = &(*p)->next;
    *p = e;
    pthread_cond_signal(&g_evcond);
    pthread_mutex_unlock(&g_evlock);
}

void ev_devinfo(int eventtype, const char *oid, int type, const char *name)
{
    enqueue(EV_DEVINFO, 0, eventtype, type, oid, name, NULL);
}

void ev_schedule_online(const char *oid, int delay_ms)
{
    enqueue(EV_ONLINE, delay_ms / 1000.0, 0, 0, oid, NULL, NULL);
}

void ev_matrix_turn(const char *walloid, int rid, const char *src)
{
    enqueue(EV_TURN, 0, rid, 0, walloid, src, NULL);
}

void ev_preview_state(int id, void *hwnd, int state, int delay_ms)
{
    enqueue(EV_PSTATE, delay_ms / 1000.0, id, state, NULL, NULL, hwnd);
}

int device_set_online(xmlNodePtr dev, int online)
{
    const char *status = online ? "1" : "0";
    if (strcmp(attr(dev, "status"), status) == 0) return 0;
    set_attr(dev, "status", status);
    for (xmlNodePtr c = dev->children; c; c = c->next)       /* its channels and I/O follow it */
        if (is_tree_node(c) && has_attr(c, "status")) set_attr(c, "status", status);
    if (online) set_attr_ll(dev, "lasttime", client_now_ms());
    stub_log("%s %s is %s", attr(dev, "oid"), attr(dev, "name"), online ? "on-line" : "off-line");
    ev_devinfo(CB_ONLINE, attr(dev, "oid"), online, attr(dev, "name"));
    return 1;
}

/* ---- alarms ---------------------------------------------------------------------------------- */

static xmlNodePtr active_alarm(const char *source)
{
    FOR_CHILDREN(a, store_section("alarmlog"), "alarm")
        if (attr_ll(a, "end", 0) == 0 && strcmp(attr(a, "source"), source) == 0) return a;
    return NULL;
}

static void add_unique(xmlNodePtr alarm, const char *tag, const char *oid)
{
    if (!oid || !*oid) return;
    FOR_CHILDREN(c, alarm, tag) if (strcmp(attr(c, "oid"), oid) == 0) return;
    set_attr(xmlNewChild(alarm, NULL, BAD_CAST tag, NULL), "oid", oid);
}

/* What the enabled linkage rules on this source do: the channels to show (actions 0 look,
 * 1 PTZ preset, 2 record, 4 matrix) become <link> children, the alarm outputs to switch on
 * (action 3) become <out> children. Returns the description of the first rule that has one. */
static const char *apply_linkage(xmlNodePtr alarm, const char *source, int type)
{
    const char *des = NULL;
    FOR_CHILDREN(l, store_section("linkages"), "Linkage") {
        long long ltype = attr_ll(l, "Alarmtype", 0);
        if (attr_ll(l, "enable", 1) == 0 || strcmp(attr(l, "Alarmsrc"), source) != 0) continue;
        if (ltype != 0 && type != 0 && ltype != type) continue;
        if (!des && *attr(l, "des")) des = attr(l, "des");
        long long action = attr_ll(l, "actiontype", 0);
        FOR_CHILDREN(p, first_child(l, "params"), NULL) {
            if (action == 2) {
                FOR_CHILDREN(ch, p, NULL) add_unique(alarm, "link", attr(ch, "channels"));
            } else if (action == 3) {
                add_unique(alarm, "out", attr(p, "oids"));
            } else if (action == 4) {
                add_unique(alarm, "link", attr(p, "channeloid"));
            } else {
                add_unique(alarm, "link", attr(p, "oid"));
            }
        }
    }
    return des;
}

static void set_outputs(xmlNodePtr alarm, int on)
{
    FOR_CHILDREN(o, alarm, "out") {
        xmlNodePtr n = tree_find(attr(o, "oid"));
        if (n && node_kind(n) == KIND_ALMOUT) set_attr(n, "state", on ? "1" : "0");
    }
}

/* The XML the client's alarm handlers read (PreviewFrm.PreviewCallbackFun, MapControl):
 * the first xmlLink's source, status (1 start, 2 end), des, and its children's oid. */
static void send_alarm(xmlNodePtr alarm, int on)
{
    xmlNodePtr root;
    char when[64];
    xmlDocPtr doc = out_new("xmlLink", &root);
    client_fmt(attr_ll(alarm, on ? "start" : "end", 0), when, sizeof when, NULL);
    out_attr(root, "sn", attr(alarm, "index"));
    out_attr(root, "source", attr(alarm, "source"));
    out_attr(root, "status", on ? "1" : "2");
    out_attr(root, "type", attr(alarm, "type"));
    out_attr(root, "time", when);
    out_attr(root, "des", attr(alarm, "des"));
    FOR_CHILDREN(l, alarm, "link") out_attr(out_child(root, "link"), "oid", attr(l, "oid"));
    char *xml = NULL;
    if (out_finish(doc, &xml) == ERR_NONE) {
        enqueue(EV_ALARM, 0, 0, 0, xml, NULL, NULL);
        free(xml);
    }
}

static void end_alarm(xmlNodePtr alarm)
{
    set_attr_ll(alarm, "end", client_now_ms());
    set_outputs(alarm, 0);
    send_alarm(alarm, 0);
}

/* A source, or the device it belongs to, that was disarmed with Altato_AlarmDefend raises nothing. */
static int armed(xmlNodePtr n)
{
    for (; n; n = tree_parent(n))
        if (strcmp(attr(n, "armed"), "0") == 0) return 0;
    return 1;
}

int alarm_raise(const char *source, int on, int type, const char *text)
{
    xmlNodePtr src = tree_find(source);
    if (!src) return ERR_NOT_EXIST;
    xmlNodePtr active = active_alarm(source);
    if (!on) {
        if (!active) return ERR_NOT_EXIST;
        end_alarm(active);
        store_save();
        return ERR_NONE;
    }
    if (active) return ERR_EXISTED;
    if (!armed(src)) {
        stub_log("alarm on %s ignored: disarmed", source);
        return ERR_ACCESS;
    }
    if (type < 0) type = node_kind(src) == KIND_ALMIN ? 1 : node_kind(src) == KIND_ENC ? 2 : 0;

    xmlNodePtr a = log_append("alarmlog", "alarm", ALARMLOG_MAX, 1);   /* drops the oldest ended */
    set_attr(a, "source", source);
    set_attr_ll(a, "type", type);
    set_attr_ll(a, "start", client_now_ms());
    set_attr(a, "end", "0");
    const char *des = apply_linkage(a, source, type);
    char fallback[600];
    snprintf(fallback, sizeof fallback, "Alarm on %s", attr(src, "name"));
    set_attr(a, "des", text && *text ? text : des ? des : fallback);
    if (!first_child(a, "link")) add_unique(a, "link", source);   /* the client reads child 0 */
    set_outputs(a, 1);
    stub_log("alarm %lld on %s: %s", attr_ll(a, "index", 0), source, attr(a, "des"));
    send_alarm(a, 1);
    store_save();
    return ERR_NONE;
}

int alarm_clear(const char *oid)
{
    int n = 0;
    FOR_CHILDREN(a, store_section("alarmlog"), "alarm")
        if (attr_ll(a, "end", 0) == 0 && oid_under(attr(a, "source"), oid)) {
            end_alarm(a);
            n++;
        }
    return n;
}

API int32_t Altato_AlarmDefend(void *h, const char *oid, BOOL32 arm)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr n = tree_find(oid);
    if (!n) rc = ERR_NOT_EXIST;
    else {
        set_attr(n, "armed", arm ? "1" : "0");
        store_commit(h, "AlarmDefend", "%s %s", oid, arm ? "armed" : "disarmed");
    }
    api_leave();
    return rc;
}

/* Ends the platform's alarms on oid and everything below it. */
API int32_t Altato_ClearAlarm(void *h, const char *oid)
{
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = tree_find(oid) ? ERR_NONE : ERR_NOT_EXIST;
    if (rc == ERR_NONE) store_commit(h, "ClearAlarm", "%s: %d alarms ended", oid, alarm_clear(oid));
    api_leave();
    return rc;
}

/* Ends the active alarms named by the sn attributes of n and of the elements below it. */
static int end_by_sn(xmlNodePtr n)
{
    int ended = 0;
    if (has_attr(n, "sn")) FOR_CHILDREN(a, store_section("alarmlog"), "alarm")
        if (attr_ll(a, "end", 0) == 0 && attr_ll(a, "index", -1) == attr_ll(n, "sn", -2)) {
            end_alarm(a);
            ended++;
        }
    FOR_CHILDREN(c, n, NULL) ended += end_by_sn(c);
    return ended;
}

/* pAlarmsns: XML whose elements carry sn="<alarm index>" (the sn of the alarm XML sent). */
API int32_t Altato_ManualEndAlarm(void *h, const char *rootid, const char *sns)
{
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = parse_xml(sns);
    int ended = doc ? end_by_sn(xmlDocGetRootElement(doc)) : 0;
    if (doc) xmlFreeDoc(doc);
    if (ended) store_commit(h, "ManualEndAlarm", "%d alarms ended", ended);
    api_leave();
    return ended ? ERR_NONE : ERR_NOT_EXIST;
}

/* First AlarmOutState: one child per alarm output of the device, in order (almout=1, 2, ...). */
API int32_t Altato_GetAlarmOutState(void *h, const char *oid, char **out)
{
    xmlNodePtr root;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = device_of(tree_find(oid));
    if (d) {
        xmlDocPtr doc = out_new("AlarmOutStates", &root);
        xmlNodePtr st = out_child(root, "AlarmOutState");
        out_attr(st, "oid", attr(d, "oid"));
        for (xmlNodePtr c = d->children; c; c = c->next)
            if (is_tree_node(c) && node_kind(c) == KIND_ALMOUT) {
                xmlNodePtr o = out_child(st, "Out");
                out_attr(o, "oid", attr(c, "oid"));
                out_attr_ll(o, "state", attr_ll(c, "state", 0));
            }
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

/* oid: an alarm output, or a device (all its outputs). */
API int32_t Altato_SetAlarmOutState(void *h, const char *oid, BOOL32 open)
{
    int n = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr x = tree_find(oid);
    if (x && node_kind(x) == KIND_ALMOUT) {
        set_attr(x, "state", open ? "1" : "0");
        n = 1;
    } else if (x) {
        for (xmlNodePtr c = x->children; c; c = c->next)
            if (is_tree_node(c) && node_kind(c) == KIND_ALMOUT) {
                set_attr(c, "state", open ? "1" : "0");
                n++;
            }
    }
    if (n) store_commit(h, "SetAlarmOutState", "%s %s", oid, open ? "on" : "off");
    api_leave();
    return n ? ERR_NONE : ERR_NOT_EXIST;
}

/* ---- callback registrations (one slot each; the last registration wins) ---------------------------- */

API int32_t Altato_RegisterDeviceInfoCB(void *h, DeviceInfo_cb cb)
{
    if (!api_enter(h)) return ERR_ACCESS;
    g_cb_devinfo = cb;
    api_leave();
    return ERR_NONE;
}

API BOOL32 Altato_RegisterAlarmCB(void *h, Alarm_cb cb, uint32_t user)
{
    if (!api_enter(h)) return 0;
    g_cb_alarm = cb;
    g_cb_alarm_user = user;
    api_leave();
    return 1;
}

/* Receives the link state of each live preview: 0 connecting, then 1 connected (media.c). */
API BOOL32 Altato_RegisterPreviewStateCB(void *h, State_cb cb)
{
    if (!api_enter(h)) return 0;
    g_cb_preview_state = cb;
    api_leave();
    return 1;
}

API BOOL32 Altato_RegisterPlayBackStateCB(void *h, State_cb cb)
{
    if (!api_enter(h)) return 0;
    g_cb_playback_state = cb;
    api_leave();
    return 1;
}

/* Stored only: the client queries the walls itself after each change it makes. */
API BOOL32 Altato_RegisterMatrixCB(void *h, MatrixChange_cb cb, uint32_t user)
{
    if (!api_enter(h)) return 0;
    g_cb_matrix = cb;
    g_cb_matrix_user = user;
    api_leave();
    return 1;
}

API BOOL32 Altato_RegisterMatrixTurnCB(void *h, MatrixTurn_cb cb)
{
    if (!api_enter(h)) return 0;
    g_cb_matrix_turn = cb;
    api_leave();
    return 1;
}

/* ---- the worker thread --------------------------------------------------------------------------- */

static void trigger_line(char *line)
{
    char *save = NULL, *cmd = strtok_r(line, " \t\r\n", &save), *oid = strtok_r(NULL, " \t\r\n", &save);
    if (!cmd || cmd[0] == '#') return;
    if (!oid) {
        stub_log("trigger: missing oid in '%s'", cmd);
        return;
    }
    if (strcmp(cmd, "online") == 0 || strcmp(cmd, "offline") == 0) {
        xmlNodePtr d = tree_find(oid);
        if (!d || node_kind(d) <= KIND_CS) stub_log("trigger: no device %s", oid);
        else if (device_set_online(d, cmd[1] == 'n')) store_save();
    } else if (strcmp(cmd, "alarm") == 0) {
        char *on = strtok_r(NULL, " \t\r\n", &save), *rest = strtok_r(NULL, "\r\n", &save);
        int type = -1;
        if (rest) {
            char *end;
            while (*rest == ' ' || *rest == '\t') rest++;
            long t = strtol(rest, &end, 10);
            if (end != rest && (*end == '\0' || *end == ' ' || *end == '\t')) {
                type = (int)t;
                rest = end;
                while (*rest == ' ' || *rest == '\t') rest++;
            }
        }
        int rc = alarm_raise(oid, on && atoi(on) != 0, type, rest);
        if (rc != ERR_NONE) stub_log("trigger: alarm %s %s not raised (%d)", oid, on ? on : "?", rc);
    } else {
        stub_log("trigger: unknown command '%s'", cmd);
    }
}

static void check_trigger(void)
{
    char path[4200], buf[65536];
    struct stat st;
    snprintf(path, sizeof path, "%s/platform_trigger.txt", store_data_dir());
    if (stat(path, &st) != 0 || st.st_size == 0) return;
    FILE *f = fopen(path, "r+");
    if (!f) return;
    size_t n = fread(buf, 1, sizeof buf - 1, f);
    buf[n] = '\0';
    if (ftruncate(fileno(f), 0) != 0) stub_log("cannot empty %s: %s", path, strerror(errno));
    fclose(f);
    char *save = NULL;
    for (char *line = strtok_r(buf, "\n", &save); line; line = strtok_r(NULL, "\n", &save)) {
        stub_log("trigger: %s", line);
        trigger_line(line);
    }
}

static void deliver(struct event *e)
{
    api_enter_nohandle();
    DeviceInfo_cb devinfo = g_cb_devinfo;
    Alarm_cb alarm = g_cb_alarm;
    MatrixTurn_cb turn = g_cb_matrix_turn;
    /* A preview stopped meanwhile has no link left to report on. */
    State_cb pstate = e->type == EV_PSTATE && media_preview_live(e->a) ? g_cb_preview_state : NULL;
    if (e->type == EV_ONLINE) {
        xmlNodePtr d = tree_find(e->s1);
        if (d && device_set_online(d, 1)) store_save();
    }
    api_leave();
    /* No lock is held from here on: the client's handlers Invoke onto its UI thread, which may
     * be waiting for the store lock in another call. */
    if (e->type == EV_DEVINFO && devinfo) {
        devinfo(e->a, e->s1, e->b, e->s2 ? e->s2 : "");
    } else if (e->type == EV_ALARM && alarm) {
        char *p = strdup(e->s1);          /* the handler frees it with Altato_ReleaseXML */
        if (p) alarm(&p);
    } else if (e->type == EV_PSTATE && pstate) {
        pstate(e->a, e->p, e->b);
    } else if (e->type == EV_TURN && turn) {
        turn(e->s1, (uint32_t)e->a, e->s2);
    }
}

/* A thread that has run the client's (managed) code keeps Mono from exiting while it lives, so
 * each event is handed over by a thread of its own that ends with it. */
static void *deliver_thread(void *arg)
{
    deliver(arg);
    return NULL;
}

static void *worker(void *arg)
{
    pthread_mutex_lock(&g_evlock);
    while (!g_stop) {
        pthread_mutex_unlock(&g_evlock);
        api_enter_nohandle();
        check_trigger();
        matrix_turn();
        api_leave();
        for (;;) {                        /* deliver every due event, oldest first */
            double now = mono_seconds();
            pthread_mutex_lock(&g_evlock);
            struct event **p = &g_events, *e = NULL;
            while (*p && (*p)->due > now) p = &(*p)->next;
            if (*p) {
                e = *p;
                *p = e->next;
            }
            pthread_mutex_unlock(&g_evlock);
            if (!e) break;
            pthread_t t;
            if (pthread_create(&t, NULL, deliver_thread, e) == 0) pthread_join(t, NULL);
            else deliver(e);
            free(e->s1);
            free(e->s2);
            free(e);
        }
        struct timespec ts;
        clock_gettime(CLOCK_REALTIME, &ts);
        ts.tv_nsec += POLL_MS * 1000000L;
        if (ts.tv_nsec >= 1000000000L) {
            ts.tv_sec++;
            ts.tv_nsec -= 1000000000L;
        }
        pthread_mutex_lock(&g_evlock);
        if (!g_stop) pthread_cond_timedwait(&g_evcond, &g_evlock, &ts);
    }
    pthread_mutex_unlock(&g_evlock);
    return NULL;
}

void events_start(void)
{
    pthread_mutex_lock(&g_evlock);
    if (!g_running) {
        g_stop = 0;
        if (pthread_create(&g_worker, NULL, worker, NULL) == 0) g_running = 1;
        else stub_log("cannot start the event thread");
    }
    pthread_mutex_unlock(&g_evlock);
}

void events_stop(void)
{
    pthread_mutex_lock(&g_evlock);
    int running = g_running;
    g_stop = 1;
    g_running = 0;
    pthread_cond_signal(&g_evcond);
    pthread_mutex_unlock(&g_evlock);
    if (running && !pthread_equal(pthread_self(), g_worker)) pthread_join(g_worker, NULL);
}
