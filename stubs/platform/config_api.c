/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * config_api.c: what the client configures on the server. Login sessions; users with their
 * passwords, types, areas and rights; the area / device / channel tree; storage servers
 * (routes, record plans, disks) and forwarding servers (routes); maps with their images and
 * placed channels; alarm linkage rules; operator- and alarm-log queries. Every Get* answer is
 * built from the store and every add / modify / delete changes it, is logged to the operator log
 * and is saved.
 */
#define _GNU_SOURCE
#include "platform.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

/* ---- sessions -------------------------------------------------------------------------------- */

struct login {
    struct login *next;
    char user[128];
    int sts_realtime;            /* Altato_SetSTSRealtime */
};
static struct login *g_logins;

const char *session_user(void *h)
{
    for (struct login *l = g_logins; l; l = l->next)
        if ((void *)l == h) return l->user;
    return NULL;
}

void sessions_drop_all(void)
{
    while (g_logins) {
        struct login *l = g_logins;
        g_logins = l->next;
        free(l);
    }
}

xmlNodePtr user_find(const char *name)
{
    FOR_CHILDREN(u, store_section("users"), "user")
        if (name && strcmp(attr(u, "name"), name) == 0) return u;
    return NULL;
}

API int32_t Altato_PlatformInit(void)
{
    api_enter_nohandle();
    api_leave();
    events_start();              /* idempotent: the watcher thread starts once */
    return ERR_NONE;
}

API int32_t Altato_PlatformDeInit(void)
{
    api_enter_nohandle();
    media_stop_all();
    sessions_drop_all();
    api_leave();
    events_stop();
    return ERR_NONE;
}

API int32_t Altato_ConfigClientInit(void) { return Altato_PlatformInit(); }
API int32_t AltatoConfigClientDeInit(void) { return Altato_PlatformDeInit(); }

/* The server address is not dialled: the store is the server. */
API void *Altato_Login(LoginClientInfo *info)
{
    struct login *l = NULL;
    if (!info || !info->logName) return NULL;
    api_enter_nohandle();
    xmlNodePtr u = user_find(info->logName);
    if (u && strcmp(attr(u, "pwd"), info->pssword ? info->pssword : "") == 0 && (l = calloc(1, sizeof *l))) {
        snprintf(l->user, sizeof l->user, "%s", info->logName);
        l->next = g_logins;
        g_logins = l;
        store_commit(l, "Login", "logged in (server %s:%d)", info->ipAddr ? info->ipAddr : "", info->port);
    } else {
        stub_log("login refused for user '%s'", info->logName);
    }
    api_leave();
    return l;
}

API int32_t Altato_Logout(void *h)
{
    if (!api_enter(h)) return ERR_ACCESS;
    store_commit(h, "Logout", "logged out");
    for (struct login **p = &g_logins; *p; p = &(*p)->next)
        if ((void *)*p == h) {
            struct login *l = *p;
            *p = l->next;
            free(l);
            break;
        }
    api_leave();
    return ERR_NONE;
}

/* Only tells whether the handle is logged in; the struct's strings are left alone. */
API int32_t Altato_GetLoginInfo(void *h, LoginClientInfo *info)
{
    if (!api_enter(h)) return ERR_ACCESS;
    api_leave();
    return ERR_NONE;
}

API int32_t Altato_SetSTSRealtime(void *h, BOOL32 realtime)
{
    if (!api_enter(h)) return ERR_ACCESS;
    ((struct login *)h)->sts_realtime = realtime != 0;
    api_leave();
    return ERR_NONE;
}

API int32_t Altato_GetCMSstatus(void *h)
{
    if (!api_enter(h)) return ERR_ACCESS;
    api_leave();
    return ERR_NONE;
}

/* The licence limits of the platform: no licence is held here, so the queries are refused. */
API int32_t Altato_GetCmsLimit(void *h, int64_t *channels, int64_t *time_s)
{
    return ERR_ACCESS;
}

API int32_t Altato_GetLimitChannel(void *h, int32_t *channels)
{
    return ERR_ACCESS;
}

API int32_t Altato_GetLimitTime(void *h, int64_t *time_s)
{
    return ERR_ACCESS;
}

API int32_t Altato_ReleaseXML(void *h, void *p)
{
    free(p);
    return ERR_NONE;
}

/* ---- users and rights -------------------------------------------------------------------------- */

static int is_super(xmlNodePtr u) { return (attr_ll(u, "type", 0) & 1) != 0; }

/* The global mask is the first right's mask; -1 (or 1023 and above) means every right. */
static int global_mask(xmlNodePtr u)
{
    long long m = attr_ll(first_child(u, "right"), "rightMask", 0);
    return (m < 0 || m >= 1023) ? 1023 : (int)m;
}

/* Rights of user u on oid: the global mask plus single-right grants on oid or an ancestor. */
static int mask_for(xmlNodePtr u, const char *oid)
{
    int mask = global_mask(u);
    xmlNodePtr first = first_child(u, "right");
    for (xmlNodePtr r = first ? next_sibling(first, "right") : NULL; r; r = next_sibling(r, "right"))
        if (oid_under(oid, attr(r, "oid"))) mask |= (int)attr_ll(r, "rightMask", 0) & 1023;
    return mask;
}

static void out_user(xmlNodePtr parent, xmlNodePtr u)
{
    static const char *names[] = { "name", "pwd", "type", "area", "fullName", "phone", "email", "depict" };
    xmlNodePtr o = out_child(parent, "userinfo");
    for (size_t i = 0; i < sizeof names / sizeof names[0]; i++) out_attr(o, names[i], attr(u, names[i]));
    FOR_CHILDREN(r, u, "right") {
        xmlNodePtr ro = out_child(o, "right");
        out_attr(ro, "oid", attr(r, "oid"));
        out_attr(ro, "rightMask", attr(r, "rightMask"));
    }
    if (!first_child(u, "right")) {          /* the client always reads child 0 */
        xmlNodePtr ro = out_child(o, "right");
        out_attr(ro, "oid", attr(u, "area"));
        out_attr(ro, "rightMask", "0");
    }
}

API int32_t Altato_GetSelfUserInfo(void *h, char **out)
{
    xmlNodePtr root;
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr u = user_find(session_user(h));
    if (u) {
        xmlDocPtr doc = out_new("userinfos", &root);
        out_user(root, u);
        rc = out_finish(doc, out);
    }
    api_leave();
    return rc;
}

