/*
 * Stand-in for the vendor platform SDK (Altato_Platform.dll and the small vendor DLLs
 * XM_ParamConfig, altatoTLConfig, TDHZ_NetParam, ChidUsb) and for the platform server behind
 * it, used to run the ALTATO client under Mono on Linux.
 *
 * This header is shared by the files of the stand-in:
 *   store.c       the server's data (one libxml2 document loaded from and saved to the data
 *                 file), the lock around it, time, path and XML output helpers, operator log
 *   config_api.c  session, users, device tree, areas, devices, storage servers, maps,
 *                 alarm linkage rules and log queries
 *   matrix_api.c  decoders' TV walls: areas, channels switched to them, wall playback
 *   media.c       live preview, recorded playback, recording search, PTZ, snapshots, clips
 *                 and downloads (virtual clocks; nothing is decoded or drawn)
 *   events.c      worker thread: trigger file, alarms, device on/off-line, client callbacks
 *   vendor.c      the vendor dialogs and the USB keyboard library
 * Plain C (gnu11) with pthreads and libxml2; only the functions the client imports are exported.
 */
#ifndef ALTATO_PLATFORM_H
#define ALTATO_PLATFORM_H

#include <stddef.h>
#include <stdint.h>
#include <libxml/tree.h>

#define API __attribute__((visibility("default")))

typedef int32_t BOOL32;                 /* C# bool is marshalled as a 4-byte BOOL */

/* Return codes (DataDefine.EErrCode). */
enum {
    ERR_NONE = 0, ERR_ERROR = -1, ERR_EXISTED = -2, ERR_NOT_EXIST = -3, ERR_MEMORY = -4,
    ERR_BAD_ARG = -5, ERR_TIMEOUT = -6, ERR_OVERFLOW = -7, ERR_NOT_SUPPORT = -8,
    ERR_ACCESS = -12
};

/* Node kinds (DataDefine.AltatoKindType). */
enum {
    KIND_AREA = 0, KIND_CS = 1, KIND_DVR = 2, KIND_DVS = 3, KIND_STS = 4, KIND_DS = 5, KIND_TS = 6,
    KIND_SERIAL = 7, KIND_ALMIN = 8, KIND_ALMOUT = 9, KIND_ENC = 10, KIND_DEC = 11, KIND_WALL = 12
};

/* Device-info callback event types (DataDefine.CallBackType). */
enum { CB_ONLINE = 0, CB_NAME = 1, CB_ADD = 2, CB_DEL = 3, CB_TREE = 4 };

/* Structures passed by the client (LayoutKind.Sequential, x86-64). */
typedef struct { const char *ipAddr; int16_t port; const char *logName; const char *pssword; } LoginClientInfo;
typedef struct {
    int32_t devkind; int32_t devtype; const char *devname; const char *ipAddr;
    uint16_t port; const char *logName; const char *pssword;
} DeviceInfo;
typedef struct { int32_t Sort; int64_t Begin; int64_t End; BOOL32 BUp; } OperatorLogSearch;
typedef struct { int32_t Sort; int64_t tm_start; int64_t tm_end; BOOL32 bUp; BOOL32 bHistoryAlarm; } AlarmLogSearch;
typedef struct { int32_t left, top, right, bottom; } tagRECT;
typedef struct { int32_t ptz_type; int32_t index; const char *name; } TPTZName;
typedef struct { const char *oid; uint32_t rightMask; } UserRight;
typedef struct { uint32_t taskId; uint32_t fId; uint64_t fCurSize; } VideoDownLoadProcess;
typedef void (*DrawFunEx_cb)(int32_t type, const char *oid);
typedef struct {
    const char *channel; void *handle; DrawFunEx_cb func; uint32_t drawData;
    uint8_t bSubStream; uint8_t bCommix;
} DVR_STREAMREQ;

/* Client callbacks. */
typedef void (*DeviceInfo_cb)(int32_t eventtype, const char *oid, int32_t type, const char *name);
typedef void (*Alarm_cb)(char **ppXml);
typedef void (*State_cb)(int32_t nPort, void *hwnd, int32_t nState);
typedef void (*SearchHi_cb)(const char *ip, const char *port, const char *name);
typedef void (*NetParam_cb)(const char *ip, int32_t port, void *user);
typedef void (*MatrixChange_cb)(const char *walloid, uint32_t rid);
typedef void (*MatrixTurn_cb)(const char *walloid, uint32_t rid, const char *src);
typedef void (*Download_cb)(VideoDownLoadProcess *p, uint32_t nUser);
typedef void (*ChidUsb_cb)(void *info, int32_t len, uint32_t user);

/* ---- store.c: the server's data -------------------------------------------------------- */

/* Every exported call that touches the store runs between api_enter() and api_leave().
 * api_enter() loads the store on first use, takes the store lock and checks the login handle
 * (api_enter_nohandle() does not); on failure it returns 0 with the lock released. */
int  api_enter(void *h);
int  api_enter_nohandle(void);
void api_leave(void);
/* Saves the store to the data file; call with the lock held after every change. */
void store_save(void);
const char *store_data_dir(void);
xmlNodePtr store_section(const char *name);      /* "users", "tree", "maps", ... */

/* Attribute helpers (the returned pointer lives as long as the attribute). */
const char *attr(xmlNodePtr n, const char *name);     /* "" when missing */
int  has_attr(xmlNodePtr n, const char *name);
long long attr_ll(xmlNodePtr n, const char *name, long long def);
void set_attr(xmlNodePtr n, const char *name, const char *value);
void set_attr_ll(xmlNodePtr n, const char *name, long long v);
xmlNodePtr first_child(xmlNodePtr n, const char *tag);     /* tag NULL = any element */
xmlNodePtr next_sibling(xmlNodePtr n, const char *tag);
#define FOR_CHILDREN(c, parent, tag) \
    for (xmlNodePtr c = first_child((parent), (tag)); c; c = next_sibling(c, (tag)))
