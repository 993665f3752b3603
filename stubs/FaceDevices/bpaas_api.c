/* Stand-in for the Alipay "Dragonfly" face device library (bpaas_api) that AbcpNative loads by path. No device is
   here: every page request is accepted at once; the face the device would read is the first line of
   standin_face.txt in the current directory (an Alipay uid); without it nobody is there and a face scan or
   member lookup ends as cancelled by the user. Answers go through the finish callback on the caller's thread. */
#include <stdio.h>
#include <string.h>

typedef void (*abcp_response)(int seedId, int code, const char *subCode, const char *subMsg, const char *result);
typedef void (*abcp_string)(int seedId, const char *result);

static int read_face(char *buf, size_t size)
{
    FILE *f = fopen("standin_face.txt", "r");
    if (f == NULL)
        return 0;
    if (fgets(buf, (int)size, f) == NULL)
        buf[0] = 0;
    fclose(f);
    buf[strcspn(buf, "\r\n")] = 0;
    return buf[0] != 0;
}

/* value of "key":"..." in a JSON text (empty when missing) */
static void json_str(const char *json, const char *key, char *out, size_t size)
{
    char pat[64];
    out[0] = 0;
    snprintf(pat, sizeof pat, "\"%s\"", key);
    const char *p = strstr(json, pat);
    if (p == NULL)
        return;
    p = strchr(p + strlen(pat), ':');
    if (p == NULL)
        return;
    while (*++p == ' ')
        ;
    if (*p != '"')
        return;
    p++;
    size_t n = 0;
    while (*p && *p != '"' && n + 1 < size)
        out[n++] = *p++;
    out[n] = 0;
}

void abcp_init(int seedId, const char *appId, const char *appVersion, const char *json, abcp_response process, abcp_response finish)
{
    if (appId == NULL || appId[0] == 0)
        finish(seedId, 3, "INVALID_PARAMETER", "appId is empty", "");
    else
        finish(seedId, 1000, "", "", "{}");
}

void abcp_get_meta_info(int seedId, const char *appId, const char *json, abcp_response process, abcp_response finish)
{
    char sn[128], result[512];
    json_str(json, "sn", sn, sizeof sn);
    snprintf(result, sizeof result, "{\"code\":1000,\"metainfo\":\"{\\\"bizTid\\\":\\\"STANDIN-%s\\\"}\"}", sn);
    finish(seedId, 0, "", "", result);
}

void abcp_start_service(int seedId, const char *appId, const char *serviceCode, const char *json, abcp_response process, abcp_response finish)
{
    char page[64], face[128], result[1024];
    json_str(json, "page", page, sizeof page);
    if (strcmp(page, "faceVerify") == 0)
    {
        if (read_face(face, sizeof face))
            snprintf(result, sizeof result,
                     "{\"success\":true,\"subCode\":\"SUCCESS\",\"result\":{\"extInfo\":{\"code\":1000,\"alipayUid\":\"%s\"}}}", face);
        else
            snprintf(result, sizeof result, "{\"success\":false,\"subCode\":\"USER_CANCEL\",\"subMessage\":\"用户取消\"}");
    }
    else if (strcmp(page, "opencard") == 0)
    {
        if (read_face(face, sizeof face))
            snprintf(result, sizeof result,
                     "{\"subCode\":\"OK_SUCCESS\",\"result\":{\"extInfo\":{\"code\":1000,\"alipayUid\":\"%s\"}}}", face);
        else
            snprintf(result, sizeof result, "{\"subCode\":\"USER_CANCEL\",\"subMessage\":\"用户取消\",\"result\":{}}");
    }
    else if (strcmp(page, "payResult") == 0)
        snprintf(result, sizeof result, "{\"subCode\":\"SUCCESS\",\"result\":{\"code\":1000}}");
    else
        snprintf(result, sizeof result, "{}");
    finish(seedId, 1000, "", "", result);
}

void abcp_stop_service(int seedId, const char *appId, const char *serviceCode, const char *json, abcp_response process, abcp_response finish)
{
    finish(seedId, 1000, "", "", "{}");
}

void abcp_zimid_init_for_test(int seedId, const char *zimmetainfo, const char *smileType, const char *smileFlag, abcp_string callback)
{
    callback(seedId, "{}");
}