API int32_t Altato_GetUserInfo(void *h, const char *area, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = out_new("userinfos", &root);
    FOR_CHILDREN(u, store_section("users"), "user")
        if (!area || !*area || oid_under(attr(u, "area"), area)) out_user(root, u);
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

static void user_set(xmlNodePtr u, const char *pwd, const char *area, int type, const char *fullName,
                     const char *phone, const char *email, const char *depict,
                     const UserRight *rights, uint32_t n)
{
    set_attr(u, "pwd", pwd);
    set_attr_ll(u, "type", type);
    set_attr(u, "area", area);
    set_attr(u, "fullName", fullName);
    set_attr(u, "phone", phone);
    set_attr(u, "email", email);
    set_attr(u, "depict", depict);
    for (xmlNodePtr r = first_child(u, "right"); r; r = first_child(u, "right")) remove_node(r);
    for (uint32_t i = 0; rights && i < n; i++) {
        xmlNodePtr r = xmlNewChild(u, NULL, BAD_CAST "right", NULL);
        set_attr(r, "oid", rights[i].oid);
        set_attr_ll(r, "rightMask", (int32_t)rights[i].rightMask);  /* 0xFFFFFFFF stays -1 */
    }
}

API int32_t Altato_AddUserInfo(void *h, const char *name, const char *pwd, const char *area, int32_t type,
                               const char *fullName, const char *phone, const char *email,
                               const char *depict, const UserRight *rights, uint32_t n)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr a = tree_find(area);
    if (!name || !*name) rc = ERR_BAD_ARG;
    else if (user_find(name)) rc = ERR_EXISTED;
    else if (!a || node_kind(a) > KIND_CS) rc = ERR_NOT_EXIST;
    else {
        xmlNodePtr u = xmlNewChild(store_section("users"), NULL, BAD_CAST "user", NULL);
        set_attr(u, "name", name);
        user_set(u, pwd, area, type, fullName, phone, email, depict, rights, n);
        store_commit(h, "AddUser", "user %s, area %s, type %d, %u rights", name, area, type, n);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ModifyUserInfo(void *h, const char *name, const char *pwd, const char *area, int32_t type,
                                  const char *fullName, const char *phone, const char *email,
                                  const char *depict, const UserRight *rights, uint32_t n)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr u = user_find(name), a = tree_find(area);
    if (!u) rc = ERR_NOT_EXIST;
    else if (!a || node_kind(a) > KIND_CS) rc = ERR_NOT_EXIST;
    else {
        user_set(u, pwd, area, type, fullName, phone, email, depict, rights, n);
        store_commit(h, "ModifyUser", "user %s, area %s, type %d, %u rights", name, area, type, n);
    }
    api_leave();
    return rc;
}

API int32_t Altato_DelUserInfo(void *h, const char *name)
{
    int rc = ERR_NONE, supers = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr u = user_find(name);
    FOR_CHILDREN(x, store_section("users"), "user") supers += is_super(x);
    if (!u) rc = ERR_NOT_EXIST;
    else if (strcmp(name, session_user(h)) == 0 || (is_super(u) && supers == 1)) rc = ERR_ACCESS;
    else {
        remove_node(u);
        store_commit(h, "DelUser", "user %s", name);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ModSelfPwd(void *h, const char *oldpwd, const char *newpwd)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr u = user_find(session_user(h));
    if (!u) rc = ERR_NOT_EXIST;
    else if (strcmp(attr(u, "pwd"), oldpwd ? oldpwd : "") != 0) rc = ERR_ACCESS;
    else {
        set_attr(u, "pwd", newpwd);
        store_commit(h, "ModSelfPwd", "password of %s changed", attr(u, "name"));
    }
    api_leave();
    return rc;
}

/* ---- device tree ------------------------------------------------------------------------------- */

static void out_tree(xmlNodePtr src, xmlNodePtr dst, xmlNodePtr user)
{
    static const char *pub[] = { "kind", "type", "oid", "name", "sn", "status" };
    for (size_t i = 0; i < sizeof pub / sizeof pub[0]; i++) out_attr(dst, pub[i], attr(src, pub[i]));
    if (!has_attr(src, "type")) out_attr(dst, "type", "0");
    if (!has_attr(src, "status")) out_attr(dst, "status", "1");
    out_attr_ll(dst, "RightMask", user ? mask_for(user, attr(src, "oid")) : 0);
    for (xmlNodePtr c = src->children; c; c = c->next)
        if (is_tree_node(c)) out_tree(c, out_child(dst, (const char *)c->name), user);
}

API int32_t Altato_GetDeviceTreeInfo(void *h, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr tr = tree_root();
    xmlDocPtr doc = out_new((const char *)tr->name, &root);
    out_tree(tr, root, user_find(session_user(h)));
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

static int sn_free(const char *sn) { return !tree_find_sn(sn); }

/* A new tree node under parent: oid parent\tag=N with the next free N, and the serial
 * number given or a generated one ("DVR0003", "AREA0002", ...; channels "<dev sn>-C<n>"). */
static xmlNodePtr new_node(xmlNodePtr parent, int kind, int type, const char *name, const char *sn)
{
    const char *tag = kind_tag(kind);
    /* a matrix (decoder with TV walls) keeps its DS tag but steps its oid as "matrix=": the
     * client tells a user's TV-wall grants from device grants by that step */
    const char *step = kind == KIND_DS ? "matrix" : tag;
    const char *poid = attr(parent, "oid");
    char oid[1024], gen[128], prefix[32];
    long n = 0;
    for (xmlNodePtr c = parent->children; c; c = c->next)
        if (is_tree_node(c) && strcmp((const char *)c->name, tag) == 0 && oid_number(attr(c, "oid")) > n)
            n = oid_number(attr(c, "oid"));
    snprintf(oid, sizeof oid, "%s\\%s=%ld", strcmp(poid, "\\") == 0 ? "" : poid, step, n + 1);
    if (!sn || !*sn) {
        if (kind == KIND_ENC || kind == KIND_ALMIN || kind == KIND_ALMOUT || kind == KIND_WALL) {
            const char *letter = kind == KIND_ENC ? "C" : kind == KIND_ALMIN ? "I" : kind == KIND_ALMOUT ? "O" : "W";
            for (long i = n + 1; ; i++) {
                snprintf(gen, sizeof gen, "%s-%s%ld", attr(parent, "sn"), letter, i);
                if (sn_free(gen)) break;
            }
        } else {
            snprintf(prefix, sizeof prefix, "%s", kind == KIND_AREA ? "AREA" : kind == KIND_DVR ? "DVR" :
                     kind == KIND_STS ? "NRU" : kind == KIND_DS || kind == KIND_DEC ? "DEC" : "DEV");
            for (int i = 1; ; i++) {
                snprintf(gen, sizeof gen, "%s%04d", prefix, i);
                if (sn_free(gen)) break;
            }
        }
        sn = gen;
    }
    xmlNodePtr x = xmlNewChild(parent, NULL, BAD_CAST tag, NULL);
    set_attr_ll(x, "kind", kind);
    set_attr_ll(x, "type", type);
    set_attr(x, "oid", oid);
    set_attr(x, "name", name && *name ? name : oid);
    set_attr(x, "sn", sn);
    set_attr(x, "status", "1");
    return x;
}

static int is_area(xmlNodePtr n) { return n && (node_kind(n) == KIND_AREA || node_kind(n) == KIND_CS); }

API int32_t Altato_AddAreaToTree(void *h, const char *parentoid, const char *name)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr p = tree_find(parentoid);
    if (!is_area(p)) rc = ERR_NOT_EXIST;
    else if (!name || !*name) rc = ERR_BAD_ARG;
    else {
        xmlNodePtr a = new_node(p, KIND_AREA, 0, name, NULL);
        ev_devinfo(CB_TREE, attr(a, "oid"), KIND_AREA, name);
        store_commit(h, "AddArea", "area %s (%s)", name, attr(a, "oid"));
    }
    api_leave();
    return rc;
}

/* Renames any tree node and tells the client through the device-info callback (also for
 * matrix_api.c's Altato_ModMatrixName / Altato_ModWallName). */
int config_rename(void *h, const char *oid, const char *name, const char *op)
{
    xmlNodePtr n = tree_find(oid);
    if (!n) return ERR_NOT_EXIST;
    if (!name || !*name) return ERR_BAD_ARG;
    set_attr(n, "name", name);
    ev_devinfo(CB_NAME, oid, node_kind(n), name);
    store_commit(h, op, "%s renamed to %s", oid, name);
    return ERR_NONE;
}

API int32_t Altato_ModifyAreaFromTree(void *h, const char *oid, const char *name)
{
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = is_area(tree_find(oid)) ? config_rename(h, oid, name, "ModifyArea") : ERR_NOT_EXIST;
    api_leave();
    return rc;
}

API int32_t Altato_ModifyChannelName(void *h, const char *oid, const char *name)
{
    if (!api_enter(h)) return ERR_ACCESS;
    int rc = config_rename(h, oid, name, "ModifyChannelName");
    api_leave();
    return rc;
}

/* An area can only be deleted when nothing is left in it: no child node, user or map. */
API int32_t Altato_DelAreaFromTree(void *h, const char *oid)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr a = tree_find(oid), child = NULL;
    int used = 0;
    if (a) for (xmlNodePtr c = a->children; c && !child; c = c->next) if (is_tree_node(c)) child = c;
    FOR_CHILDREN(u, store_section("users"), "user") used |= strcmp(attr(u, "area"), oid) == 0;
    FOR_CHILDREN(m, store_section("maps"), "map") used |= strcmp(attr(m, "area"), oid) == 0;
    if (!is_area(a)) rc = ERR_NOT_EXIST;
    else if (a == tree_root() || child || used) rc = ERR_ACCESS;
    else {
        char name[512];
        snprintf(name, sizeof name, "%s", attr(a, "name"));
        remove_node(a);
        ev_devinfo(CB_TREE, oid, KIND_AREA, name);
        store_commit(h, "DelArea", "area %s (%s)", name, oid);
    }
    api_leave();
    return rc;
}

static int infer_channels(int devtype)
{
    return (devtype == 2001 || devtype == 6001) ? 1 : 4;    /* one-channel TL box, ONVIF camera */
}

/* Device kinds the client can add: platform, recorders, storage, decoders, servers. */
static int addable_kind(int k) { return (k >= KIND_CS && k <= KIND_SERIAL) || k == KIND_DEC; }

static void set_login_fields(xmlNodePtr d, const DeviceInfo *info)
{
    set_attr(d, "ip", info->ipAddr);
    set_attr_ll(d, "port", info->port);
    set_attr(d, "user", info->logName);
    set_attr(d, "pwd", info->pssword);
}

API int32_t Altato_AddDeviceInfoToTree(void *h, const char *parentoid, DeviceInfo *info, const char *oid_unused,
                                       const char *sn)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr p = tree_find(parentoid);
    if (!is_area(p)) rc = ERR_NOT_EXIST;
    else if (!info || !addable_kind(info->devkind)) rc = ERR_BAD_ARG;
    else if (sn && *sn && !sn_free(sn)) rc = ERR_EXISTED;
    else {
        const char *name = info->devname && *info->devname ? info->devname : info->ipAddr;
        xmlNodePtr d = new_node(p, info->devkind, info->devtype, name, sn);
        set_login_fields(d, info);
        set_attr(d, "direct", sn && *sn ? "0" : "1");     /* 0 = auto-registered by its serial */
        set_attr_ll(d, "lasttime", client_now_ms());
        set_attr(d, "armed", "1");
        if (info->devkind == KIND_DVR || info->devkind == KIND_DVS) {
            int n = infer_channels(info->devtype);
            for (int i = 1; i <= n; i++) {
                char chname[600];
                snprintf(chname, sizeof chname, "%s CH%d", attr(d, "name"), i);
                new_node(d, KIND_ENC, 0, chname, NULL);
            }
        } else if (info->devkind == KIND_DS || info->devkind == KIND_DEC) {
            xmlNodePtr w = new_node(d, KIND_WALL, 0, "Wall 1", NULL);
            set_attr(w, "standard", "2");
            set_attr(w, "layout", "0");
        }
        ev_devinfo(CB_ADD, attr(d, "oid"), info->devkind, attr(d, "name"));
        store_commit(h, "AddDevice", "%s %s (kind %d, type %d, %s:%u)", attr(d, "oid"), attr(d, "name"),
                     info->devkind, info->devtype, info->ipAddr ? info->ipAddr : "", info->port);
    }
    api_leave();
    return rc;
}

