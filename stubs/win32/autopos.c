/* Stand-in for kernel32 WritePrivateProfileString (ini writing) under Mono, for 005 AutoPosModel's IniFileHelper. */
/* Weak, so that another part's stand-in of the same function may take its place without a link clash. */
#include <stdio.h>
FILE *win32_fopen(const char *path, const char *mode);
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static int ap_is(const char *line, const char *name, int header)
{
    const char *p = line, *e;
    size_t n = strlen(name);
    while (*p && isspace((unsigned char)*p)) p++;
    if (header) { if (*p != '[') return 0; p++; while (*p && isspace((unsigned char)*p)) p++; }
    if (strncasecmp(p, name, n) != 0) return 0;
    e = p + n;
    while (*e && isspace((unsigned char)*e)) e++;
    return header ? *e == ']' : *e == '=';
}

static int ap_header(const char *line)
{
    while (*line && isspace((unsigned char)*line)) line++;
    return *line == '[';
}

/* value NULL removes the key, key NULL removes the whole section; returns nonzero on success */
__attribute__((weak)) long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char line[4096];
    char *out = NULL;
    size_t len = 0;
    FILE *f, *mem;
    int inSection = 0, done = 0;
    if (section == NULL || file == NULL) return 0;
    mem = open_memstream(&out, &len);
    if (mem == NULL) return 0;
    if ((f = win32_fopen(file, "r")) != NULL)
    {
        while (fgets(line, sizeof line, f))
        {
            if (ap_header(line))
            {
                if (inSection && !done && key && value) { fprintf(mem, "%s=%s\n", key, value); done = 1; }
                inSection = ap_is(line, section, 1);
                if (inSection && key == NULL) continue;
            }
            else if (inSection && key == NULL)
                continue;
            else if (inSection && ap_is(line, key, 0))
            {
                if (value && !done) fprintf(mem, "%s=%s\n", key, value);
                done = 1;
                continue;
            }
            fputs(line, mem);
            if (line[0] && line[strlen(line) - 1] != '\n') fputc('\n', mem);
        }
        fclose(f);
    }
    if (key && value && !done)
    {
        if (!inSection) fprintf(mem, "[%s]\n", section);
        fprintf(mem, "%s=%s\n", key, value);
    }
    fclose(mem);
    if ((f = win32_fopen(file, "w")) == NULL) { free(out); return 0; }
    fwrite(out, 1, len, f);
    fclose(f);
    free(out);
    return 1;
}

__attribute__((weak)) long WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *file)
{
    return WritePrivateProfileString(section, key, value, file);
}
