/*
 * Stand-in for the native MF4 access library CmnDSMF4AccessU (found through the Mono dllmap in
 * torneTec.Common.MF4AccessDotNet.dll.config). It exports the functions that 087's MF4Access calls
 * (ReadContent, ReadFilteredContent, ReadData, FreeContent, FreeErrors, FreeStrings) and reads a
 * plain subset of ASAM MDF 4: sorted data groups (record ID size 0) with one channel group each,
 * fixed-length little-endian integer and float channels at byte boundaries, one DT block per data
 * group, linear conversions, file history. Anything else (data lists, compression, bit fields,
 * big-endian, strings, events, attachments, writing) is reported as not supported.
 * The record layouts match 087's *Internal structs (64-bit, natural alignment).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { MF4_OK = 0, MF4_WARNING = 1, MF4_ERROR = 2 };
enum { VT_I2 = 2, VT_I4 = 3, VT_R4 = 4, VT_R8 = 5, VT_I1 = 16, VT_UI1 = 17, VT_UI2 = 18, VT_UI4 = 19, VT_I8 = 20, VT_UI8 = 21 };

typedef struct { uint64_t size; int32_t code; void *param1, *param2; uint16_t *text; int32_t isWarning; } MF4Error;

typedef struct {
    uint64_t size; uint64_t numberOfSignals; void *signals; uint64_t numberOfRasters; void *rasters;
    uint64_t numberOfScalings; void *scalings; uint64_t numberOfEvents; void *events;
    uint64_t numberOfProperties; void *properties; uint64_t numberOfAttachments; void *attachments;
    uint64_t numberOfFileHistoryEntries; void *fileHistoryEntries;
    uint8_t idProg[8]; uint16_t idVer; int32_t timeZoneOptions; uint64_t startTimeNs;
    int16_t timeZoneOffsetMinutes; int16_t dstOffsetMinutes; uint64_t flags;
    uint16_t *toolVendor, *toolVersion, *filePath, *description, *comments;
} MF4Content;

typedef struct {
    uint64_t size, channelId, rasterId; uint16_t *name, *unit, *comment;
    int32_t signalType, syncType, dataType; int64_t scalingIndex; uint64_t numberOfSamples;
} MF4Signal;

typedef struct { uint64_t size, rasterId, masterChannelId, numberOfSamples; uint16_t *name; int32_t syncType; } MF4Raster;

typedef struct { uint64_t size; int32_t type; uint16_t *unit; double offset, factor; } MF4ScalingLinear;
typedef struct { uint64_t size; int32_t type; uint16_t *unit; } MF4ScalingNone;

typedef struct { uint64_t size, timeNs; uint16_t *toolId, *toolVendor, *toolVersion, *comment; } MF4FileHistory;

typedef struct { int32_t type; uint64_t numberOfValues; void *values; uint64_t numberOfIndices; uint64_t *indices; } MF4Data;
typedef struct { uint64_t size, id, start, count; double tolerance; uint64_t available, readIndices; MF4Data data; } MF4ReadDataUnit;
typedef struct { uint64_t size, numberOfSignals; MF4ReadDataUnit *signals; uint64_t numberOfRasters; MF4ReadDataUnit *rasters; int32_t type; int32_t *abort; uint64_t readBytes; } MF4ReadUnit;

/* Where the values of a channel are: kept after the public part of the content. */
typedef struct { uint64_t dataOffset, recordBytes, cycles; uint32_t byteOffset, bitCount; uint8_t dataType; } Channel;
typedef struct { MF4Content pub; char *path; Channel *channels; uint64_t channelCount; } Content;

static uint16_t *wide(const char *s, size_t n)
{
    uint16_t *w = calloc(n + 1, sizeof(uint16_t));
    size_t i, o = 0;
    for (i = 0; i < n && s[i]; i++) {
        unsigned char c = s[i];
        if (c < 0x80) w[o++] = c;
        else if ((c & 0xE0) == 0xC0 && i + 1 < n) { w[o++] = ((c & 0x1F) << 6) | (s[i + 1] & 0x3F); i++; }
        else if (i + 2 < n) { w[o++] = ((c & 0x0F) << 12) | ((s[i + 1] & 0x3F) << 6) | (s[i + 2] & 0x3F); i += 2; }
    }
    return w;
}