static xmlNodePtr find_device(const char *oid, const char *sn)
{
    xmlNodePtr d = tree_find(oid);
    if (!d) d = tree_find_sn(sn);
    return (d && addable_kind(node_kind(d))) ? d : NULL;
}

API int32_t Altato_ModifyDeviceInfoFromTree(void *h, const char *oid, const char *sn, DeviceInfo *info)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = find_device(oid, sn);
    if (!d) rc = ERR_NOT_EXIST;
    else if (!info) rc = ERR_BAD_ARG;
    else {
        if (info->devname && *info->devname && strcmp(info->devname, attr(d, "name")) != 0) {
            set_attr(d, "name", info->devname);
            ev_devinfo(CB_NAME, attr(d, "oid"), node_kind(d), info->devname);
        }
        set_attr_ll(d, "type", info->devtype);
        set_login_fields(d, info);
        store_commit(h, "ModifyDevice", "%s %s (%s:%u)", attr(d, "oid"), attr(d, "name"),
                     info->ipAddr ? info->ipAddr : "", info->port);
    }
    api_leave();
    return rc;
}

/* Walks every element below n and removes the children of tag whose attribute name holds an
 * oid under prefix (or equals value when exact is set). */
static void purge(xmlNodePtr n, const char *tag, const char *name, const char *prefix, int exact)
{
    for (xmlNodePtr c = n->children, next; c; c = next) {
        next = c->next;
        if (c->type != XML_ELEMENT_NODE) continue;
        if (strcmp((const char *)c->name, tag) == 0 && has_attr(c, name) &&
            (exact ? strcmp(attr(c, name), prefix) == 0 : oid_under(attr(c, name), prefix))) {
            remove_node(c);
            continue;
        }
        purge(c, tag, name, prefix, exact);
    }
}

/* Removing a device removes everything that refers to it: routes from it, record plans, wall
 * sources, map placements, PTZ names, user grants and linkage rules on it; its alarms end. */
