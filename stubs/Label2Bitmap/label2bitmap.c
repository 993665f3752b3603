/* Stand-in for Label2Bitmap.dll (native library that draws a label into a bitmap for label printers): one grey-level
   canvas; bitmaps (uncompressed 1/8/24/32-bit BMP) are drawn for real, text is not rendered (no font engine here);
   saves 24-bit BMP and 1-bit PCX, rotates BMP files. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <strings.h>
#include <dirent.h>

/* The callers pass Windows paths: backslashes become slashes and each existing component is matched regardless of case. */
static const char *winpath(const char *in, char *out, size_t n)
{
    char tmp[4096], *p, *save = NULL;
    size_t i, len;
    snprintf(tmp, sizeof tmp, "%s", in);
    for (i = 0; tmp[i]; i++) if (tmp[i] == '\\') tmp[i] = '/';
    snprintf(out, n, "%s", tmp[0] == '/' ? "" : ".");
    for (p = strtok_r(tmp, "/", &save); p; p = strtok_r(NULL, "/", &save)) {
        DIR *d = opendir(out[0] ? out : "/");
        struct dirent *e;
        const char *name = p;
        if (d) while ((e = readdir(d)) != NULL) if (strcasecmp(e->d_name, p) == 0) { name = e->d_name; break; }
        len = strlen(out);
        snprintf(out + len, n - len, "/%s", name);
        if (d) closedir(d);
    }
    return out;
}

typedef struct { int w, h; unsigned char *px; } img_t;   /* 0 black .. 255 white */
static img_t canvas;

static void img_free(img_t *im) { free(im->px); im->px = NULL; im->w = im->h = 0; }

static int img_new(img_t *im, int w, int h)
{
    if (w <= 0 || h <= 0) return 0;
    im->px = malloc((size_t)w * h);
    if (!im->px) return 0;
    im->w = w; im->h = h;
    memset(im->px, 255, (size_t)w * h);
    return 1;
}

static uint32_t rd32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static uint16_t rd16(const unsigned char *p) { return p[0] | p[1] << 8; }
static void wr32(unsigned char *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }
static void wr16(unsigned char *p, uint16_t v) { p[0] = v; p[1] = v >> 8; }

static int bmp_load(const char *file, img_t *im)
{
    char path[4096];
    FILE *f = fopen(winpath(file, path, sizeof path), "rb");
    unsigned char hdr[54], pal[1024];
    int w, h, bpp, topdown, x, y, stride, ncol;
    uint32_t off;
    unsigned char *row;
    if (!f) return 0;
    if (fread(hdr, 1, 54, f) != 54 || hdr[0] != 'B' || hdr[1] != 'M' || rd32(hdr + 30) != 0) { fclose(f); return 0; }
    off = rd32(hdr + 10);
    w = (int)rd32(hdr + 18); h = (int)rd32(hdr + 22); bpp = rd16(hdr + 28);
    topdown = h < 0; if (topdown) h = -h;
    if (bpp != 1 && bpp != 8 && bpp != 24 && bpp != 32) { fclose(f); return 0; }
    ncol = rd32(hdr + 46); if (ncol == 0 && bpp <= 8) ncol = 1 << bpp;
    memset(pal, 0, sizeof pal);
    if (bpp <= 8) { fseek(f, 14 + rd32(hdr + 14), SEEK_SET); if (fread(pal, 4, ncol > 256 ? 256 : ncol, f) == 0) { fclose(f); return 0; } }
    if (!img_new(im, w, h)) { fclose(f); return 0; }
    stride = ((w * bpp + 31) / 32) * 4;
    row = malloc(stride);
    fseek(f, off, SEEK_SET);
    for (y = 0; y < h; y++) {
        int ty = topdown ? y : h - 1 - y;
        if (fread(row, 1, stride, f) != (size_t)stride) break;
        for (x = 0; x < w; x++) {
            int b, g, r;
            if (bpp == 1 || bpp == 8) {
                int idx = bpp == 1 ? (row[x / 8] >> (7 - x % 8)) & 1 : row[x];
                b = pal[idx * 4]; g = pal[idx * 4 + 1]; r = pal[idx * 4 + 2];
            } else {
                const unsigned char *p = row + x * (bpp / 8);
                b = p[0]; g = p[1]; r = p[2];
            }
            im->px[ty * w + x] = (unsigned char)((r * 30 + g * 59 + b * 11) / 100);
        }
    }
    free(row);
    fclose(f);
    return 1;
}

