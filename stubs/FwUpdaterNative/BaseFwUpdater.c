/* Stand-in for the native firmware updater (BaseFwUpdater DLL) that a firmware archive carries and
   FwUpdateManager.dll (097) loads from it. The real one talks to the platform's hardware; this one
   is a device that accepts every command: a started command finishes at once with return value 0
   and no messages. A command that names a firmware image of the archive (UPDATE_CMD_PARAM, found in
   a folder beside the updater's own) programs the board named by /b or /p: the board keeps the
   version that the image holds (its first word) in its line of the platform management stand-in's
   file (TORNETEC_PLATFORMS, else ~/.torneTec/Platforms.txt, fifth field); a missing image fails the
   start. The DS number that it reports (DS_NUMBER) is read from its own file name
   (e.g. DS1006X64BaseFwUpdater.dll gives 1006), so one build serves each platform type; the
   interface version (VERSION_MAJIOR) is 1. Strings arrive as UTF-16 (LPWStr). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <glob.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static int next_process_id = 1;
static int written[16];

static int ds_number(void)
{
    Dl_info info;
    const char *name, *ds;
    if (dladdr((void *)ds_number, &info) == 0 || info.dli_fname == NULL) return 0;
    name = strrchr(info.dli_fname, '/');
    name = name ? name + 1 : info.dli_fname;
    ds = strstr(name, "DS");
    return ds ? atoi(ds + 2) : 0;
}

EXPORT int cdll_fw_updater_cmd_properties_get(const uint16_t *key16, int *value)
{
    char key[64];
    int i;
    for (i = 0; key16[i] && i < 63; i++) key[i] = (char)key16[i];
    key[i] = 0;
    if (strcmp(key, "DS_NUMBER") == 0) *value = ds_number();
    else if (strcmp(key, "VERSION_MAJIOR") == 0) *value = 1;
    else if (strcmp(key, "MSG_READ_BUFFER_SIZE") == 0) *value = 16;
    else if (strcmp(key, "MSG_LENGTH") == 0) *value = 255;
    else if (strncmp(key, "WRITE_ADDR_", 11) == 0 && atoi(key + 11) < 16) written[atoi(key + 11)] = *value;
    else return 1;
    return 0;
}

static void narrow(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 1 < size; in++) if (*in != '"') out[n++] = (char)*in;
    out[n] = 0;
}

/* Writes the version into the fifth field of the board's line of the platform file. */
static int board_version_keep(const char *board, const char *version)
{
    char path[4096], line[1024], *text = NULL, *field;
    size_t length = 0;
    const char *file = getenv("TORNETEC_PLATFORMS");
    FILE *in, *out;
    int fields;
    if (file == NULL || *file == 0) snprintf(path, sizeof path, "%s/.torneTec/Platforms.txt", getenv("HOME"));
    else snprintf(path, sizeof path, "%s", file);
    if ((in = fopen(path, "r")) == NULL || (out = open_memstream(&text, &length)) == NULL) return 1;
    while (fgets(line, sizeof line, in)) {
        line[strcspn(line, "\r\n")] = 0;
        if (strncmp(line, board, strlen(board)) != 0 || (line[strlen(board)] != ';' && line[strlen(board)] != 0)) {
            fprintf(out, "%s\n", line);
            continue;
        }
        for (fields = 1, field = line; (field = strchr(field, ';')) != NULL && fields < 4; field++) fields++;
        if (field != NULL) *field = 0;
        fprintf(out, "%s", line);
        for (; fields < 4; fields++) fputc(';', out);
        fprintf(out, ";%s\n", version);
    }
    fclose(in);
    fclose(out);
    out = fopen(path, "w");
    if (out == NULL) return 1;
    fputs(text, out);
    fclose(out);
    free(text);
    return 0;
}

EXPORT int cdll_fw_updater_cmd_start(int size, uint16_t **args, int *process_id)
{
    char arg[1024], board[256] = "", folder[4096], pattern[8300], version[64];
    Dl_info info;
    glob_t found;
    FILE *image;
    int i, failed;
    *process_id = next_process_id++;
    for (i = 1; i < size; i++) {
        narrow(args[i], arg, sizeof arg);
        if (arg[0] == '/') {
            /* the options that take a value: the board (/b, /p), the client, serial number, port */
            if ((strcmp(arg, "/b") == 0 || strcmp(arg, "/p") == 0) && i + 1 < size) narrow(args[i + 1], board, sizeof board);
            if (strcmp(arg, "/b") == 0 || strcmp(arg, "/p") == 0 || strcmp(arg, "/c") == 0 || strcmp(arg, "/sn") == 0 || strcmp(arg, "/pa") == 0) i++;
            continue;
        }
        if (arg[0] == 0 || board[0] == 0 || dladdr((void *)ds_number, &info) == 0) continue;
        snprintf(folder, sizeof folder, "%s", info.dli_fname);
        *strrchr(folder, '/') = 0;
        snprintf(pattern, sizeof pattern, "%s/../*/%s", folder, arg);
        if (glob(pattern, 0, NULL, &found) != 0) return 1;
        image = fopen(found.gl_pathv[0], "r");
        globfree(&found);
        failed = image == NULL || fscanf(image, "%63s", version) != 1;
        if (image != NULL) fclose(image);
        if (failed || board_version_keep(board, version) != 0) return 1;
    }
    return 0;
}

EXPORT int cdll_fw_updater_cmd_status_get(int process_id, int *status) { *status = 0; return 0; }
EXPORT int cdll_fw_updater_cmd_progress_get(int process_id, int *progress) { *progress = 100; return 0; }
EXPORT int cdll_fw_updater_cmd_timeoutvalue_get(int process_id, int *timeout) { *timeout = 60; return 0; }
EXPORT int cdll_fw_updater_cmd_commonvalue_get(int process_id, int *value) { *value = 0; return 0; }
EXPORT int cdll_fw_updater_cmd_returnvalue_get(int process_id, int *value) { *value = 0; return 0; }
EXPORT int cdll_fw_updater_cmd_finish(int process_id) { return 0; }
EXPORT int cdll_fw_updater_cmd_sequence_start(int process_id) { return 0; }
EXPORT int cdll_fw_updater_cmd_sequence_finish(int process_id) { return 0; }
EXPORT int cdll_fw_updater_cmd_messages_get(int process_id, uint16_t **messages, uint32_t *ids, uint32_t *flags, uint32_t *level) { return 0; }
EXPORT int cdll_fw_updater_cmd_messages_read(int server_id, int *count) { *count = 0; return 0; }
EXPORT int cdll_fw_updater_cmd_message_get(int server_id, int index, int *available, uint16_t *message) { *available = 0; return 0; }