API int32_t Altato_DelDeviceInfoFromTree(void *h, const char *oid, const char *sn)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = find_device(oid, sn);
    if (!d || d == tree_root()) rc = ERR_NOT_EXIST;
    else {
        char doid[1024], dname[512], dsn[256];
        int kind = node_kind(d);
        snprintf(doid, sizeof doid, "%s", attr(d, "oid"));
        snprintf(dname, sizeof dname, "%s", attr(d, "name"));
        snprintf(dsn, sizeof dsn, "%s", attr(d, "sn"));
        alarm_clear(doid);
        remove_node(d);
        xmlNodePtr tree = store_section("tree");
        purge(tree, "route", "SourceSn", dsn, 1);
        purge(tree, "plan", "channel", doid, 0);
        purge(tree, "src", "oid", doid, 0);
        purge(store_section("maps"), "ch", "oid", doid, 0);
        purge(store_section("linkages"), "Linkage", "Alarmsrc", doid, 0);
        FOR_CHILDREN(u, store_section("users"), "user") {
            xmlNodePtr first = first_child(u, "right");
            for (xmlNodePtr r = first ? next_sibling(first, "right") : NULL, nx; r; r = nx) {
                nx = next_sibling(r, "right");
                if (oid_under(attr(r, "oid"), doid)) remove_node(r);
            }
        }
        ev_devinfo(CB_DEL, doid, kind, dname);
        store_commit(h, "DelDevice", "%s %s (sn %s)", doid, dname, dsn);
    }
    api_leave();
    return rc;
}

API int32_t Altato_GetDeviceDetailInfo(void *h, const char *oid, int32_t *channels, int32_t *alarm_in,
                                       int32_t *alarm_out, int32_t *type)
{
    int c = 0, i = 0, o = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = tree_find(oid);
    if (d) {
        for (xmlNodePtr x = d->children; x; x = x->next) {
            if (!is_tree_node(x)) continue;
            c += node_kind(x) == KIND_ENC;
            i += node_kind(x) == KIND_ALMIN;
            o += node_kind(x) == KIND_ALMOUT;
        }
        if (channels) *channels = c;
        if (alarm_in) *alarm_in = i;
        if (alarm_out) *alarm_out = o;
        if (type) *type = (int32_t)attr_ll(d, "type", 0);
    }
    api_leave();
    return d ? ERR_NONE : ERR_NOT_EXIST;
}

static void net_info(xmlNodePtr n, xmlNodePtr list)
{
    for (xmlNodePtr c = n->children; c; c = c->next) {
        if (!is_tree_node(c)) continue;
        int k = node_kind(c);
        if (k >= KIND_CS && k <= KIND_TS) {
            xmlNodePtr d = out_child(list, "DeviceInfo");
            out_attr(d, "oid", attr(c, "oid"));
            out_attr_ll(d, "lasttime", attr_ll(c, "lasttime", 0));
            xmlNodePtr net = out_child(d, "Net");
            out_attr(net, "ip", attr(c, "ip"));
            out_attr_ll(net, "port", attr_ll(c, "port", 0));
            out_attr(net, "direct", has_attr(c, "direct") ? attr(c, "direct") : "1");
            out_attr(net, "sn", attr(c, "sn"));
        }
        net_info(c, list);
    }
}

API int32_t Altato_GetDeviceNetInfo(void *h, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = out_new("DeviceInfos", &root);
    net_info(tree_root(), root);
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

/* Returns the node's status (1 online, 0 offline); the int argument carries nothing back. */
API int32_t Altato_GetDeviceStatus(void *h, const char *oid, int32_t status_unused)
{
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr n = tree_find(oid);
    int rc = n ? node_online(n) : ERR_NOT_EXIST;
    api_leave();
    return rc;
}

/* Device clocks: each device keeps an offset from the server clock ("clockoffset", ms). */
API int64_t Altato_GetDeviceTime(void *h, const char *oid)
{
    int64_t t = -1;
    if (!api_enter(h)) return -1;
    xmlNodePtr d = device_of(tree_find(oid));
    if (d && node_online(d)) t = client_now_ms() + attr_ll(d, "clockoffset", 0);
    api_leave();
    return t;
}

/* time: milliseconds since 1900-01-01 00:00 local time. */
API int32_t Altato_SetDeviceTime(void *h, const char *oid, int64_t time)
{
    const int64_t days_1900_to_1970 = 25567;
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = device_of(tree_find(oid));
    if (!d) rc = ERR_NOT_EXIST;
    else if (!node_online(d)) rc = ERR_TIMEOUT;
    else {
        int64_t client_ms = time - days_1900_to_1970 * 86400000LL - 8LL * 3600000;
        char when[64];
        client_fmt(client_ms, when, sizeof when, NULL);
        set_attr_ll(d, "clockoffset", client_ms - client_now_ms());
        store_commit(h, "SetDeviceTime", "%s set to %s", attr(d, "oid"), when);
    }
    api_leave();
    return rc;
}

API int32_t Altato_AdjustTime(void *h, const char *oid)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = device_of(tree_find(oid));
    if (!d) rc = ERR_NOT_EXIST;
    else if (!node_online(d)) rc = ERR_TIMEOUT;
    else {
        set_attr(d, "clockoffset", "0");
        store_commit(h, "AdjustTime", "%s synchronised with the server clock", attr(d, "oid"));
    }
    api_leave();
    return rc;
}

/* The device goes off-line and comes back 5 seconds later (device-info callbacks both ways). */
API int32_t Altato_RebootDevice(void *h, const char *oid)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = device_of(tree_find(oid));
    if (!d) rc = ERR_NOT_EXIST;
    else if (!node_online(d)) rc = ERR_TIMEOUT;
    else {
        device_set_online(d, 0);
        ev_schedule_online(attr(d, "oid"), 5000);
        store_commit(h, "RebootDevice", "%s %s", attr(d, "oid"), attr(d, "name"));
    }
    api_leave();
    return rc;
}

static void copy_field(uint8_t *buf, const char *s)
{
    if (!buf) return;
    memset(buf, 0, 100);            /* the client passes 100-byte buffers */
    snprintf((char *)buf, 100, "%s", s);
}

API int32_t Altato_GetDeviceLoginInfo(void *h, const char *oid, uint8_t *ip, uint16_t *port, uint8_t *user,
                                      uint8_t *pwd)
{
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr d = device_of(tree_find(oid));
    if (d) {
        copy_field(ip, attr(d, "ip"));
        copy_field(user, attr(d, "user"));
        copy_field(pwd, attr(d, "pwd"));
        if (port) *port = (uint16_t)attr_ll(d, "port", 0);
    }
    api_leave();
    return d ? ERR_NONE : ERR_NOT_EXIST;
}

/* The vendor's device configuration dialog: -1 tells the client "not supported for this
 * device" (EquipManageControl shows Show10). */
