/* Stand-in for the native firmware updater (BaseFwUpdater DLL) that a firmware archive carries and
   FwUpdateManager.dll (097) loads from it. The real one talks to the platform's hardware; this one
   is a device that accepts every command: a started command finishes at once with return value 0
   and no messages. The DS number that it reports (DS_NUMBER) is read from its own file name
   (e.g. DS1006X64BaseFwUpdater.dll gives 1006), so one build serves each platform type; the
   interface version (VERSION_MAJIOR) is 1. Strings arrive as UTF-16 (LPWStr). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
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

EXPORT int cdll_fw_updater_cmd_start(int size, uint16_t **args, int *process_id)
{
    *process_id = next_process_id++;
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
