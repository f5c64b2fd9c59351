/*
 * Stand-in for the native archive decryption library TeldevelFileDecryption64.dll (found through
 * the Mono dllmap in torneTec.InstallationSetArchive.dll.config). It exports the functions that
 * 041's TeldevelWrapper calls and does the plain work on an UNENCRYPTED test archive format:
 *
 *   "DSPLAINARCHIVE1\n"  then, per file:  "<relative path>\t<size in bytes>\n" <size bytes>
 *
 * It decrypts nothing: any other file (an encrypted archive) is refused with an error message.
 * Strings are UTF-16 (the wrapper marshals char[] with CharSet.Unicode); sizes are in bytes.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <errno.h>

typedef void (*progress_cb)(int n, int m);
static progress_cb progress;

static const char MAGIC[] = "DSPLAINARCHIVE1\n";

/* UTF-16 (BMP only, as paths here are) to UTF-8; cb is the buffer size in bytes. */
static char *to_utf8(const uint16_t *s, uint32_t cb)
{
    size_t n = cb / 2, i, o = 0;
    char *r = malloc(n * 3 + 1);
    for (i = 0; i < n && s[i]; i++) {
        uint16_t c = s[i];
        if (c == '\\') c = '/';
        if (c < 0x80) r[o++] = (char)c;
        else if (c < 0x800) { r[o++] = 0xC0 | (c >> 6); r[o++] = 0x80 | (c & 0x3F); }
        else { r[o++] = 0xE0 | (c >> 12); r[o++] = 0x80 | ((c >> 6) & 0x3F); r[o++] = 0x80 | (c & 0x3F); }
    }
    r[o] = 0;
    return r;
}

/* Writes an ASCII message into a UTF-16 buffer of cb bytes. */
static void set_text(uint16_t *buf, uint32_t cb, const char *msg)
{
    uint32_t i, max;
    if (!buf || cb < 2) return;
    max = cb / 2 - 1;
    for (i = 0; i < max && msg[i]; i++) buf[i] = (unsigned char)msg[i];
    buf[i] = 0;
}

struct entry { char *path; long size; long offset; };
struct archive { unsigned char *data; long length; struct entry *entries; int count; };

static void free_archive(struct archive *a)
{
    int i;
    for (i = 0; i < a->count; i++) free(a->entries[i].path);
    free(a->entries);
    free(a->data);
}

/* Reads and parses the archive; returns 0 or writes the reason to err and returns a negative code. */
static int read_archive(const char *path, struct archive *a, uint16_t *err, uint32_t cbErr)
{
    char msg[1200];
    FILE *f = fopen(path, "rb");
    long pos;
    memset(a, 0, sizeof *a);
    if (!f) {
        snprintf(msg, sizeof msg, "Archive file '%s' can not be opened: %s", path, strerror(errno));
        set_text(err, cbErr, msg);
        return -1;
    }
    fseek(f, 0, SEEK_END);
    a->length = ftell(f);
    fseek(f, 0, SEEK_SET);
    a->data = malloc(a->length + 1);
    if (fread(a->data, 1, a->length, f) != (size_t)a->length) a->length = 0;
    fclose(f);
    if (a->length < (long)strlen(MAGIC) || memcmp(a->data, MAGIC, strlen(MAGIC)) != 0) {
        snprintf(msg, sizeof msg, "Archive '%s' is encrypted: decryption is not available on this machine (no licence).", path);
        set_text(err, cbErr, msg);
        free_archive(a);
        return -2;
    }
    pos = strlen(MAGIC);
    while (pos < a->length) {
        unsigned char *nl = memchr(a->data + pos, '\n', a->length - pos), *tab;
        struct entry e;
        if (!nl) break;
        *nl = 0;
        tab = (unsigned char *)strchr((char *)a->data + pos, '\t');
        if (!tab) break;
        *tab = 0;
        e.path = strdup((char *)a->data + pos);
        e.size = atol((char *)tab + 1);
        e.offset = (nl - a->data) + 1;
        if (e.size < 0 || e.offset + e.size > a->length) { free(e.path); break; }
        a->entries = realloc(a->entries, sizeof(struct entry) * (a->count + 1));
        a->entries[a->count++] = e;
        pos = e.offset + e.size;
    }
    if (pos != a->length) {
        snprintf(msg, sizeof msg, "Archive '%s' is damaged.", path);
        set_text(err, cbErr, msg);
        free_archive(a);
        return -3;
    }
    return 0;
}

