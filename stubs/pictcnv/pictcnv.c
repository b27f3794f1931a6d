/*
 * pictcnv.c - stand-in for a piece of outside code (a bitmap-to-logo converter
 * library) that can't be had on this machine, written from its callers.
 *
 * Accepts a 360 x 130, 1 bit per pixel, uncompressed, bottom-up BMP with a
 * Windows info header, measures its print duty on a 384-dot row (image
 * centred, 12 blank dots each side) and, for
 * PictConvert, writes "<saveFile>.dat": 130 rows of 96 uppercase hex digits
 * (48 bytes, MSB = leftmost dot, 1 = black), top row first, with nothing
 * between the rows. The ini file and index are accepted and ignored.
 *
 * Build: gcc -shared -fPIC -O2 -Wall -o libpictcnv.so pictcnv.c
 */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Same numbers as the C# enum PictconvResult. */
enum PictconvResult {
    Success = 0,
    FileNotFound = 1,
    NotBitmapFile = 2,
    NotSupportColor = 3,
    NotSupportSize = 4,
    DutyOver = 5,   /* produced by the C# caller from the flags */
    NoDll = 6       /* produced by the C# caller only */
};

#define IMG_W       360
#define IMG_H       130
#define OUT_DOTS    384
#define OUT_BYTES   (OUT_DOTS / 8)              /* 48 */
#define MARGIN      ((OUT_DOTS - IMG_W) / 2)    /* 12 */
#define SRC_STRIDE  (((IMG_W + 31) / 32) * 4)   /* 48 */
#define TOTAL_LIMIT 50.0                        /* percent */
#define PEAK_LIMIT  80.0                        /* percent */

/* Copy of path with every '\' read as '/', optionally with a suffix. */
static char *unix_path(const char *path, const char *suffix)
{
    size_t n = strlen(path), m = suffix ? strlen(suffix) : 0, i;
    char *p = malloc(n + m + 1);
    if (!p)
        return NULL;
    for (i = 0; i < n; i++)
        p[i] = (path[i] == '\\') ? '/' : path[i];
    if (m)
        memcpy(p + n, suffix, m);
    p[n + m] = '\0';
    return p;
}

static unsigned rd16(const unsigned char *b) { return b[0] | (b[1] << 8); }
static unsigned long rd32(const unsigned char *b)
{
    return (unsigned long)b[0] | ((unsigned long)b[1] << 8) |
           ((unsigned long)b[2] << 16) | ((unsigned long)b[3] << 24);
}
static long rds32(const unsigned char *b)
{
    unsigned long v = rd32(b);
    return (v & 0x80000000UL) ? -(long)(0xFFFFFFFFUL - v) - 1 : (long)v;
}

/* Dark colour: luminance below 50 %. */
static int is_dark(unsigned r, unsigned g, unsigned b)
{
    return (299u * r + 587u * g + 114u * b) < 127500u;
}

/*
 * Reads and checks the bitmap, fills out[IMG_H][OUT_BYTES] with the printed
 * dots (top row first) and works out the duty figures in percent.
 */
