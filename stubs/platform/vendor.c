/*
 * Stand-in for the vendor platform SDK and server used to run the ALTATO client under Mono.
 *
 * vendor.c: the parts that belong to hardware or to the vendor's native dialogs. The parameter
 * dialogs of XM_ParamConfig.dll, TDHZ_NetParam.dll and altatoTLConfig.dll cannot be shown here
 * and do nothing; the USB keyboard library (ChidUsb.dll) keeps the callback it is given and never
 * calls it. The LAN discovery calls send no multicast: they answer with empty lists.
 */
#include "platform.h"

#include <stdio.h>

static ChidUsb_cb g_usb_cb;
static uint32_t g_usb_user;

API void XM_ParamConfig(const char *ip, uint16_t port, const char *user, const char *pwd)
{
    stub_log("XM_ParamConfig(%s:%u): the vendor's parameter dialog is not available", ip ? ip : "", port);
}

API void TDHZ_SearchDialog(NetParam_cb cb, void *user) { stub_log("TDHZ_SearchDialog: vendor dialog not available"); }
API void IPNC_Language(int32_t language) {}
API void IPNC_SearchDialog(NetParam_cb cb, void *user) { stub_log("IPNC_SearchDialog: vendor dialog not available"); }

API int32_t Altato_StartTLConfig(void *h, const char *oid) { return ERR_NOT_SUPPORT; }

/* The keyboard's handler casts the info pointer to a 32-bit number, which fails for any
 * 64-bit address: it must never be called. */
API int32_t ChidUsb_RegisterCallback(ChidUsb_cb cb, uint32_t user)
{
    g_usb_cb = cb;
    g_usb_user = user;
    return 0;
}

API int32_t ChidUsb_UnRegisterCallback(ChidUsb_cb cb, uint32_t user)
{
    if (g_usb_cb == cb) g_usb_cb = NULL;
    return 0;
}

/* ---- LAN discovery: nothing is searched, every list is empty ------------------------------------ */

static BOOL32 empty_list(void *h, const char *root_tag, char **out)
{
    xmlNodePtr root;
    if (!api_enter(h)) return 0;
    int rc = out_finish(out_new(root_tag, &root), out);
    api_leave();
    return rc == ERR_NONE;
}

API BOOL32 Altato_ONVIF_SearchDeviceOnLAN(void *h, const char *mcast, uint16_t port, uint32_t n, char **out)
{
    return empty_list(h, "DeviceInfoList", out);
}

API BOOL32 Altato_GetIPArrayAltatoIPC(void *h, char **out) { return empty_list(h, "AddressInfoList", out); }
API BOOL32 Altato_XM_SearchDevice(void *h, char **out) { return empty_list(h, "AddressInfoList", out); }

static BOOL32 session_ok(void *h)
{
    if (!api_enter(h)) return 0;
    api_leave();
    return 1;
}

API BOOL32 Altato_StartSearchAltatoIPC(void *h) { return session_ok(h); }
API BOOL32 Altato_StopSearchAltatoIPC(void *h) { return session_ok(h); }
API BOOL32 Altato_StartSearchHIDeviceOnLAN(void *h) { return session_ok(h); }
API BOOL32 Altato_StopSearchHIDeviceOnLAN(void *h) { return session_ok(h); }

/* Kept, never called: no gateway answers a search that is not sent. */
API BOOL32 Altato_RegisterSearchHICBOnLAN(void *h, SearchHi_cb cb)
{
    if (!api_enter(h)) return 0;
    g_cb_search_hi = cb;
    api_leave();
    return 1;
}