API int32_t Altato_ConfigDeviceDlg(void *h, DeviceInfo *info, void *parent, int32_t flag) { return -1; }

/* ---- storage servers: routes, record plans, disks ----------------------------------------------- */

static xmlNodePtr sts_find(const char *oid)
{
    xmlNodePtr s = tree_find(oid);
    return (s && node_kind(s) == KIND_STS) ? s : NULL;
}

static xmlNodePtr plan_find(xmlNodePtr sts, const char *channel)
{
    FOR_CHILDREN(p, sts, "plan")
        if (channel && strcmp(attr(p, "channel"), channel) == 0) return p;
    return NULL;
}

/* A plan without <day> children records all day, every day (timed recording). */
static void plan_day(xmlNodePtr plan, int wday, char out[49])
{
    int i = 0;
    memset(out, '1', 48);
    out[48] = '\0';
    FOR_CHILDREN(d, plan, "day")
        if (i++ == wday) snprintf(out, 49, "%s", attr(d, "time"));
}

/* Used by events / media: is the storage server recording this channel right now? */
int sts_recording_now(xmlNodePtr sts, const char *channel)
{
    xmlNodePtr p = plan_find(sts, channel), ch = tree_find(channel);
    if (!p || !ch || attr_ll(p, "enable", 1) == 0 || !node_online(sts) || !node_online(ch)) return 0;
    int64_t now = client_now_ms(), day = client_day_start(now);
    char wd[4], times[49];
    client_fmt(now, wd, sizeof wd, "%w");
    plan_day(p, atoi(wd), times);
    int slot = (int)((now - day) / 1800000);
    return slot < (int)strlen(times) && times[slot] != '0';
}

API int32_t Altato_GetSTDeviceRecordPlanInfo(void *h, const char *sts_oid, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid);
    xmlDocPtr doc = out_new("RecordPlan", &root);
    if (sts) FOR_CHILDREN(p, sts, "plan") {
        xmlNodePtr o = out_child(root, "Plan");
        out_attr(o, "channel", attr(p, "channel"));
        out_attr_ll(o, "enable", attr_ll(p, "enable", 1));
        for (int d = 0; d < 7; d++) {
            char times[49];
            plan_day(p, d, times);
            out_attr(out_child(o, "Day"), "time", times);
        }
    }
    int rc = out_finish(doc, out);
    api_leave();
    return sts ? rc : ERR_NOT_EXIST;
}

/* plan: byte[7,48] row-major, Sunday first, one byte per half hour: 0 off, 1 timed, 2 alarm. */
API int32_t Altato_SetSTDeviceRecordPlan(void *h, const char *sts_oid, const char *channel, int32_t enable,
                                         const uint8_t *plan)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid), ch = tree_find(channel);
    if (!sts || !ch || node_kind(ch) != KIND_ENC) rc = ERR_NOT_EXIST;
    else if (!plan) rc = ERR_BAD_ARG;
    else {
        xmlNodePtr p = plan_find(sts, channel);
        if (p) remove_node(p);
        p = xmlNewChild(sts, NULL, BAD_CAST "plan", NULL);
        set_attr(p, "channel", channel);
        set_attr_ll(p, "enable", enable != 0);
        for (int d = 0; d < 7; d++) {
            char times[49];
            for (int i = 0; i < 48; i++) {
                uint8_t b = plan[d * 48 + i];
                times[i] = (char)(b >= '0' && b <= '2' ? b : b <= 2 ? '0' + b : '0');
            }
            times[48] = '\0';
            set_attr(xmlNewChild(p, NULL, BAD_CAST "day", NULL), "time", times);
        }
        store_commit(h, "SetRecordPlan", "%s: plan of %s (%s)", sts_oid, channel, enable ? "enabled" : "disabled");
    }
    api_leave();
    return rc;
}

API int32_t Altato_RemoveSTDeviceRecordPlan(void *h, const char *sts_oid, const char *channel)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid), p = sts ? plan_find(sts, channel) : NULL;
    if (!p) rc = ERR_NOT_EXIST;
    else {
        remove_node(p);
        store_commit(h, "RemoveRecordPlan", "%s: plan of %s", sts_oid, channel);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ChangeSTDeviceRecordPlanStatus(void *h, const char *sts_oid, const char *channel, int32_t enable)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid), p = sts ? plan_find(sts, channel) : NULL;
    if (!p) rc = ERR_NOT_EXIST;
    else {
        set_attr_ll(p, "enable", enable != 0);
        store_commit(h, "ChangeRecordPlanStatus", "%s: plan of %s %s", sts_oid, channel,
                     enable ? "enabled" : "disabled");
    }
    api_leave();
    return rc;
}

/* No manual recording can be started through this SDK, so there is none to stop. */
API int32_t Altato_STDeviceStopManualRecord(void *h, const char *sts_oid, const char *channel)
{
    return ERR_NOT_SUPPORT;
}

API int32_t Altato_GetSTDeviceStatus(void *h, const char *sts_oid, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid);
    xmlDocPtr doc = out_new("Status", &root);
    if (sts) FOR_CHILDREN(p, sts, "plan") {
        xmlNodePtr o = out_child(root, "RecordStatus");
        out_attr(o, "channel", attr(p, "channel"));
        out_attr_ll(o, "bRecordState", sts_recording_now(sts, attr(p, "channel")));
    }
    int rc = out_finish(doc, out);
    api_leave();
    return sts ? rc : ERR_NOT_EXIST;
}

API int32_t Altato_GetSTDeviceConfigInfo(void *h, const char *sts_oid, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid);
    xmlDocPtr doc = out_new("STDeviceConfig", &root);
    if (sts) {
        out_attr_ll(root, "preRecord", attr_ll(sts, "preRecord", 0));
        out_attr_ll(root, "delayRecord", attr_ll(sts, "delayRecord", 0));
        out_attr_ll(root, "remainSpace", attr_ll(sts, "remainSpace", 0));
        out_attr_ll(root, "bIsLoopRecord", attr_ll(sts, "loop", 1));
        xmlNodePtr disks = out_child(root, "diskinfos");
        FOR_CHILDREN(d, sts, "disk") {
            xmlNodePtr o = out_child(disks, "diskinfo");
            out_attr(o, "label", attr(d, "label"));
            out_attr_ll(o, "totalSpace", attr_ll(d, "totalSpace", 0));
            out_attr_ll(o, "freeSpace", attr_ll(d, "freeSpace", 0));
            out_attr_ll(o, "bRecordable", attr_ll(d, "bRecordable", 0));
        }
    }
    int rc = out_finish(doc, out);
    api_leave();
    return sts ? rc : ERR_NOT_EXIST;
}

/* disklabel: byte[30,5], one NUL-padded label per row; the first disknum rows are the disks
 * to record on, every other disk stops recording. */
