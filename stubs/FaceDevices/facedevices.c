/* Stand-ins for the face devices' vendor SDKs that 010 P/Invokes: the WeChat face-pay service (WxpayFaceSDK.dll),
   the Alipay zoloz face-pay library (stp_shared.dll), the ReadSense face portal (FacePortal.dll) and the ReadSense
   face-capture camera (RSFaceCapture.dll). No camera or face device is here:
   - the "person in front of the device" is the first line of standin_face.txt in the current directory (an
     openid / Alipay uid); without the file nobody is there and a face scan ends as cancelled by the user;
   - the "camera" shows standin_camera.jpg of the current directory (no file: no camera); it has no face detector
     and reports one face in the middle half of every frame;
   - the face portal is a sign-in service: its login always refuses. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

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

static void random_hex(char *out, int n)
{
    static int seeded = 0;
    if (!seeded)
    {
        srand((unsigned)time(NULL) ^ (unsigned)getpid());
        seeded = 1;
    }
    for (int i = 0; i < n; i++)
        out[i] = "0123456789abcdef"[rand() % 16];
    out[n] = 0;
}

/* value of "key":"..." in a flat JSON text (empty when missing) */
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

/* ---- WxpayFaceSDK.dll ---- */
int wxpayCallFaceService(const char *reqBuf, unsigned int reqSize, char **pRespBuf, unsigned int *pRespSize)
{
    char *req = malloc(reqSize + 1), cmd[64], face[128], code[33];
    memcpy(req, reqBuf, reqSize);
    req[reqSize] = 0;
    json_str(req, "cmd", cmd, sizeof cmd);
    free(req);
    char *resp = malloc(512);
    if (strcmp(cmd, "initWxpayface") == 0 || strcmp(cmd, "updateWxpayfacePayResult") == 0)
        snprintf(resp, 512, "{\"return_code\":\"SUCCESS\",\"return_msg\":\"\"}");
    else if (strcmp(cmd, "getWxpayfaceRawdata") == 0)
    {
        random_hex(code, 32);
        snprintf(resp, 512, "{\"return_code\":\"SUCCESS\",\"return_msg\":\"\",\"rawdata\":\"%s\"}", code);
    }
    else if (strcmp(cmd, "getWxpayfaceCode") == 0)
    {
        if (read_face(face, sizeof face))
        {
            random_hex(code, 32);
            snprintf(resp, 512, "{\"return_code\":\"SUCCESS\",\"return_msg\":\"\",\"face_code\":\"%s\",\"openid\":\"%s\"}", code, face);
        }
        else
            snprintf(resp, 512, "{\"return_code\":\"USER_CANCEL\",\"return_msg\":\"用户取消\"}");
    }
    else
        snprintf(resp, 512, "{\"return_code\":\"ERROR\",\"return_msg\":\"unknown cmd %s\"}", cmd);
    *pRespBuf = resp;
    *pRespSize = (unsigned int)strlen(resp);
    return 0;
}

int wxpayReleaseResponse(char **pRespBuf)
{
    if (pRespBuf != NULL && *pRespBuf != NULL)
    {
        free(*pRespBuf);
        *pRespBuf = NULL;
    }
    return 0;
}

/* ---- stp_shared.dll (zoloz) ---- */
typedef void (*zoloz_callback)(const char *info);
static int zoloz_installed = 0;

void zolozInstall2(const char *info) { zoloz_installed = 1; }

void zolozUninstall2(void) { zoloz_installed = 0; }

void zolozGetMetaInfo2(const char *info, zoloz_callback cb)
{
    char meta[40], json[128];
    random_hex(meta, 32);
    snprintf(json, sizeof json, "{\"metainfo\":\"%s\"}", meta);
    cb(json);
}

void zolozVerify2(const char *zimId, const char *info, zoloz_callback cb)
{
    char face[128], ftoken[33], json[512];
    if (zoloz_installed && read_face(face, sizeof face))
    {
        random_hex(ftoken, 32);
        snprintf(json, sizeof json,
                 "{\"code\":\"1000\",\"msg\":\"\",\"ftoken\":\"%s\",\"result\":\"{\\\"ftoken\\\":\\\"%s\\\",\\\"alipayUid\\\":\\\"%s\\\"}\"}",
                 ftoken, ftoken, face);
    }
    else
        snprintf(json, sizeof json, "{\"code\":\"1003\",\"msg\":\"用户取消\"}");
    cb(json);
}

