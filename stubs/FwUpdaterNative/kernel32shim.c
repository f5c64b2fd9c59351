/* Stand-in for the few kernel32 functions that FwUpdateManager.dll (097, NativeMethods) calls to
   load the native firmware updater from an archive: LoadLibrary, GetProcAddress, FreeLibrary,
   SetDllDirectory, GetDllDirectory, GetLastError. Under Mono the dllmap in
   FwUpdateManager.dll.config points kernel32.dll here; loading goes through dlopen/dlsym. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static char dll_directory[4096];

/* UTF-16 (Mono's LPWStr) to UTF-8; the paths here are plain file paths. */
static void utf16_to_utf8(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 4 < size; in++) {
        uint32_t c = *in;
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = 0xC0 | (c >> 6); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xE0 | (c >> 12); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
}

void *LoadLibraryW(const uint16_t *name)
{
    char file[4096], path[8192];
    utf16_to_utf8(name, file, sizeof file);
    if (strchr(file, '/') == NULL && dll_directory[0] != 0) {
        strcpy(path, dll_directory);
        strcat(path, "/");
        strcat(path, file);
    } else {
        strcpy(path, file);
    }
    return dlopen(path, RTLD_NOW | RTLD_LOCAL);
}

void *LoadLibrary(const uint16_t *name) { return LoadLibraryW(name); }

void *GetProcAddress(void *module, const char *name)
{
    return module == NULL ? NULL : dlsym(module, name);
}

void *FreeLibrary(void *module)
{
    return (void *)(intptr_t)(module != NULL && dlclose(module) == 0);
}

int SetDllDirectoryW(const uint16_t *path)
{
    utf16_to_utf8(path, dll_directory, sizeof dll_directory);
    return 1;
}

int SetDllDirectory(const uint16_t *path) { return SetDllDirectoryW(path); }

uint32_t GetLastError(void) { return 0; }

/* Copies the current directory into the caller's buffer of size characters; too small a buffer
   gets nothing and the size needed is returned. */
int GetDllDirectoryW(int size, uint16_t *buffer)
{
    size_t n = strlen(dll_directory), i;
    if (buffer == NULL || size < 0 || (size_t)size <= n) return (int)(n + 1);
    for (i = 0; i <= n; i++) buffer[i] = (unsigned char)dll_directory[i];
    return (int)n;
}

int GetDllDirectory(int size, uint16_t *buffer) { return GetDllDirectoryW(size, buffer); }