static char *narrow(const uint16_t *w)
{
    size_t n = 0, i, o = 0;
    char *s;
    while (w[n]) n++;
    s = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        if (w[i] < 0x80) s[o++] = (char)w[i];
        else if (w[i] < 0x800) { s[o++] = 0xC0 | (w[i] >> 6); s[o++] = 0x80 | (w[i] & 0x3F); }
        else { s[o++] = 0xE0 | (w[i] >> 12); s[o++] = 0x80 | ((w[i] >> 6) & 0x3F); s[o++] = 0x80 | (w[i] & 0x3F); }
    }
    s[o] = 0;
    return s;
}

static MF4Error *error(const char *text, const char *param, uint64_t *count)
{
    char buffer[1200];
    MF4Error *e = calloc(1, sizeof(MF4Error));
    snprintf(buffer, sizeof buffer, "%s%s%s", text, param ? ": " : "", param ? param : "");
    e->size = sizeof(MF4Error);
    e->code = -1;
    e->text = wide(buffer, strlen(buffer));
    *count = 1;
    return e;
}

typedef struct { unsigned char *data; uint64_t length; } File;

static uint64_t u64(const File *f, uint64_t at) { uint64_t v = 0; if (at + 8 <= f->length) memcpy(&v, f->data + at, 8); return v; }
static uint32_t u32(const File *f, uint64_t at) { uint32_t v = 0; if (at + 4 <= f->length) memcpy(&v, f->data + at, 4); return v; }
static uint16_t u16(const File *f, uint64_t at) { uint16_t v = 0; if (at + 2 <= f->length) memcpy(&v, f->data + at, 2); return v; }
static uint8_t u8(const File *f, uint64_t at) { return at < f->length ? f->data[at] : 0; }

/* Block at: id, link i, start of the data section. */
static int is_block(const File *f, uint64_t at, const char *id) { return at && at + 24 <= f->length && memcmp(f->data + at, id, 4) == 0; }
static uint64_t link_at(const File *f, uint64_t at, int i) { return u64(f, at + 24 + 8 * (uint64_t)i); }
static uint64_t data_at(const File *f, uint64_t at) { return at + 24 + 8 * u64(f, at + 16); }

/* Text of a TX or MD block (UTF-16), null for no block. */
static uint16_t *text(const File *f, uint64_t at)
{
    if (!is_block(f, at, "##TX") && !is_block(f, at, "##MD")) return NULL;
    return wide((const char *)f->data + at + 24, u64(f, at + 8) - 24);
}

/* Content of an XML element of an MD block, or null. */
static uint16_t *xml_element(const File *f, uint64_t at, const char *tag)
{
    char open[64], close[64], *s, *b, *e;
    uint16_t *r = NULL;
    if (!is_block(f, at, "##MD")) return NULL;
    s = strndup((const char *)f->data + at + 24, u64(f, at + 8) - 24);
    snprintf(open, sizeof open, "<%s>", tag);
    snprintf(close, sizeof close, "</%s>", tag);
    b = strstr(s, open);
    e = b ? strstr(b, close) : NULL;
    if (b && e) r = wide(b + strlen(open), e - b - strlen(open));
    free(s);
    return r;
}

static int32_t vartype(uint8_t dataType, uint32_t bits)
{
    switch (dataType) {
    case 0: return bits == 8 ? VT_UI1 : bits == 16 ? VT_UI2 : bits == 32 ? VT_UI4 : bits == 64 ? VT_UI8 : 0;
    case 2: return bits == 8 ? VT_I1 : bits == 16 ? VT_I2 : bits == 32 ? VT_I4 : bits == 64 ? VT_I8 : 0;
    case 4: return bits == 32 ? VT_R4 : bits == 64 ? VT_R8 : 0;
    default: return 0;
    }
}