static int bmp_save(const char *file, const img_t *im, int rotate180)
{
    char path[4096];
    FILE *f = fopen(winpath(file, path, sizeof path), "wb");
    unsigned char hdr[54];
    int stride = (im->w * 3 + 3) & ~3, x, y;
    unsigned char *row;
    if (!f) return 0;
    memset(hdr, 0, sizeof hdr);
    hdr[0] = 'B'; hdr[1] = 'M';
    wr32(hdr + 2, 54 + stride * im->h); wr32(hdr + 10, 54); wr32(hdr + 14, 40);
    wr32(hdr + 18, im->w); wr32(hdr + 22, im->h); wr16(hdr + 26, 1); wr16(hdr + 28, 24);
    wr32(hdr + 34, stride * im->h); wr32(hdr + 38, 3780); wr32(hdr + 42, 3780);
    fwrite(hdr, 1, 54, f);
    row = calloc(1, stride);
    for (y = im->h - 1; y >= 0; y--) {
        for (x = 0; x < im->w; x++) {
            int sx = rotate180 ? im->w - 1 - x : x, sy = rotate180 ? im->h - 1 - y : y;
            unsigned char v = im->px[sy * im->w + sx];
            row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = v;
        }
        fwrite(row, 1, stride, f);
    }
    free(row);
    fclose(f);
    return 1;
}

/* 1-bit PCX (ZSoft v5, RLE), dark pixels (< 128) black. */
static int pcx_save(const char *file, const img_t *im, int dpi, int rotate180)
{
    char path[4096];
    FILE *f = fopen(winpath(file, path, sizeof path), "wb");
    unsigned char hdr[128];
    int bpl = ((im->w + 15) / 16) * 2, x, y;
    unsigned char *line;
    if (!f) return 0;
    memset(hdr, 0, sizeof hdr);
    hdr[0] = 10; hdr[1] = 5; hdr[2] = 1; hdr[3] = 1;
    wr16(hdr + 8, im->w - 1); wr16(hdr + 10, im->h - 1); wr16(hdr + 12, dpi); wr16(hdr + 14, dpi);
    hdr[16 + 3] = hdr[16 + 4] = hdr[16 + 5] = 255;     /* palette entry 1 white, entry 0 black */
    hdr[65] = 1; wr16(hdr + 66, bpl); wr16(hdr + 68, 1);
    fwrite(hdr, 1, 128, f);
    line = malloc(bpl);
    for (y = 0; y < im->h; y++) {
        int i = 0;
        memset(line, 0xff, bpl);
        for (x = 0; x < im->w; x++) {
            int sx = rotate180 ? im->w - 1 - x : x, sy = rotate180 ? im->h - 1 - y : y;
            if (im->px[sy * im->w + sx] < 128) line[x / 8] &= ~(0x80 >> (x % 8));
        }
        while (i < bpl) {
            int n = 1;
            while (i + n < bpl && line[i + n] == line[i] && n < 63) n++;
            if (n > 1 || (line[i] & 0xc0) == 0xc0) fputc(0xc0 | n, f);
            fputc(line[i], f);
            i += n;
        }
    }
    free(line);
    fclose(f);
    return 1;
}

static void blit(const img_t *src, int x, int y, int w, int h)
{
    int dx, dy;
    for (dy = 0; dy < h; dy++)
        for (dx = 0; dx < w; dx++) {
            int cx = x + dx, cy = y + dy;
            unsigned char v;
            if (cx < 0 || cy < 0 || cx >= canvas.w || cy >= canvas.h) continue;
            v = src->px[(dy * src->h / h) * src->w + dx * src->w / w];
            if (v < canvas.px[cy * canvas.w + cx]) canvas.px[cy * canvas.w + cx] = v;
        }
}

int CreateLabel(double nWidth, double nHeight, int dpi)
{
    img_free(&canvas);
    return img_new(&canvas, (int)(nWidth * dpi / 25.4 + 0.5), (int)(nHeight * dpi / 25.4 + 0.5));
}

