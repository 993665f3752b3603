/* Stand-in for kernel32's LoadLibrary/GetProcAddress/FreeLibrary used by 010 (AbcpNative loads the Dragonfly
   device library by path): done with dlopen/dlsym. A name without extension gets ".so" (Windows adds ".dll");
   a path with a drive letter ("C:/opt/...") is tried as written (relative to the current directory) and then
   without the drive ("/opt/..."). */
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static void *try_open(const char *path)
{
    char buf[4096];
    const char *slash = strrchr(path, '/');
    const char *base = slash ? slash + 1 : path;
    void *h = dlopen(path, RTLD_NOW);
    if (h == NULL && strchr(base, '.') == NULL && strlen(path) + 4 < sizeof buf)
    {
        snprintf(buf, sizeof buf, "%s.so", path);
        h = dlopen(buf, RTLD_NOW);
    }
    return h;
}

void *LoadLibrary(const char *fileName)
{
    char path[4096];
    size_t i;
    if (fileName == NULL || strlen(fileName) >= sizeof path)
        return NULL;
    strcpy(path, fileName);
    for (i = 0; path[i]; i++)
        if (path[i] == '\\')
            path[i] = '/';
    void *h = try_open(path);
    if (h == NULL && ((path[0] >= 'A' && path[0] <= 'Z') || (path[0] >= 'a' && path[0] <= 'z')) && path[1] == ':')
        h = try_open(path + 2);
    return h;
}

void *GetProcAddress(void *module, const char *procName)
{
    return module == NULL || procName == NULL ? NULL : dlsym(module, procName);
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}
