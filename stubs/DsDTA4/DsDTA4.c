/*
 * Stand-in for DsDTA4, the native data acquisition engine of the real-time hardware that 086's
 * proxies (DsDTA4PINVOKE) call; found through the Mono dllmap in DsDTADotNetSwig.dll.config. It
 * exports only the entry points of one capture run: create and delete the application, load an
 * application configuration, add a capture, add capture variables, set the measurement duration,
 * start and stop capturing, fetch the data and read the data of a variable.
 *
 * The application configuration (.sdf, UTF-8 text) of the stand-in holds one item a line; '#' starts
 * a comment:
 *   task=<name>;<period in s>                the first task is the capture task
 *   variable=<path>;<start>;<step>           sample k of the capture task has the value start + k * step
 * A capture runs on the simulated platform from startCapturing to stopCapturing (limited to the
 * measurement duration when one is set); its data hold one sample per task period from the start,
 * the first at time 0. The data of a variable (getVariableData) are laid out as
 *   int32 number of samples, int32 0, double samples[number of samples].
 * Strings come as UTF-16 (CharSet.Unicode). Results: 0 on success, E_FAIL (0x80004005) otherwise.
 */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define DTA_OK 0
#define DTA_FAIL ((int32_t)0x80004005u)

typedef struct { char *path; double start, step; } Variable;
typedef struct { double period; int count; Variable *variables; } Configuration;
typedef struct { int32_t count, reserved; double samples[]; } VariableData;
typedef struct { int count; char **identifiers; VariableData **data; } Result;
typedef struct Application Application;
typedef struct Capture {
    Application *application; char *identifier; int count; Variable *variables; char **identifiers;
    double duration, period, started, stopped; int running; Result *result; struct Capture *next;
} Capture;
struct Application { Configuration *configuration; Capture *captures; };

/* UTF-16 (as Mono marshals CharSet.Unicode) to a new UTF-8 string. */
static char *utf8(const uint16_t *text)
{
    size_t length = 0, at = 0;
    while (text && text[length]) length++;
    char *out = malloc(3 * length + 1);
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c < 0x80) out[at++] = (char)c;
        else if (c < 0x800) { out[at++] = (char)(0xC0 | c >> 6); out[at++] = (char)(0x80 | (c & 0x3F)); }
        else { out[at++] = (char)(0xE0 | c >> 12); out[at++] = (char)(0x80 | (c >> 6 & 0x3F)); out[at++] = (char)(0x80 | (c & 0x3F)); }
    }
    out[at] = 0;
    return out;
}

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static void free_result(Result *result)
{
    if (!result) return;
    for (int i = 0; i < result->count; i++) { free(result->identifiers[i]); free(result->data[i]); }
    free(result->identifiers); free(result->data); free(result);
}

static void free_configuration(Configuration *configuration)
{
    if (!configuration) return;
    for (int i = 0; i < configuration->count; i++) free(configuration->variables[i].path);
    free(configuration->variables); free(configuration);
}

void *IDsCDTAApplication_createObject(void)
{
    return calloc(1, sizeof(Application));
}

int32_t IDsCDTAApplication_deleteObject(Application *application)
{
    if (!application) return DTA_FAIL;
    for (Capture *capture = application->captures, *next; capture; capture = next) {
        next = capture->next;
        for (int i = 0; i < capture->count; i++) free(capture->identifiers[i]);
        free(capture->identifier); free(capture->variables); free(capture->identifiers);
        free_result(capture->result); free(capture);
    }
    free_configuration(application->configuration);
    free(application);
    return DTA_OK;
}

int32_t IDsCDTAApplication_createApplConfiguration__SWIG_1(Application *application, const uint16_t *sdfPath, void **configurationOut)
{
    if (configurationOut) *configurationOut = NULL;
    if (!application) return DTA_FAIL;
    char *path = utf8(sdfPath);
    FILE *file = fopen(path, "r");
    free(path);
    if (!file) return DTA_FAIL;
    Configuration *configuration = calloc(1, sizeof(Configuration));
    char line[1024], name[1024];
    /* Numbers are read with a '.' whatever the program's locale. */
    locale_t c = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0), previous = uselocale(c);
    while (fgets(line, sizeof line, file)) {
        line[strcspn(line, "#\r\n")] = 0;
        double a, b;
        if (strncmp(line, "task=", 5) == 0) {
            if (configuration->period <= 0 && sscanf(line + 5, "%1023[^;];%lf", name, &a) == 2 && a > 0) configuration->period = a;
        } else if (strncmp(line, "variable=", 9) == 0 && sscanf(line + 9, "%1023[^;];%lf;%lf", name, &a, &b) == 3) {
            configuration->variables = realloc(configuration->variables, (configuration->count + 1) * sizeof(Variable));
            configuration->variables[configuration->count++] = (Variable){ strdup(name), a, b };
        }
    }
    uselocale(previous);
    freelocale(c);
    fclose(file);
    if (configuration->period <= 0) { free_configuration(configuration); return DTA_FAIL; }
    free_configuration(application->configuration);
    application->configuration = configuration;
    if (configurationOut) *configurationOut = configuration;
    return DTA_OK;
}