API int32_t Altato_SetSTDeviceConfigInfo(void *h, const char *sts_oid, uint32_t pre, uint32_t delay,
                                         uint32_t remain, int32_t loop, const uint8_t *disklabel, int32_t disknum)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_find(sts_oid);
    if (!sts) rc = ERR_NOT_EXIST;
    else {
        set_attr_ll(sts, "preRecord", pre);
        set_attr_ll(sts, "delayRecord", delay);
        set_attr_ll(sts, "remainSpace", remain);
        set_attr_ll(sts, "loop", loop != 0);
        FOR_CHILDREN(d, sts, "disk") {
            int on = 0;
            for (int i = 0; disklabel && i < disknum && i < 30; i++) {
                char label[6] = { 0 };
                memcpy(label, disklabel + i * 5, 5);
                on |= strcmp(label, attr(d, "label")) == 0;
            }
            set_attr_ll(d, "bRecordable", on);
        }
        store_commit(h, "SetStorageConfig", "%s: pre %u s, delay %u s, reserve %u, loop %d, %d disks", sts_oid,
                     pre, delay, remain, loop != 0, disknum);
    }
    api_leave();
    return rc;
}

/* Routes belong to storage servers and to forwarding servers (EquipTSEdit). */
static xmlNodePtr sts_by_sn(const char *sn)
{
    xmlNodePtr s = tree_find_sn(sn);
    return (s && (node_kind(s) == KIND_STS || node_kind(s) == KIND_TS)) ? s : NULL;
}

API int32_t Altato_GetRouteInfo(void *h, const char *sts_sn, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_by_sn(sts_sn);
    xmlDocPtr doc = out_new("MapInfo", &root);       /* always valid XML: callers load it anyway */
    if (sts) FOR_CHILDREN(r, sts, "route") out_attr(out_child(root, "Route"), "SourceSn", attr(r, "SourceSn"));
    int rc = out_finish(doc, out);
    api_leave();
    return sts ? rc : ERR_NOT_EXIST;
}

static xmlNodePtr route_find(xmlNodePtr sts, const char *src)
{
    FOR_CHILDREN(r, sts, "route")
        if (src && strcmp(attr(r, "SourceSn"), src) == 0) return r;
    return NULL;
}

API int32_t Altato_AddRoute(void *h, const char *sts_sn, const char *src_sn)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_by_sn(sts_sn), src = tree_find_sn(src_sn);
    if (!sts || !src || (node_kind(src) != KIND_DVR && node_kind(src) != KIND_DVS)) rc = ERR_NOT_EXIST;
    else if (route_find(sts, src_sn)) rc = ERR_EXISTED;
    else {
        set_attr(xmlNewChild(sts, NULL, BAD_CAST "route", NULL), "SourceSn", src_sn);
        store_commit(h, "AddRoute", "%s records %s", sts_sn, src_sn);
    }
    api_leave();
    return rc;
}

API int32_t Altato_DelRoute(void *h, const char *sts_sn, const char *src_sn)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr sts = sts_by_sn(sts_sn), r = sts ? route_find(sts, src_sn) : NULL;
    if (!r) rc = ERR_NOT_EXIST;
    else {
        remove_node(r);
        store_commit(h, "DelRoute", "%s no longer records %s", sts_sn, src_sn);
    }
    api_leave();
    return rc;
}

/* ---- maps --------------------------------------------------------------------------------------- */

static void map_image_path(xmlNodePtr m, char *out, size_t n)
{
    const char *img = attr(m, "image");
    if (img[0] == '/') snprintf(out, n, "%s", img);
    else snprintf(out, n, "%s/%s", store_data_dir(), img);
}

/* Reads a whole file into a malloc'd buffer. */
static unsigned char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    unsigned char *buf = NULL;
    long size;
    if (!f) return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0 &&
        (buf = malloc((size_t)size + 1)) && fread(buf, 1, (size_t)size, f) == (size_t)size) {
        *len = (size_t)size;
    } else {
        free(buf);
        buf = NULL;
    }
    fclose(f);
    return buf;
}

static uint32_t crc32_of(const unsigned char *p, size_t n)
{
    uint32_t c = 0xFFFFFFFFu;
    for (size_t i = 0; i < n; i++) {
        c ^= p[i];
        for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320u & (0u - (c & 1)));
    }
    return ~c;
}

static xmlNodePtr map_find(uint32_t id)
{
    FOR_CHILDREN(m, store_section("maps"), "map")
        if (attr_ll(m, "id", -1) == (long long)id) return m;
    return NULL;
}

API int32_t Altato_GetMapInfo(void *h, const char *area, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = out_new("Maps", &root);
    FOR_CHILDREN(m, store_section("maps"), "map") {
        if (area && *area && !oid_under(attr(m, "area"), area)) continue;
        char path[4200];
        size_t len = 0;
        map_image_path(m, path, sizeof path);
        unsigned char *img = read_file(path, &len);
        xmlNodePtr o = out_child(root, "MapInfo");
        out_attr_ll(o, "map_id", attr_ll(m, "id", 0));
        out_attr_ll(o, "map_pid", attr_ll(m, "pid", 0));
        out_attr(o, "area", attr(m, "area"));
        out_attr(o, "name", attr(m, "name"));
        /* signed, as the client reads it with int.Parse (HandleCommonAttribute.GetNode) */
        out_attr_ll(o, "crc32", img ? (int32_t)crc32_of(img, len) : 0);
        out_attr_ll(o, "size", (long long)len);
        out_attr_ll(o, "userdata", attr_ll(m, "userdata", 0));
        free(img);
        FOR_CHILDREN(c, m, "ch") {
            xmlNodePtr co = out_child(o, "MapCh");
            out_attr(co, "oid", attr(c, "oid"));
            out_attr_ll(co, "x", attr_ll(c, "x", 0));
            out_attr_ll(co, "y", attr_ll(c, "y", 0));
            out_attr_ll(co, "userdata", attr_ll(c, "userdata", 0));
        }
    }
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

API int32_t Altato_GetMapData(void *h, uint32_t id, uint8_t *buf, uint32_t buflen)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = map_find(id);
    char path[4200];
    size_t len = 0;
    unsigned char *img = NULL;
    if (m) {
        map_image_path(m, path, sizeof path);
        img = read_file(path, &len);
    }
    if (!img) rc = ERR_NOT_EXIST;
    else if (!buf) rc = ERR_BAD_ARG;
    else {
        memcpy(buf, img, len < buflen ? len : buflen);
        if (len > buflen) rc = ERR_OVERFLOW;
    }
    free(img);
    api_leave();
    return rc;
}