/* ---- FacePortal.dll: a sign-in service, so logging in always fails ---- */
int rsFacePortalLogin(void **handle, const void *admin)
{
    *handle = NULL;
    return -401;
}

int rsFacePortalLogout(void **handle)
{
    *handle = NULL;
    return 0;
}

int rsFacePortalRegisterDevice(void *handle, const void *device) { return handle == NULL ? -401 : -1; }

int rsFacePortalRecognition(void *handle, const void *param, void *result) { return handle == NULL ? -401 : -1; }

/* ---- RSFaceCapture.dll ---- */
typedef struct
{
    int32_t nWidth, nHeight, nPitch, nFormat, nBufLength;
    void *pData;
} LPXImage;

typedef struct
{
    int32_t version;
    char uuid[64];
    char capture_at[64];
    int32_t track_id, direction, img_width, img_height, face_left, face_top, face_width, face_height;
    float face_score, face_front, face_blur;
    int32_t face_age, face_gender, face_liveness;
    float confidence_value;
} RSCapResult;

typedef int (*cap_callback)(void *obj, void *imgArr, int faceCnt, void *capResult);

typedef struct
{
    cap_callback cb;
    void *obj;
    pthread_t thread;
    volatile int running;
    unsigned char *jpeg;
    long size;
    int width, height;
} capture_t;

/* width and height from the JPEG's start-of-frame marker */
static int jpeg_size(const unsigned char *d, long n, int *w, int *h)
{
    long i = 2;
    while (i + 9 < n)
    {
        if (d[i] != 0xFF)
            return 0;
        unsigned char m = d[i + 1];
        int len = (d[i + 2] << 8) | d[i + 3];
        if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
        {
            *h = (d[i + 5] << 8) | d[i + 6];
            *w = (d[i + 7] << 8) | d[i + 8];
            return 1;
        }
        i += 2 + len;
    }
    return 0;
}

static void *capture_loop(void *arg)
{
    capture_t *c = arg;
    LPXImage img = {c->width, c->height, c->width * 3, 8 /* XPF_PIX_FORMAT_BIN_JPEG */, (int32_t)c->size, c->jpeg};
    RSCapResult r;
    int track = 1;
    while (c->running)
    {
        memset(&r, 0, sizeof r);
        time_t now = time(NULL);
        strftime(r.capture_at, sizeof r.capture_at, "%Y-%m-%d %H:%M:%S", localtime(&now));
        snprintf(r.uuid, sizeof r.uuid, "standin-camera");
        r.track_id = track;
        r.img_width = c->width;
        r.img_height = c->height;
        r.face_left = c->width / 4;
        r.face_top = c->height / 4;
        r.face_width = c->width / 2;
        r.face_height = c->height / 2;
        r.face_score = 1.0f;
        r.face_front = 1.0f;
        r.face_blur = 0.0f;
        r.face_liveness = 1;
        c->cb(c->obj, &img, 1, &r);
        usleep(500000); /* two frames a second */
    }
    return NULL;
}

int rsFaceCaptureInit(cap_callback cb, void **handle)
{
    capture_t *c = calloc(1, sizeof(capture_t));
    c->cb = cb;
    *handle = c;
    return 0;
}

int rsFaceCaptureStart(void *handle, void *obj)
{
    capture_t *c = handle;
    FILE *f = fopen("standin_camera.jpg", "rb");
    if (c == NULL || f == NULL)
        return -1; /* no camera */
    fseek(f, 0, SEEK_END);
    c->size = ftell(f);
    fseek(f, 0, SEEK_SET);
    c->jpeg = malloc(c->size);
    long got = (long)fread(c->jpeg, 1, c->size, f);
    fclose(f);
    if (got != c->size || !jpeg_size(c->jpeg, c->size, &c->width, &c->height))
        return -2; /* not a JPEG picture */
    c->obj = obj;
    c->running = 1;
    if (pthread_create(&c->thread, NULL, capture_loop, c) != 0)
    {
        c->running = 0;
        return -3;
    }
    return 0;
}

int rsFaceCaptureUnInit(void **handle)
{
    capture_t *c = *handle;
    if (c != NULL)
    {
        if (c->running)
        {
            c->running = 0;
            pthread_join(c->thread, NULL);
        }
        free(c->jpeg);
        free(c);
        *handle = NULL;
    }
    return 0;
}