int ReadFilteredContent(const uint16_t *path, uint64_t flags, MF4Content **content, MF4Error **errors, uint64_t *errorCount)
{
    char *p = narrow(path);
    FILE *h = fopen(p, "rb");
    File f = { 0 };
    Content *c;
    MF4Signal *signals = NULL;
    MF4Raster *rasters = NULL;
    unsigned char *scalings = NULL;
    MF4FileHistory *history = NULL;
    uint64_t nSignals = 0, nRasters = 0, nHistory = 0, scalingBytes = 0, nScalings = 0, hd, dg, fh;
    uint8_t timeFlags;
    (void)flags;
    *errors = NULL;
    *errorCount = 0;
    if (!h) { *errors = error("The file can not be opened", p, errorCount); free(p); return MF4_ERROR; }
    fseek(h, 0, SEEK_END);
    f.length = ftell(h);
    fseek(h, 0, SEEK_SET);
    f.data = malloc(f.length + 1);
    if (fread(f.data, 1, f.length, h) != f.length) f.length = 0;
    fclose(h);
    if (f.length < 64 + 24 || memcmp(f.data, "MDF     ", 8) != 0 || memcmp(f.data + 8, "4.", 2) != 0 || !is_block(&f, 64, "##HD")) {
        *errors = error("The file is no MDF 4 file", p, errorCount);
        free(f.data); free(p);
        return MF4_ERROR;
    }
    hd = 64;
    c = calloc(1, sizeof(Content));
    c->path = p;
    for (dg = link_at(&f, hd, 0); is_block(&f, dg, "##DG"); dg = link_at(&f, dg, 0)) {
        uint64_t cg = link_at(&f, dg, 1), dt = link_at(&f, dg, 2), cn, rasterId = nRasters;
        const char *unsupported = NULL;
        if (!is_block(&f, cg, "##CG")) continue;
        if (u8(&f, data_at(&f, dg)) != 0 || link_at(&f, cg, 0)) unsupported = "unsorted data group";
        else if (dt && !is_block(&f, dt, "##DT")) unsupported = "data block other than DT";
        if (unsupported) {
            *errors = error("Not supported by the MF4 stand-in", unsupported, errorCount);
            free(f.data); free(c->channels); free(c); free(p);
            return MF4_ERROR;
        }
        rasters = realloc(rasters, sizeof(MF4Raster) * (nRasters + 1));
        memset(&rasters[nRasters], 0, sizeof(MF4Raster));
        rasters[nRasters].size = sizeof(MF4Raster);
        rasters[nRasters].rasterId = rasterId;
        rasters[nRasters].masterChannelId = UINT64_MAX;
        rasters[nRasters].numberOfSamples = u64(&f, data_at(&f, cg) + 8);
        rasters[nRasters].name = text(&f, link_at(&f, cg, 2));
        for (cn = link_at(&f, cg, 1); is_block(&f, cn, "##CN"); cn = link_at(&f, cn, 0)) {
            uint64_t d = data_at(&f, cn), cc = link_at(&f, cn, 4);
            MF4Signal *s;
            Channel *ch;
            signals = realloc(signals, sizeof(MF4Signal) * (nSignals + 1));
            c->channels = realloc(c->channels, sizeof(Channel) * (nSignals + 1));
            s = &signals[nSignals];
            ch = &c->channels[nSignals];
            memset(s, 0, sizeof *s);
            s->size = sizeof(MF4Signal);
            s->channelId = nSignals;
            s->rasterId = rasterId;
            s->name = text(&f, link_at(&f, cn, 2));
            s->unit = text(&f, link_at(&f, cn, 6));
            s->comment = text(&f, link_at(&f, cn, 7));
            s->signalType = u8(&f, d);
            s->syncType = u8(&f, d + 1);
            s->numberOfSamples = rasters[nRasters].numberOfSamples;
            ch->dataOffset = dt ? dt + 24 : 0;
            ch->recordBytes = u32(&f, data_at(&f, cg) + 24) + u32(&f, data_at(&f, cg) + 28);
            ch->cycles = dt ? s->numberOfSamples : 0;
            ch->dataType = u8(&f, d + 2);
            ch->byteOffset = u32(&f, d + 4);
            ch->bitCount = u32(&f, d + 8);
            s->dataType = u8(&f, d + 3) == 0 ? vartype(ch->dataType, ch->bitCount) : 0;
            if (s->signalType == 2 || s->signalType == 3) {
                rasters[nRasters].masterChannelId = s->channelId;
                rasters[nRasters].syncType = s->syncType;
            }
            s->scalingIndex = -1;
            if (is_block(&f, cc, "##CC")) {
                uint64_t cd = data_at(&f, cc);
                uint8_t type = u8(&f, cd);
                size_t size = type == 1 ? sizeof(MF4ScalingLinear) : sizeof(MF4ScalingNone);
                scalings = realloc(scalings, scalingBytes + size);
                memset(scalings + scalingBytes, 0, size);
                if (type == 1) {
                    MF4ScalingLinear *l = (MF4ScalingLinear *)(scalings + scalingBytes);
                    l->type = 1;
                    memcpy(&l->offset, f.data + cd + 24, 8);
                    memcpy(&l->factor, f.data + cd + 32, 8);
                } else {
                    ((MF4ScalingNone *)(scalings + scalingBytes))->type = type == 0 ? 0 : 9;
                }
                ((MF4ScalingNone *)(scalings + scalingBytes))->size = size;
                ((MF4ScalingNone *)(scalings + scalingBytes))->unit = text(&f, link_at(&f, cc, 1));
                scalingBytes += size;
                s->scalingIndex = (int64_t)nScalings++;
            }
            nSignals++;
        }
        nRasters++;
    }
    for (fh = link_at(&f, hd, 1); is_block(&f, fh, "##FH"); fh = link_at(&f, fh, 0)) {
        uint64_t md = link_at(&f, fh, 1);
        history = realloc(history, sizeof(MF4FileHistory) * (nHistory + 1));
        history[nHistory].size = sizeof(MF4FileHistory);
        history[nHistory].timeNs = u64(&f, data_at(&f, fh));
        history[nHistory].toolId = xml_element(&f, md, "tool_id");
        history[nHistory].toolVendor = xml_element(&f, md, "tool_vendor");
        history[nHistory].toolVersion = xml_element(&f, md, "tool_version");
        history[nHistory].comment = xml_element(&f, md, "TX");
        nHistory++;
    }
    c->channelCount = nSignals;
    c->pub.size = sizeof(MF4Content);
    c->pub.numberOfSignals = nSignals; c->pub.signals = signals;
    c->pub.numberOfRasters = nRasters; c->pub.rasters = rasters;
    c->pub.numberOfScalings = nScalings; c->pub.scalings = scalings;
    c->pub.numberOfFileHistoryEntries = nHistory; c->pub.fileHistoryEntries = history;
    memcpy(c->pub.idProg, f.data + 16, 8);
    c->pub.idVer = u16(&f, 28);
    c->pub.startTimeNs = u64(&f, data_at(&f, hd));
    c->pub.timeZoneOffsetMinutes = (int16_t)u16(&f, data_at(&f, hd) + 8);
    c->pub.dstOffsetMinutes = (int16_t)u16(&f, data_at(&f, hd) + 10);
    timeFlags = u8(&f, data_at(&f, hd) + 12);
    c->pub.flags = timeFlags;
    c->pub.timeZoneOptions = (timeFlags & 1) ? 3 : (timeFlags & 2) ? 1 : 2;
    if (nHistory) {
        c->pub.toolVendor = xml_element(&f, link_at(&f, link_at(&f, hd, 1), 1), "tool_vendor");
        c->pub.toolVersion = xml_element(&f, link_at(&f, link_at(&f, hd, 1), 1), "tool_version");
    }
    c->pub.filePath = wide(p, strlen(p));
    c->pub.comments = is_block(&f, link_at(&f, hd, 5), "##MD") ? xml_element(&f, link_at(&f, hd, 5), "TX") : text(&f, link_at(&f, hd, 5));
    free(f.data);
    *content = &c->pub;
    return MF4_OK;
}