void remove_node(xmlNodePtr n);                            /* unlinks and frees n */
/* Appends a <tag> numbered by the section's "next" to a log section, then drops its oldest
 * entries beyond max (with only_ended, only those whose "end" is set). Lock held. */
xmlNodePtr log_append(const char *section, const char *tag, int max, int only_ended);

/* Device tree. Tree nodes are the elements that carry a "kind" attribute; other children of
 * a node (routes, plans, wall panes, PTZ names, ...) are private data of that node. */
int  is_tree_node(xmlNodePtr n);
xmlNodePtr tree_root(void);
xmlNodePtr tree_find(const char *oid);
xmlNodePtr channel_find(const char *oid);          /* NULL unless oid is a channel */
xmlNodePtr tree_find_sn(const char *sn);
int  node_kind(xmlNodePtr n);
xmlNodePtr tree_parent(xmlNodePtr n);
xmlNodePtr device_of(xmlNodePtr n);               /* nearest ancestor-or-self of kind 2..6 */
int  node_online(xmlNodePtr n);                    /* node and its device online */
int  oid_under(const char *oid, const char *ancestor);   /* oid == ancestor or below it */
long oid_number(const char *oid);                 /* number after the last '=' ("..\dvr=3": 3) */
const char *kind_tag(int kind);

/* Time. The client's time base is local time counted from 1970-01-01 08:00. */
int64_t client_now_ms(void);
void    client_fmt(int64_t ms, char *buf, size_t n, const char *fmt);
int64_t client_day_start(int64_t ms);
int64_t client_parse(const char *text);          /* "YYYY-MM-DD HH:MM:SS" or YYYYmmddHHMMSS; -1 bad */
double  mono_seconds(void);

/* Files. win_path() turns a client path (backslashes) into a Linux path; mkdirs() creates
 * the folders of a path. */
void win_path(const char *in, char *out, size_t n);
int  mkdirs(const char *dir);
int  write_bmp(const char *path);
int  write_placeholder(const char *path, const char *what, const char *detail);
void safe_name(const char *in, char *out, size_t n);

/* XML output: out_new() starts a document, out_finish() stores it as a malloc'd UTF-8 string
 * (with the XML declaration) in *out and frees the document. */
xmlDocPtr out_new(const char *root_tag, xmlNodePtr *root);
int  out_finish(xmlDocPtr doc, char **out);
xmlNodePtr out_child(xmlNodePtr parent, const char *tag);
void out_attr(xmlNodePtr n, const char *name, const char *value);
void out_attr_ll(xmlNodePtr n, const char *name, long long v);
xmlDocPtr parse_xml(const char *text);            /* NULL on error */

/* After a change made by the client (lock held): adds an operator-log entry (user of the
 * session h, host, time, operation name, info) and saves the store. */
void store_commit(void *h, const char *op, const char *fmt, ...) __attribute__((format(printf, 3, 4)));
void stub_log(const char *fmt, ...) __attribute__((format(printf, 1, 2)));

/* ---- config_api.c ---------------------------------------------------------------------- */
const char *session_user(void *h);               /* NULL if h is not a live login */
xmlNodePtr  user_find(const char *name);
void sessions_drop_all(void);
int  config_rename(void *h, const char *oid, const char *name, const char *op);
int  sts_recording_now(xmlNodePtr sts, const char *channel);

/* ---- matrix_api.c ---------------------------------------------------------------------- */
/* Turns the areas whose rotation is on (lock held); called by the worker thread. */
void matrix_turn(void);

/* ---- media.c --------------------------------------------------------------------------- */
void media_stop_all(void);
int  media_preview_live(int id);                  /* lock held */

/* ---- events.c -------------------------------------------------------------------------- */
void events_start(void);
void events_stop(void);
/* Callback slots; set under the store lock, read by the worker under it. */
extern DeviceInfo_cb g_cb_devinfo;
extern Alarm_cb      g_cb_alarm;
extern State_cb      g_cb_preview_state, g_cb_playback_state;
extern MatrixChange_cb g_cb_matrix;
extern MatrixTurn_cb g_cb_matrix_turn;
extern SearchHi_cb   g_cb_search_hi;
extern uint32_t      g_cb_alarm_user, g_cb_matrix_user;
/* Queue a device-info callback (lock held); it is delivered by the worker thread. */
void ev_devinfo(int eventtype, const char *oid, int type, const char *name);
/* Device status change (lock held): updates the tree and queues the callback; returns 1 when
 * the status changed, and the caller saves. */
int  device_set_online(xmlNodePtr dev, int online);
/* Online again after delay_ms (device reboot). */
void ev_schedule_online(const char *oid, int delay_ms);
/* Tell the turn callback which source went on the wall's area rid. */
void ev_matrix_turn(const char *walloid, int rid, const char *src);
/* Report preview id's link state to the preview-state callback after delay_ms. */
void ev_preview_state(int id, void *hwnd, int state, int delay_ms);
/* Start (on=1) or end (on=0) an alarm on source (lock held). type < 0 = from the source kind. */
int  alarm_raise(const char *source, int on, int type, const char *text);
/* End every active alarm whose source is oid or below it (lock held). */
int  alarm_clear(const char *oid);

#endif