/* filename: an image file on the client machine; it is copied beside the data file. */
API int32_t Altato_CreateMap(void *h, int32_t pid, int32_t *id, const char *area, const char *name,
                             uint32_t userdata, const char *filename)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    char src[4096], dst[4200], file[64];
    size_t len = 0;
    unsigned char *img = NULL;
    win_path(filename, src, sizeof src);
    if (!is_area(tree_find(area)) || (pid != 0 && !map_find((uint32_t)pid)) || !(img = read_file(src, &len)))
        rc = ERR_NOT_EXIST;
    else {
        long long next = 1;
        FOR_CHILDREN(m, store_section("maps"), "map") if (attr_ll(m, "id", 0) >= next) next = attr_ll(m, "id", 0) + 1;
        const char *dot = strrchr(src, '.');
        snprintf(file, sizeof file, "map%lld%s", next, dot && !strchr(dot, '/') && strlen(dot) < 8 ? dot : ".img");
        snprintf(dst, sizeof dst, "%s/%s", store_data_dir(), file);
        FILE *f = fopen(dst, "wb");
        if (!f || fwrite(img, 1, len, f) != len) rc = ERR_ERROR;
        if (f && fclose(f) != 0) rc = ERR_ERROR;
        if (rc == ERR_NONE) {
            xmlNodePtr m = xmlNewChild(store_section("maps"), NULL, BAD_CAST "map", NULL);
            set_attr_ll(m, "id", next);
            set_attr_ll(m, "pid", pid);
            set_attr(m, "area", area);
            set_attr(m, "name", name);
            set_attr_ll(m, "userdata", userdata);
            set_attr(m, "image", file);
            if (id) *id = (int32_t)next;
            store_commit(h, "CreateMap", "map %lld %s in %s (%zu bytes)", next, name ? name : "", area, len);
        }
    }
    free(img);
    api_leave();
    return rc;
}

API int32_t Altato_ModifyMapInfo(void *h, uint32_t id, const char *area, const char *name, uint32_t userdata)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = map_find(id);
    if (!m || !is_area(tree_find(area))) rc = ERR_NOT_EXIST;
    else {
        set_attr(m, "area", area);
        set_attr(m, "name", name);
        set_attr_ll(m, "userdata", userdata);
        store_commit(h, "ModifyMap", "map %u: %s in %s", id, name ? name : "", area);
    }
    api_leave();
    return rc;
}

/* A map with sub-maps cannot be deleted; the image file goes when no map uses it any more. */
API int32_t Altato_DelMap(void *h, uint32_t id)
{
    int rc = ERR_NONE, children = 0, shared = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = map_find(id);
    FOR_CHILDREN(x, store_section("maps"), "map") {
        children += attr_ll(x, "pid", 0) == (long long)id;
        shared += m && x != m && strcmp(attr(x, "image"), attr(m, "image")) == 0;
    }
    if (!m) rc = ERR_NOT_EXIST;
    else if (children) rc = ERR_ACCESS;
    else {
        char path[4200], name[512];
        map_image_path(m, path, sizeof path);
        snprintf(name, sizeof name, "%s", attr(m, "name"));
        if (!shared) unlink(path);
        remove_node(m);
        store_commit(h, "DelMap", "map %u %s", id, name);
    }
    api_leave();
    return rc;
}

API int32_t Altato_AddChannelInfoToMap(void *h, uint32_t id, const char *oid, uint32_t x, uint32_t y,
                                       uint32_t userdata)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = map_find(id), exists = NULL;
    if (m) FOR_CHILDREN(c, m, "ch") if (strcmp(attr(c, "oid"), oid) == 0) exists = c;
    if (!m || !tree_find(oid)) rc = ERR_NOT_EXIST;
    else if (exists) rc = ERR_EXISTED;
    else {
        xmlNodePtr c = xmlNewChild(m, NULL, BAD_CAST "ch", NULL);
        set_attr(c, "oid", oid);
        set_attr_ll(c, "x", x);
        set_attr_ll(c, "y", y);
        set_attr_ll(c, "userdata", userdata);
        store_commit(h, "AddChannelToMap", "map %u: %s at (%u, %u), icon %u", id, oid, x, y, userdata);
    }
    api_leave();
    return rc;
}

API int32_t Altato_RemoveChannelInfoFromMap(void *h, uint32_t id, const char *oid)
{
    int rc = ERR_NOT_EXIST;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr m = map_find(id);
    if (m) FOR_CHILDREN(c, m, "ch")
        if (strcmp(attr(c, "oid"), oid) == 0) {
            remove_node(c);
            store_commit(h, "RemoveChannelFromMap", "map %u: %s", id, oid);
            rc = ERR_NONE;
            break;
        }
    api_leave();
    return rc;
}

/* ---- alarm linkage rules ------------------------------------------------------------------------ */

static xmlNodePtr linkage_find(const char *name)
{
    FOR_CHILDREN(l, store_section("linkages"), "Linkage")
        if (name && strcmp(attr(l, "name"), name) == 0) return l;
    return NULL;
}

