/* Stand-in for TSC's TSCLIB.dll (TSC label printer SDK): instead of a printer port it appends the TSPL commands to a
   file, $TSCLIB_OUTPUT or ./tsclib_output.prn. Returns 1 on success, 0 on failure, like the SDK. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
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

static FILE *port;

static int put(const char *s)
{
    if (!port) return 0;
    fputs(s, port);
    fputs("\r\n", port);
    return 1;
}

int openport(const char *printername)
{
    const char *path = getenv("TSCLIB_OUTPUT");
    (void)printername;
    if (port) fclose(port);
    port = fopen(path && *path ? path : "tsclib_output.prn", "ab");
    return port ? 1 : 0;
}

int closeport(void)
{
    if (!port) return 0;
    fclose(port);
    port = NULL;
    return 1;
}

int sendcommand(const char *command)
{
    return put(command);
}

int clearbuffer(void)
{
    return put("CLS");
}

/* sensor "0": vertical-gap sensor, "1": black-mark sensor; vertical = gap or mark height, offset = its offset (mm). */
int setup(const char *width, const char *height, const char *speed, const char *density, const char *sensor,
          const char *vertical, const char *offset)
{
    char buf[256];
    if (!port) return 0;
    snprintf(buf, sizeof buf, "SIZE %s mm, %s mm", width, height); put(buf);
    snprintf(buf, sizeof buf, "SPEED %s", speed); put(buf);
    snprintf(buf, sizeof buf, "DENSITY %s", density); put(buf);
    snprintf(buf, sizeof buf, "%s %s mm, %s mm", strcmp(sensor, "1") == 0 ? "BLINE" : "GAP", vertical, offset);
    return put(buf);
}

int downloadpcx(const char *filename, const char *image_name)
{
    FILE *f;
    char path[4096];
    long size;
    char buf[4096];
    size_t n;
    if (!port) return 0;
    f = fopen(winpath(filename, path, sizeof path), "rb");
    if (!f) return 0;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    fprintf(port, "DOWNLOAD \"%s\",%ld,", image_name, size);
    while ((n = fread(buf, 1, sizeof buf, f)) > 0) fwrite(buf, 1, n, port);
    fclose(f);
    fputs("\r\n", port);
    return 1;
}

int printlabel(const char *set, const char *copy)
{
    char buf[64];
    snprintf(buf, sizeof buf, "PRINT %s,%s", set, copy);
    return put(buf);
}

int formfeed(void)
{
    return put("FORMFEED");
}