int ReadContent(const uint16_t *path, MF4Content **content, MF4Error **errors, uint64_t *errorCount)
{
    return ReadFilteredContent(path, 0, content, errors, errorCount);
}

static double raw_value(const unsigned char *v, const Channel *ch)
{
    switch (ch->dataType * 100 + ch->bitCount) {
    case 8: return *(const uint8_t *)v;
    case 16: { uint16_t x; memcpy(&x, v, 2); return x; }
    case 32: { uint32_t x; memcpy(&x, v, 4); return x; }
    case 64: { uint64_t x; memcpy(&x, v, 8); return (double)x; }
    case 208: return *(const int8_t *)v;
    case 216: { int16_t x; memcpy(&x, v, 2); return x; }
    case 232: { int32_t x; memcpy(&x, v, 4); return x; }
    case 264: { int64_t x; memcpy(&x, v, 8); return (double)x; }
    case 432: { float x; memcpy(&x, v, 4); return x; }
    case 464: { double x; memcpy(&x, v, 8); return x; }
    default: return 0;
    }
}

static int store(void *values, int32_t type, uint64_t i, double x)
{
    switch (type) {
    case VT_I1: ((int8_t *)values)[i] = (int8_t)x; return 1;
    case VT_UI1: ((uint8_t *)values)[i] = (uint8_t)x; return 1;
    case VT_I2: ((int16_t *)values)[i] = (int16_t)x; return 2;
    case VT_UI2: ((uint16_t *)values)[i] = (uint16_t)x; return 2;
    case VT_I4: ((int32_t *)values)[i] = (int32_t)x; return 4;
    case VT_UI4: ((uint32_t *)values)[i] = (uint32_t)x; return 4;
    case VT_I8: ((int64_t *)values)[i] = (int64_t)x; return 8;
    case VT_UI8: ((uint64_t *)values)[i] = (uint64_t)x; return 8;
    case VT_R4: ((float *)values)[i] = (float)x; return 4;
    case VT_R8: ((double *)values)[i] = x; return 8;
    default: return 0;
    }
}