int32_t IDsCDTAApplication_addCapture__SWIG_0(Application *application, const uint16_t *identifier, void **captureOut)
{
    if (captureOut) *captureOut = NULL;
    if (!application) return DTA_FAIL;
    Capture *capture = calloc(1, sizeof(Capture));
    capture->application = application;
    capture->identifier = utf8(identifier);
    capture->next = application->captures;
    application->captures = capture;
    if (captureOut) *captureOut = capture;
    return DTA_OK;
}

int32_t IDsCDTACapture_addCaptureVariable__SWIG_1(Capture *capture, const uint16_t *variablePath, const uint16_t *identifier)
{
    Configuration *configuration = capture ? capture->application->configuration : NULL;
    if (!configuration || capture->running) return DTA_FAIL;
    char *path = utf8(variablePath);
    int index = -1;
    for (int i = 0; i < configuration->count && index < 0; i++)
        if (strcmp(configuration->variables[i].path, path) == 0) index = i;
    free(path);
    if (index < 0) return DTA_FAIL;
    /* The capture keeps the variable's values: a later configuration does not change it. */
    capture->variables = realloc(capture->variables, (capture->count + 1) * sizeof(Variable));
    capture->identifiers = realloc(capture->identifiers, (capture->count + 1) * sizeof(char *));
    capture->variables[capture->count] = (Variable){ NULL, configuration->variables[index].start, configuration->variables[index].step };
    capture->identifiers[capture->count++] = utf8(identifier);
    return DTA_OK;
}

int32_t IDsCDTACapture_setMeasurementDuration(Capture *capture, double duration)
{
    if (!capture || capture->running || duration < 0) return DTA_FAIL;
    capture->duration = duration;
    return DTA_OK;
}

int32_t IDsCDTACapture_startCapturing(Capture *capture)
{
    if (!capture || capture->running || capture->count == 0) return DTA_FAIL;
    capture->period = capture->application->configuration->period;
    capture->started = now();
    capture->stopped = 0;
    capture->running = 1;
    return DTA_OK;
}

int32_t IDsCDTACapture_stopCapturing(Capture *capture)
{
    if (!capture || !capture->running) return DTA_FAIL;
    capture->stopped = now();
    capture->running = 0;
    return DTA_OK;
}

int32_t IDsCDTACapture_fetchData__SWIG_2(Capture *capture, void **resultOut)
{
    if (resultOut) *resultOut = NULL;
    if (!capture || capture->started == 0) return DTA_FAIL;
    double elapsed = (capture->running ? now() : capture->stopped) - capture->started;
    if (capture->duration > 0 && elapsed > capture->duration) elapsed = capture->duration;
    int samples = (int)floor(elapsed / capture->period + 1e-9) + 1;
    Result *result = calloc(1, sizeof(Result));
    result->count = capture->count;
    result->identifiers = calloc(capture->count, sizeof(char *));
    result->data = calloc(capture->count, sizeof(VariableData *));
    for (int i = 0; i < capture->count; i++) {
        Variable *variable = &capture->variables[i];
        VariableData *data = malloc(sizeof(VariableData) + samples * sizeof(double));
        data->count = samples;
        data->reserved = 0;
        for (int k = 0; k < samples; k++) data->samples[k] = variable->start + k * variable->step;
        result->identifiers[i] = strdup(capture->identifiers[i]);
        result->data[i] = data;
    }
    free_result(capture->result);
    capture->result = result;
    if (resultOut) *resultOut = result;
    return DTA_OK;
}

int32_t IDsCDTACaptureResult_getVariableData__SWIG_0(Result *result, const uint16_t *identifier, void **dataOut)
{
    if (dataOut) *dataOut = NULL;
    if (!result) return DTA_FAIL;
    char *name = utf8(identifier);
    for (int i = 0; i < result->count; i++) {
        if (strcmp(result->identifiers[i], name) == 0) {
            free(name);
            if (dataOut) *dataOut = result->data[i];
            return DTA_OK;
        }
    }
    free(name);
    return DTA_FAIL;
}