int CreateLabelWithBorder(double nWidth, double nHeight, int dpi, double labelWidth, double gapC, double gapH)
{
    int x, y;
    (void)labelWidth; (void)gapC; (void)gapH;
    if (!CreateLabel(nWidth, nHeight, dpi)) return 0;
    for (x = 0; x < canvas.w; x++) canvas.px[x] = canvas.px[(canvas.h - 1) * canvas.w + x] = 0;
    for (y = 0; y < canvas.h; y++) canvas.px[y * canvas.w] = canvas.px[y * canvas.w + canvas.w - 1] = 0;
    return 1;
}

int DrawTextGo(int x, int y, const char *text, const char *fontName, int fontSize, int bBold, int bItalic, int bUnderline,
               int bStrikeOut, int nSizeWidth, int nSizeHeight, int nAlign)
{
    (void)x; (void)y; (void)text; (void)fontName; (void)fontSize; (void)bBold; (void)bItalic; (void)bUnderline;
    (void)bStrikeOut; (void)nSizeWidth; (void)nSizeHeight; (void)nAlign;
    return canvas.px != NULL;
}

int DrawBmpZoom(int x, int y, int iWidth, int iHeight, const char *fileName)
{
    img_t src = {0, 0, NULL};
    if (!canvas.px || !bmp_load(fileName, &src)) return 0;
    blit(&src, x, y, iWidth > 0 ? iWidth : src.w, iHeight > 0 ? iHeight : src.h);
    img_free(&src);
    return 1;
}

int DrawBmp(int x, int y, const char *fileName)
{
    return DrawBmpZoom(x, y, 0, 0, fileName);
}

int FillColorRgb(int x, int y, int width, int height, int r, int g, int b)
{
    int dx, dy;
    unsigned char v = (unsigned char)((r * 30 + g * 59 + b * 11) / 100);
    if (!canvas.px) return 0;
    for (dy = 0; dy < height; dy++)
        for (dx = 0; dx < width; dx++)
            if (x + dx >= 0 && y + dy >= 0 && x + dx < canvas.w && y + dy < canvas.h) canvas.px[(y + dy) * canvas.w + x + dx] = v;
    return 1;
}

int DeleteLabel(void) { img_free(&canvas); return 1; }
int GetDPIX(void) { return 96; }
int GetDPIY(void) { return 96; }

int GetBmpSize(const char *fileName, int *width, int *height)
{
    img_t im = {0, 0, NULL};
    if (!bmp_load(fileName, &im)) return 0;
    *width = im.w; *height = im.h;
    img_free(&im);
    return 1;
}

int SaveToBmp(const char *fileName, int bRotate180) { return canvas.px ? bmp_save(fileName, &canvas, bRotate180) : 0; }
int SaveToPCX(const char *fileName, int bRotate180) { return canvas.px ? pcx_save(fileName, &canvas, 203, bRotate180) : 0; }

static int rotate(const char *src, const char *out, int clockwise)
{
    img_t a = {0, 0, NULL}, b = {0, 0, NULL};
    int x, y, ok;
    if (!bmp_load(src, &a)) return -1;
    if (!img_new(&b, a.h, a.w)) { img_free(&a); return -1; }
    for (y = 0; y < a.h; y++)
        for (x = 0; x < a.w; x++) {
            if (clockwise) b.px[x * b.w + (a.h - 1 - y)] = a.px[y * a.w + x];
            else b.px[(a.w - 1 - x) * b.w + y] = a.px[y * a.w + x];
        }
    ok = bmp_save(out, &b, 0);
    img_free(&a); img_free(&b);
    return ok ? 0 : -1;
}

int ClockwiseRoTate90(const char *srcFileName, const char *outFileName, int dpi) { (void)dpi; return rotate(srcFileName, outFileName, 1); }
int ContraRotate90(const char *srcFileName, const char *outFileName, int dpi) { (void)dpi; return rotate(srcFileName, outFileName, 0); }

int BmpTPcx(const char *srcFileName, const char *outFileName, float dpi)
{
    img_t im = {0, 0, NULL};
    int ok;
    if (!bmp_load(srcFileName, &im)) return 0;
    ok = pcx_save(outFileName, &im, (int)dpi, 0);
    img_free(&im);
    return ok;
}