static int load_logo(const char *bmpFile, unsigned char out[IMG_H][OUT_BYTES],
                     float *totalDuty, float *peakDuty)
{
    unsigned char fh[14], ih[124], pal[8], row[SRC_STRIDE];
    unsigned long biSize, offBits, compression;
    unsigned bitCount;
    long width, height;
    int black[2], y, x, code = Success;
    long fileSize, total = 0, peak = 0;
    char *path;
    FILE *f;

    if (!bmpFile)
        return FileNotFound;
    path = unix_path(bmpFile, NULL);
    if (!path)
        return FileNotFound;
    f = fopen(path, "rb");
    free(path);
    if (!f)
        return FileNotFound;

    if (fseek(f, 0, SEEK_END) != 0 || (fileSize = ftell(f)) < 0 ||
        fseek(f, 0, SEEK_SET) != 0) {
        fclose(f);
        return FileNotFound;
    }

    /* File header and the size field of the info header. */
    if (fread(fh, 1, 14, f) != 14) {
        code = ferror(f) ? FileNotFound : NotBitmapFile;  /* e.g. a directory */
        goto done;
    }
    if (fh[0] != 'B' || fh[1] != 'M' || fread(ih, 1, 4, f) != 4) {
        code = NotBitmapFile;
        goto done;
    }
    offBits = rd32(fh + 10);
    biSize = rd32(ih);
    if (biSize < 40 || biSize > sizeof ih) {
        code = NotBitmapFile;
        goto done;
    }
    if (fread(ih + 4, 1, biSize - 4, f) != biSize - 4) {
        code = NotBitmapFile;
        goto done;
    }
    width = rds32(ih + 4);
    height = rds32(ih + 8);
    bitCount = rd16(ih + 14);
    compression = rd32(ih + 16);
    if (width <= 0 || height == 0) {
        code = NotBitmapFile;
        goto done;
    }

    if (bitCount != 1 || compression != 0) {
        code = NotSupportColor;
        goto done;
    }
    if (width != IMG_W || height != IMG_H) {
        code = NotSupportSize;
        goto done;
    }

    /* Palette follows the info header; pixel data must fit in the file. */
    if (fread(pal, 1, 8, f) != 8 ||
        offBits < 14 + biSize + 8 ||
        (unsigned long)fileSize < offBits ||
        (unsigned long)fileSize - offBits < (unsigned long)SRC_STRIDE * IMG_H ||
        fseek(f, (long)offBits, SEEK_SET) != 0) {
        code = NotBitmapFile;
        goto done;
    }
    /* Palette entries are stored blue, green, red. */
    black[0] = is_dark(pal[2], pal[1], pal[0]);
    black[1] = is_dark(pal[6], pal[5], pal[4]);

    memset(out, 0, (size_t)IMG_H * OUT_BYTES);
    for (y = 0; y < IMG_H; y++) {
        int outRow = IMG_H - 1 - y;
        long rowBlack = 0;
        if (fread(row, 1, SRC_STRIDE, f) != SRC_STRIDE) {
            code = NotBitmapFile;
            goto done;
        }
        for (x = 0; x < IMG_W; x++) {
            int idx = (row[x >> 3] >> (7 - (x & 7))) & 1;
            if (black[idx]) {
                int d = x + MARGIN;
                out[outRow][d >> 3] |= (unsigned char)(0x80 >> (d & 7));
                rowBlack++;
            }
        }
        total += rowBlack;
        if (rowBlack > peak)
            peak = rowBlack;
    }
    *totalDuty = (float)(100.0 * total / ((double)OUT_DOTS * IMG_H));
    *peakDuty = (float)(100.0 * peak / (double)OUT_DOTS);

done:
    fclose(f);
    return code;
}

static int measure(const char *bmpFile, unsigned char out[IMG_H][OUT_BYTES],
                   int *totalDutyFlag, float *totalDuty,
                   int *peakDutyFlag, float *peakDuty)
{
    float t = 0.0f, p = 0.0f;
    int code = load_logo(bmpFile, out, &t, &p);
    if (code != Success)
        return code;
    if (totalDuty)
        *totalDuty = t;
    if (peakDuty)
        *peakDuty = p;
    if (totalDutyFlag)
        *totalDutyFlag = t > TOTAL_LIMIT;
    if (peakDutyFlag)
        *peakDutyFlag = p > PEAK_LIMIT;
    return Success;
}

int PictConvert(const char *bmpFile, const char *saveFile, const char *iniFile,
                int iniIndex, int *totalDutyFlag, float *totalDuty,
                int *peakDutyFlag, float *peakDuty)
{
    static const char hex[] = "0123456789ABCDEF";
    unsigned char dots[IMG_H][OUT_BYTES];
    char line[OUT_BYTES * 2];
    char *path;
    FILE *f;
    int code, y, i, ok = 1;

    (void)iniFile;
    (void)iniIndex;
    code = measure(bmpFile, dots, totalDutyFlag, totalDuty, peakDutyFlag, peakDuty);
    if (code != Success)
        return code;

    if (!saveFile || !(path = unix_path(saveFile, ".dat")))
        return FileNotFound;
    f = fopen(path, "wb");
    free(path);
    if (!f)
        return FileNotFound;
    for (y = 0; y < IMG_H && ok; y++) {
        for (i = 0; i < OUT_BYTES; i++) {
            line[2 * i] = hex[dots[y][i] >> 4];
            line[2 * i + 1] = hex[dots[y][i] & 15];
        }
        ok = fwrite(line, 1, sizeof line, f) == sizeof line;
    }
    if (fclose(f) != 0)
        ok = 0;
    return ok ? Success : FileNotFound;
}

int Per_Print_Duty(const char *bmpFile, const char *iniFile, int iniIndex,
                   int *totalDutyFlag, float *totalDuty,
                   int *peakDutyFlag, float *peakDuty)
{
    unsigned char dots[IMG_H][OUT_BYTES];
    (void)iniFile;
    (void)iniIndex;
    return measure(bmpFile, dots, totalDutyFlag, totalDuty, peakDutyFlag, peakDuty);
}