API int32_t Altato_GetAlarmLinkageInfo(void *h, const char *oid, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlDocPtr doc = out_new("Linkages", &root);
    FOR_CHILDREN(l, store_section("linkages"), "Linkage") {
        if (oid && *oid && !oid_under(attr(l, "Alarmsrc"), oid)) continue;
        xmlNodePtr copy = xmlDocCopyNode(l, doc, 1);
        if (!first_child(copy, "params")) xmlNewChild(copy, NULL, BAD_CAST "params", NULL);
        xmlAddChild(root, copy);
    }
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

/* param: the <params> element as XML text (the shape Altato_GetAlarmLinkageInfo returns), or NULL. */
static int linkage_set(xmlNodePtr l, uint16_t type, const char *src, uint8_t action, const char *param,
                       uint8_t common, int32_t period, const char *des, int32_t enable)
{
    xmlDocPtr pd = param ? parse_xml(param) : NULL;
    if (param && *param && !pd) return ERR_BAD_ARG;
    set_attr_ll(l, "Alarmtype", type);
    set_attr(l, "Alarmsrc", src);
    set_attr_ll(l, "actiontype", action);
    set_attr_ll(l, "commontype", common);
    set_attr_ll(l, "period", period);
    set_attr_ll(l, "enable", enable != 0);
    set_attr(l, "des", des);
    for (xmlNodePtr p = first_child(l, "params"); p; p = first_child(l, "params")) remove_node(p);
    xmlNodePtr params = pd ? xmlDocCopyNode(xmlDocGetRootElement(pd), l->doc, 1) : NULL;
    if (params) xmlNodeSetName(params, BAD_CAST "params");
    xmlAddChild(l, params ? params : xmlNewNode(NULL, BAD_CAST "params"));
    if (pd) xmlFreeDoc(pd);
    return ERR_NONE;
}

API int32_t Altato_AddAlarmLinkageInfo(void *h, const char *name, uint16_t type, const char *src, uint8_t action,
                                       const char *param, uint8_t common, int32_t period, const char *des,
                                       int32_t enable)
{
    int rc;
    if (!api_enter(h)) return ERR_ACCESS;
    if (!name || !*name) rc = ERR_BAD_ARG;
    else if (linkage_find(name)) rc = ERR_EXISTED;
    else if (!tree_find(src)) rc = ERR_NOT_EXIST;
    else {
        xmlNodePtr l = xmlNewChild(store_section("linkages"), NULL, BAD_CAST "Linkage", NULL);
        set_attr(l, "name", name);
        rc = linkage_set(l, type, src, action, param, common, period, des, enable);
        if (rc != ERR_NONE) remove_node(l);
        else store_commit(h, "AddAlarmLinkage", "%s: source %s, action %u", name, src, action);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ModifyAlarmLinkageInfo(void *h, const char *name, uint16_t type, const char *src, uint8_t action,
                                          const char *param, uint8_t common, int32_t period, const char *des,
                                          int32_t enable)
{
    int rc;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr l = linkage_find(name);
    if (!l || !tree_find(src)) rc = ERR_NOT_EXIST;
    else if ((rc = linkage_set(l, type, src, action, param, common, period, des, enable)) == ERR_NONE)
        store_commit(h, "ModifyAlarmLinkage", "%s: source %s, action %u", name, src, action);
    api_leave();
    return rc;
}

API int32_t Altato_DelAlarmLinkageInfo(void *h, const char *name)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr l = linkage_find(name);
    if (!l) rc = ERR_NOT_EXIST;
    else {
        remove_node(l);
        store_commit(h, "DelAlarmLinkage", "%s", name);
    }
    api_leave();
    return rc;
}

API int32_t Altato_ChangeAlarmLinkageInfoStatus(void *h, const char *name, int32_t enable)
{
    int rc = ERR_NONE;
    if (!api_enter(h)) return ERR_ACCESS;
    xmlNodePtr l = linkage_find(name);
    if (!l) rc = ERR_NOT_EXIST;
    else {
        set_attr_ll(l, "enable", enable != 0);
        store_commit(h, "ChangeAlarmLinkageStatus", "%s %s", name, enable ? "enabled" : "disabled");
    }
    api_leave();
    return rc;
}

/* ---- log queries -------------------------------------------------------------------------------- */

/* Sort keys: operator log (DataDefine.SortLog) 0 index, 1 user, 2 host, 3 time, 4 operation;
 * alarm log (DataDefine.SortAlarm) 0 index, 1 type, 2 source, 3 level, 4 status, 5 user
 * acknowledging, 6 start time, 7 end time. Ascending when bUp is true. */
struct log_sort { const char *key; int numeric; int up; };
static struct log_sort g_sort;

static int log_cmp(const void *a, const void *b)
{
    xmlNodePtr x = *(xmlNodePtr const *)a, y = *(xmlNodePtr const *)b;
    int r;
    if (g_sort.numeric) {
        long long vx = attr_ll(x, g_sort.key, -1), vy = attr_ll(y, g_sort.key, -1);
        r = vx < vy ? -1 : vx > vy;
    } else {
        r = strcmp(attr(x, g_sort.key), attr(y, g_sort.key));
    }
    if (r == 0) r = attr_ll(x, "index", 0) < attr_ll(y, "index", 0) ? -1 : 1;
    return g_sort.up ? r : -r;
}

/* Entries of section whose time attribute lies in [begin, end] (client ms; 0/0 = all,
 * end <= 0 = open), sorted as asked. The array is malloc'd. */
static xmlNodePtr *log_select(xmlNodePtr section, const char *tag, const char *time_key, int64_t begin,
                              int64_t end, int active_only, struct log_sort s, size_t *n)
{
    size_t k = 0;
    xmlNodePtr *v = NULL;
    FOR_CHILDREN(e, section, tag) k++;
    if (k && !(v = malloc(k * sizeof *v))) k = 0;
    k = 0;
    FOR_CHILDREN(e, section, tag) {
        long long t = attr_ll(e, time_key, 0);
        if (!v || (begin > 0 && t < begin) || (end > 0 && t > end)) continue;
        if (active_only && attr_ll(e, "end", 0) != 0) continue;
        v[k++] = e;
    }
    g_sort = s;                  /* qsort has no context argument; the store lock is held */
    if (v) qsort(v, k, sizeof *v, log_cmp);
    *n = k;
    return v;
}

API int32_t Altato_QueryOperatorLog(void *h, OperatorLogSearch *cond, char **out)
{
    static const struct log_sort keys[] = { {"index", 1, 1}, {"user", 0, 1}, {"host", 0, 1}, {"time", 1, 1},
                                            {"name", 0, 1} };
    xmlNodePtr root;
    size_t n = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    struct log_sort s = keys[cond && cond->Sort >= 0 && cond->Sort < 5 ? cond->Sort : 0];
    s.up = cond ? cond->BUp != 0 : 1;
    xmlNodePtr *v = log_select(store_section("oplog"), "op", "time", cond ? cond->Begin : 0, cond ? cond->End : 0,
                               0, s, &n);
    xmlDocPtr doc = out_new("OperateLogs", &root);
    for (size_t i = 0; v && i < n; i++) {
        char when[64];
        xmlNodePtr o = out_child(root, "DetailOperate");
        client_fmt(attr_ll(v[i], "time", 0), when, sizeof when, NULL);
        out_attr(o, "index", attr(v[i], "index"));
        out_attr(o, "user", attr(v[i], "user"));
        out_attr(o, "host", attr(v[i], "host"));
        out_attr(o, "time", when);
        out_attr(o, "name", attr(v[i], "name"));
        out_attr(o, "info", attr(v[i], "info"));
    }
    free(v);
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}

/* History: every alarm in the time range; current (isHistory false): alarms still active. */
API int32_t Altato_QueryAlarmLog(void *h, AlarmLogSearch *cond, BOOL32 history, char **out)
{
    static const struct log_sort keys[] = { {"index", 1, 1}, {"type", 1, 1}, {"source", 0, 1}, {"level", 1, 1},
                                            {"end", 1, 1}, {"ackuser", 0, 1}, {"start", 1, 1}, {"end", 1, 1} };
    xmlNodePtr root;
    size_t n = 0;
    if (!api_enter(h)) return ERR_ACCESS;
    struct log_sort s = keys[cond && cond->Sort >= 0 && cond->Sort < 8 ? cond->Sort : 0];
    s.up = cond ? cond->bUp != 0 : 1;
    xmlNodePtr *v = log_select(store_section("alarmlog"), "alarm", "start", cond ? cond->tm_start : 0,
                               cond ? cond->tm_end : 0, !history, s, &n);
    xmlDocPtr doc = out_new("AlarmLogs", &root);
    for (size_t i = 0; v && i < n; i++) {
        char start[64], end[64] = "";
        xmlNodePtr o = out_child(root, "DetailAlarm");
        client_fmt(attr_ll(v[i], "start", 0), start, sizeof start, NULL);
        if (attr_ll(v[i], "end", 0)) client_fmt(attr_ll(v[i], "end", 0), end, sizeof end, NULL);
        out_attr(o, "index", attr(v[i], "index"));
        out_attr(o, "source", attr(v[i], "source"));
        out_attr_ll(o, "type", attr_ll(v[i], "type", 0));
        out_attr(o, "starttime", start);
        out_attr(o, "endtime", end);
        out_attr(o, "status", *end ? "2" : "1");
        out_attr(o, "des", attr(v[i], "des"));
    }
    free(v);
    int rc = out_finish(doc, out);
    api_leave();
    return rc;
}