static void make_dirs(char *path)
{
    char *p;
    for (p = path + 1; *p; p++) {
        if (*p == '/') { *p = 0; mkdir(path, 0755); *p = '/'; }
    }
}

/* Lists the files: one line "<relative path>|<size>\r\n" each. Returns the needed byte count
   (with the terminator) when content is null, else the bytes written; negative on an error. */
int ShowContentsW(uint16_t *content, uint32_t cbContent, const uint16_t *name, uint32_t cbName,
                  const uint16_t *dir, uint32_t cbDir, uint16_t *err, uint32_t cbErr)
{
    char *d = to_utf8(dir, cbDir), *n = to_utf8(name, cbName), *path, *text;
    struct archive a;
    size_t len = 1, o = 0;
    int i, rc;
    path = malloc(strlen(d) + strlen(n) + 2);
    sprintf(path, "%s/%s", d, n);
    set_text(err, cbErr, "");
    rc = read_archive(path, &a, err, cbErr);
    free(d); free(n); free(path);
    if (rc) return rc;
    for (i = 0; i < a.count; i++) len += strlen(a.entries[i].path) + 24;
    text = malloc(len);
    for (i = 0; i < a.count; i++) o += sprintf(text + o, "%s|%ld\r\n", a.entries[i].path, a.entries[i].size);
    free_archive(&a);
    if (!content) { free(text); return (int)((o + 1) * 2); }
    if (cbContent < (o + 1) * 2) { free(text); set_text(err, cbErr, "Error buffer for the content is to small."); return -4; }
    set_text(content, cbContent, text);
    free(text);
    return (int)(o * 2);
}

/* Extracts every file below dir; returns the number of files, negative on an error. */
int ExtractFilesDiskW(const uint16_t *file, uint32_t cbFile, const uint16_t *dir, uint32_t cbDir,
                      int overwrite, uint16_t *err, uint32_t cbErr)
{
    char *p = to_utf8(file, cbFile), *d = to_utf8(dir, cbDir), msg[1200];
    struct archive a;
    int i, rc = read_archive(p, &a, err, cbErr);
    free(p);
    if (rc) { free(d); return rc; }
    set_text(err, cbErr, "");
    for (i = 0; i < a.count && rc == 0; i++) {
        char *target = malloc(strlen(d) + strlen(a.entries[i].path) + 2);
        struct stat st;
        FILE *f;
        sprintf(target, "%s/%s", d, a.entries[i].path);
        make_dirs(target);
        if (!overwrite && stat(target, &st) == 0) { free(target); continue; }
        f = fopen(target, "wb");
        if (!f || fwrite(a.data + a.entries[i].offset, 1, a.entries[i].size, f) != (size_t)a.entries[i].size) {
            snprintf(msg, sizeof msg, "File '%s' can not be written.", target);
            set_text(err, cbErr, msg);
            rc = -5;
        }
        if (f) fclose(f);
        free(target);
        if (progress) progress(i + 1, a.count);
    }
    free(d);
    if (rc == 0) rc = a.count;
    free_archive(&a);
    return rc;
}

/* Extracts into memory: the buffer receives the archive's file records ("<path>\t<size>\n" and the
   bytes, as in the archive). Returns the needed byte count (with an error text saying the buffer
   is to small) when the buffer is null or short, else the bytes written; negative on an error. */
int ExtractFilesRAMW(const uint16_t *file, uint32_t cbFile, unsigned char *buffer, uint32_t cbBuffer,
                     uint16_t *err, uint32_t cbErr)
{
    char *p = to_utf8(file, cbFile);
    struct archive a;
    long o = 0, need = 0;
    int i, rc = read_archive(p, &a, err, cbErr);
    free(p);
    if (rc) return rc;
    for (i = 0; i < a.count; i++) need += strlen(a.entries[i].path) + 24 + a.entries[i].size;
    if (!buffer || cbBuffer < (uint32_t)need) {
        set_text(err, cbErr, "Error buffer to extract files is to small.");
        free_archive(&a);
        return (int)need;
    }
    set_text(err, cbErr, "");
    for (i = 0; i < a.count; i++) {
        o += sprintf((char *)buffer + o, "%s\t%ld\n", a.entries[i].path, a.entries[i].size);
        memcpy(buffer + o, a.data + a.entries[i].offset, a.entries[i].size);
        o += a.entries[i].size;
        if (progress) progress(i + 1, a.count);
    }
    free_archive(&a);
    return (int)o;
}

int RegisterFunction(progress_cb cb) { progress = cb; return 1; }

int UnregisterFunction(progress_cb cb) { if (progress == cb) progress = 0; return 1; }
