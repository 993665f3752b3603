/* Stand-in for kernel32 GetPrivateProfileString (ini reading) under Mono, for 034 PubPromotionFunc's local POS settings. */
/* Weak, so that another part's stand-in of the same function may take its place without a link clash. */
#include <stdio.h>
FILE *win32_fopen(const char *path, const char *mode);
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *pp_trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static unsigned int pp_copy(char *ret, unsigned int size, const char *val)
{
    size_t n;
    if (ret == NULL || size == 0) return 0;
    n = strlen(val);
    if (n > size - 1) n = size - 1;
    memcpy(ret, val, n);
    ret[n] = 0;
    return (unsigned int)n;
}

__attribute__((weak)) unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                                           char *ret, unsigned int size, const char *file)
{
    char line[4096];
    int inSection = 0;
    FILE *f;
    if (def == NULL) def = "";
    if (section == NULL || key == NULL || file == NULL || (f = win32_fopen(file, "r")) == NULL)
        return pp_copy(ret, size, def);
    while (fgets(line, sizeof line, f))
    {
        char *p = pp_trim(line), *eq;
        if (*p == ';' || *p == '#' || *p == 0) continue;
        if (*p == '[')
        {
            char *close = strchr(p, ']');
            if (close) *close = 0;
            inSection = strcasecmp(pp_trim(p + 1), section) == 0;
            continue;
        }
        if (!inSection || (eq = strchr(p, '=')) == NULL) continue;
        *eq = 0;
        if (strcasecmp(pp_trim(p), key) == 0)
        {
            unsigned int n = pp_copy(ret, size, pp_trim(eq + 1));
            fclose(f);
            return n;
        }
    }
    fclose(f);
    return pp_copy(ret, size, def);
}

__attribute__((weak)) unsigned int GetPrivateProfileStringA(const char *section, const char *key, const char *def,
                                                            char *ret, unsigned int size, const char *file)
{
    return GetPrivateProfileString(section, key, def, ret, size, file);
}
