/* Stand-in for Windows' winspool.drv (RAW print jobs, written to the printer spool folder) and shlwapi.dll (StrCmpLogicalW). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

/* StrCmpLogicalW: case-insensitive, and a run of digits compares as the number it spells. */
static int fold(uint16_t c) { return (c >= 'a' && c <= 'z') ? c - 32 : c; }
static int digit(uint16_t c) { return c >= '0' && c <= '9'; }

int StrCmpLogicalW(const uint16_t *a, const uint16_t *b)
{
    if (!a || !b) return a == b ? 0 : (a ? 1 : -1);
    while (*a && *b) {
        if (digit(*a) && digit(*b)) {
            while (*a == '0') a++;
            while (*b == '0') b++;
            const uint16_t *ea = a, *eb = b;
            while (digit(*ea)) ea++;
            while (digit(*eb)) eb++;
            if (ea - a != eb - b) return ea - a < eb - b ? -1 : 1;
            for (; a < ea; a++, b++) if (*a != *b) return *a < *b ? -1 : 1;
            continue;
        }
        int ca = fold(*a), cb = fold(*b);
        if (ca != cb) return ca < cb ? -1 : 1;
        a++; b++;
    }
    return *a ? 1 : (*b ? -1 : 0);
}

/* winspool: a printer handle is its name; a document is a file <spool>/<printer>/<time>-<pid>-<n>.raw,
   the spool folder from the PrinterSpoolFolder environment variable, else <tmp>/PrinterSpool. */
typedef struct { char name[256]; FILE *doc; } printer;
typedef struct { char *pDocName; char *pOutputFile; char *pDataType; } docinfo;
static int jobs;

int OpenPrinterA(const char *name, printer **h, void *defaults)
{
    (void)defaults;
    if (!name || !*name || !h) return 0;
    printer *p = calloc(1, sizeof *p);
    strncpy(p->name, name, sizeof p->name - 1);
    for (char *c = p->name; *c; c++) if (*c == '/' || *c == '\\' || *c == ':' || *c == '*' || *c == '?' || *c == '"' || *c == '<' || *c == '>' || *c == '|') *c = '_';
    *h = p;
    return 1;
}

int StartDocPrinterA(printer *p, int level, docinfo *di)
{
    (void)level; (void)di;
    if (!p || p->doc) return 0;
    const char *root = getenv("PrinterSpoolFolder");
    char dir[1024], file[1200];
    if (root && *root) snprintf(dir, sizeof dir, "%s", root);
    else snprintf(dir, sizeof dir, "%s/PrinterSpool", getenv("TMPDIR") ? getenv("TMPDIR") : "/tmp");
    mkdir(dir, 0777);
    strncat(dir, "/", sizeof dir - strlen(dir) - 1);
    strncat(dir, p->name, sizeof dir - strlen(dir) - 1);
    mkdir(dir, 0777);
    struct timeval tv; gettimeofday(&tv, NULL);
    struct tm tm; localtime_r(&tv.tv_sec, &tm);
    char stamp[32]; strftime(stamp, sizeof stamp, "%Y%m%d-%H%M%S", &tm);
    snprintf(file, sizeof file, "%s/%s-%03ld-%d-%d.raw", dir, stamp, (long)(tv.tv_usec / 1000), (int)getpid(), ++jobs);
    p->doc = fopen(file, "wb");
    return p->doc ? jobs : 0;
}

int StartPagePrinter(printer *p) { return p && p->doc ? 1 : 0; }
int EndPagePrinter(printer *p) { return p && p->doc ? 1 : 0; }

int WritePrinter(printer *p, const void *bytes, int count, int *written)
{
    if (written) *written = 0;
    if (!p || !p->doc || count < 0) return 0;
    size_t n = fwrite(bytes, 1, (size_t)count, p->doc);
    if (written) *written = (int)n;
    return n == (size_t)count;
}

int EndDocPrinter(printer *p)
{
    if (!p || !p->doc) return 0;
    fclose(p->doc); p->doc = NULL;
    return 1;
}

int ClosePrinter(printer *p)
{
    if (!p) return 0;
    if (p->doc) fclose(p->doc);
    free(p);
    return 1;
}