/* Reads the raw values start..start+count-1 of a channel (rasters: of their master channel, else the
   sample index), converted to the requested type. */
static int read_unit(Content *c, FILE *h, MF4ReadDataUnit *u, int raster, uint64_t *bytes, const char **problem)
{
    uint64_t i, n, channel = u->id;
    const MF4Raster *r = NULL;
    if (raster) {
        if (u->id >= c->pub.numberOfRasters) { *problem = "unknown raster ID"; return 0; }
        r = &((MF4Raster *)c->pub.rasters)[u->id];
        channel = r->masterChannelId;
    } else if (u->id >= c->channelCount) { *problem = "unknown channel ID"; return 0; }
    n = raster ? r->numberOfSamples : c->channels[channel].cycles;
    n = u->start < n ? n - u->start : 0;
    if (u->count && u->count < n) n = u->count;
    if (n > u->data.numberOfValues) n = u->data.numberOfValues;
    for (i = 0; i < n && u->data.values; i++) {
        double x = (double)(u->start + i);
        if (channel != UINT64_MAX) {
            const Channel *ch = &c->channels[channel];
            unsigned char v[8];
            fseek(h, (long)(ch->dataOffset + (u->start + i) * ch->recordBytes + ch->byteOffset), SEEK_SET);
            if (ch->bitCount > 64 || fread(v, 1, ch->bitCount / 8, h) != ch->bitCount / 8) { *problem = "data block too short"; return 0; }
            x = raw_value(v, ch);
        }
        *bytes += store(u->data.values, u->data.type, i, x);
    }
    u->data.numberOfValues = n;
    u->readIndices = 0;
    return 1;
}

int ReadData(MF4Content *content, MF4ReadUnit *unit, MF4Error **errors, uint64_t *errorCount)
{
    Content *c = (Content *)content;
    FILE *h = fopen(c->path, "rb");
    const char *problem = NULL;
    uint64_t i;
    *errors = NULL;
    *errorCount = 0;
    unit->readBytes = 0;
    if (!h) { *errors = error("The file can not be opened", c->path, errorCount); return MF4_ERROR; }
    for (i = 0; i < unit->numberOfSignals && !problem; i++) {
        if (unit->abort && *unit->abort) { fclose(h); *errors = error("Reading aborted", NULL, errorCount); (*errors)->code = -42; return MF4_ERROR; }
        read_unit(c, h, &unit->signals[i], 0, &unit->readBytes, &problem);
    }
    for (i = 0; i < unit->numberOfRasters && !problem; i++) {
        read_unit(c, h, &unit->rasters[i], 1, &unit->readBytes, &problem);
    }
    fclose(h);
    if (problem) { *errors = error("The data can not be read", problem, errorCount); return MF4_ERROR; }
    return MF4_OK;
}

void FreeContent(MF4Content *content)
{
    Content *c = (Content *)content;
    uint64_t i;
    unsigned char *s;
    if (!c) return;
    for (i = 0; i < content->numberOfSignals; i++) {
        MF4Signal *x = &((MF4Signal *)content->signals)[i];
        free(x->name); free(x->unit); free(x->comment);
    }
    for (i = 0; i < content->numberOfRasters; i++) free(((MF4Raster *)content->rasters)[i].name);
    for (i = 0, s = content->scalings; i < content->numberOfScalings; i++, s += ((MF4ScalingNone *)s)->size) free(((MF4ScalingNone *)s)->unit);
    for (i = 0; i < content->numberOfFileHistoryEntries; i++) {
        MF4FileHistory *x = &((MF4FileHistory *)content->fileHistoryEntries)[i];
        free(x->toolId); free(x->toolVendor); free(x->toolVersion); free(x->comment);
    }
    free(content->signals); free(content->rasters); free(content->scalings); free(content->fileHistoryEntries);
    free(content->toolVendor); free(content->toolVersion); free(content->filePath); free(content->description); free(content->comments);
    free(c->channels); free(c->path); free(c);
}

void FreeErrors(MF4Error *errors, uint64_t count)
{
    uint64_t i;
    for (i = 0; errors && i < count; i++) free(errors[i].text);
    free(errors);
}

void FreeStrings(void **strings, uint64_t count, int isWide)
{
    uint64_t i;
    (void)isWide;
    for (i = 0; strings && i < count; i++) free(strings[i]);
}
