/*
 * Stand-in for the kernel32 named file-mapping calls (CreateFileMappingW, OpenFileMappingW,
 * MapViewOfFile, UnmapViewOfFile, CloseHandle) and the INI-file reads (GetPrivateProfileStringW,
 * GetPrivateProfileSectionNamesA) on Linux, for Mono's <dllmap> of "kernel32.dll".
 * A named mapping is a POSIX shared-memory object, so other processes that open the same name
 * share the bytes. Each open handle holds a shared lock on it; the last handle to close removes
 * the name, and a name whose holders have all died is taken as free, as on Windows. Errors are
 * reported through errno, which Mono hands to Marshal.GetLastWin32Error.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <stdio.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_PARAMETER 87
#define ERROR_ALREADY_EXISTS 183
#define ERROR_INVALID_ADDRESS 487
#define FILE_MAP_WRITE 0x0002

typedef struct { int fd; char path[256]; } mapping;
typedef struct view { void *address; size_t length; struct view *next; } view;

static view *views;
static pthread_mutex_t views_lock = PTHREAD_MUTEX_INITIALIZER;

/* "Local\name" and "Global\name" name the same object as "name"; slashes are not allowed. */
static int shm_path(const uint16_t *name, char *path)
{
    char plain[250];
    size_t n = 0;
    const char *start;
    if (name == NULL)
        return 0;
    for (; name[n] != 0 && n < sizeof(plain) - 1; n++)
        plain[n] = (name[n] < 128 && name[n] != '/') ? (char)name[n] : '_';
    plain[n] = 0;
    start = plain;
    if (strncmp(start, "Local\\", 6) == 0)
        start += 6;
    else if (strncmp(start, "Global\\", 7) == 0)
        start += 7;
    path[0] = '/';
    for (n = 0; start[n] != 0; n++)
        path[n + 1] = start[n] == '\\' ? '_' : start[n];
    path[n + 1] = 0;
    return n > 0;
}

static int lock(int fd, short type)
{
    struct flock fl;
    memset(&fl, 0, sizeof(fl));
    fl.l_type = type;
    fl.l_whence = SEEK_SET;
    return fcntl(fd, F_OFD_SETLK, &fl);
}

static void *new_handle(int fd, const char *path)
{
    mapping *m = malloc(sizeof(mapping));
    lock(fd, F_RDLCK);
    m->fd = fd;
    strcpy(m->path, path);
    return m;
}

void *CreateFileMappingW(intptr_t file, void *attributes, uint32_t protect, uint32_t sizeHigh, uint32_t sizeLow, const uint16_t *name)
{
    char path[256];
    int existed = 0, fd;
    if (file != -1 || !shm_path(name, path)) {
        errno = ERROR_INVALID_PARAMETER;
        return NULL;
    }
    fd = shm_open(path, O_RDWR | O_CREAT | O_EXCL, 0600);
    if (fd < 0 && errno == EEXIST) {
        fd = shm_open(path, O_RDWR, 0);
        existed = 1;
        if (fd >= 0 && lock(fd, F_WRLCK) == 0) {
            /* Nobody holds it: left behind by a process that ended. */
            close(fd);
            shm_unlink(path);
            fd = shm_open(path, O_RDWR | O_CREAT | O_EXCL, 0600);
            existed = 0;
        }
    }
    if (fd < 0) {
        errno = ERROR_ACCESS_DENIED;
        return NULL;
    }
    if (!existed && ftruncate(fd, ((off_t)sizeHigh << 32) | sizeLow) != 0) {
        close(fd);
        shm_unlink(path);
        errno = ERROR_INVALID_PARAMETER;
        return NULL;
    }
    void *handle = new_handle(fd, path);
    errno = existed ? ERROR_ALREADY_EXISTS : 0;
    return handle;
}

void *OpenFileMappingW(uint32_t access, int inherit, const uint16_t *name)
{
    char path[256];
    int fd = shm_path(name, path) ? shm_open(path, O_RDWR, 0) : -1;
    if (fd < 0) {
        errno = ERROR_FILE_NOT_FOUND;
        return NULL;
    }
    void *handle = new_handle(fd, path);
    errno = 0;
    return handle;
}

void *MapViewOfFile(mapping *handle, uint32_t access, uint32_t offsetHigh, uint32_t offsetLow, size_t length)
{
    struct stat st;
    off_t offset = ((off_t)offsetHigh << 32) | offsetLow;
    void *address;
    view *v;
    if (handle == NULL || fstat(handle->fd, &st) != 0) {
        errno = ERROR_INVALID_PARAMETER;
        return NULL;
    }
    if (length == 0)
        length = st.st_size - offset;
    address = mmap(NULL, length, (access & FILE_MAP_WRITE) ? PROT_READ | PROT_WRITE : PROT_READ, MAP_SHARED, handle->fd, offset);
    if (address == MAP_FAILED) {
        errno = ERROR_ACCESS_DENIED;
        return NULL;
    }
    v = malloc(sizeof(view));
    v->address = address;
    v->length = length;
    pthread_mutex_lock(&views_lock);
    v->next = views;
    views = v;
    pthread_mutex_unlock(&views_lock);
    errno = 0;
    return address;
}

int UnmapViewOfFile(void *address)
{
    view **p, *found = NULL;
    pthread_mutex_lock(&views_lock);
    for (p = &views; *p != NULL; p = &(*p)->next)
        if ((*p)->address == address) {
            found = *p;
            *p = found->next;
            break;
        }
    pthread_mutex_unlock(&views_lock);
    if (found == NULL) {
        errno = ERROR_INVALID_ADDRESS;
        return 0;
    }
    munmap(found->address, found->length);
    free(found);
    errno = 0;
    return 1;
}

int CloseHandle(mapping *handle)
{
    if (handle == NULL) {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    /* The write lock is granted only when no other handle holds the object. */
    if (lock(handle->fd, F_WRLCK) == 0)
        shm_unlink(handle->path);
    close(handle->fd);
    free(handle);
    errno = 0;
    return 1;
}

/*
 * INI files as Windows reads them: "[section]" lines, "key=value" lines, ";" comments; names
 * match without regard to case, blanks around names and values are dropped, and a value in
 * matching quotes loses them. The file is ANSI (read here as Latin-1) unless it starts with a
 * UTF-16LE byte-order mark.
 */
typedef struct { uint16_t *text; size_t length; } ini_file;

static int ini_read(const char *path, ini_file *ini)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    unsigned char *bytes;
    long size, i;
    if (f == NULL)
        return 0;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    bytes = malloc(size + 1);
    size = (long)fread(bytes, 1, size, f);
    fclose(f);
    ini->text = malloc((size + 1) * sizeof(uint16_t));
    ini->length = 0;
    if (size >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
        for (i = 2; i + 1 < size; i += 2)
            ini->text[ini->length++] = bytes[i] | (bytes[i + 1] << 8);
    else
        for (i = 0; i < size; i++)
            ini->text[ini->length++] = bytes[i];
    free(bytes);
    return 1;
}

static int blank(uint16_t c) { return c == ' ' || c == '\t' || c == '\r'; }
static uint16_t lower(uint16_t c) { return (c >= 'A' && c <= 'Z') || (c >= 0xC0 && c <= 0xDE && c != 0xD7) ? c + 32 : c; }

/* Trims [*start, *end) of blanks. */
static void trim(const uint16_t *t, size_t *start, size_t *end)
{
    while (*start < *end && blank(t[*start])) (*start)++;
    while (*end > *start && blank(t[*end - 1])) (*end)--;
}

static int same_name(const uint16_t *t, size_t start, size_t end, const uint16_t *name)
{
    size_t n = 0;
    for (; start + n < end; n++)
        if (name[n] == 0 || lower(t[start + n]) != lower(name[n]))
            return 0;
    return name[n] == 0;
}

/*
 * Calls found(text, start, end, key_start, key_end, context) for each line: a section line with
 * key_start == key_end == (size_t)-1 and the name in [start, end), or a key line with the key in
 * [key_start, key_end) and the value in [start, end). Stops when found returns nonzero.
 */
typedef int (*ini_line)(const uint16_t *t, size_t start, size_t end, size_t key_start, size_t key_end, void *context);

static void ini_walk(const ini_file *ini, ini_line found, void *context)
{
    const uint16_t *t = ini->text;
    size_t line = 0, eol, s, e, eq;
    while (line < ini->length) {
        for (eol = line; eol < ini->length && t[eol] != '\n'; eol++)
            ;
        s = line;
        e = eol;
        trim(t, &s, &e);
        if (s < e && t[s] == '[') {
            for (eq = s + 1; eq < e && t[eq] != ']'; eq++)
                ;
            s++;
            trim(t, &s, &eq);
            if (found(t, s, eq, (size_t)-1, (size_t)-1, context))
                return;
        } else if (s < e && t[s] != ';') {
            for (eq = s; eq < e && t[eq] != '='; eq++)
                ;
            if (eq < e) {
                size_t ks = s, ke = eq, vs = eq + 1, ve = e;
                trim(t, &ks, &ke);
                trim(t, &vs, &ve);
                if (ve - vs >= 2 && (t[vs] == '"' || t[vs] == '\'') && t[ve - 1] == t[vs]) {
                    vs++;
                    ve--;
                }
                if (found(t, vs, ve, ks, ke, context))
                    return;
            }
        }
        line = eol + 1;
    }
}

typedef struct { char *buffer; uint32_t size, used; } names;

static int add_section_name(const uint16_t *t, size_t start, size_t end, size_t key_start, size_t key_end, void *context)
{
    names *n = context;
    if (key_start != (size_t)-1)
        return 0;
    for (; start < end && n->used + 2 < n->size; start++)
        n->buffer[n->used++] = t[start] < 256 ? (char)t[start] : '?';
    n->buffer[n->used++] = 0;
    return n->used + 2 >= n->size;
}

/* The section names, each ending in 0, then one more 0; returns the count without the last 0. */
uint32_t GetPrivateProfileSectionNamesA(char *buffer, uint32_t size, const char *path)
{
    ini_file ini;
    names n = { buffer, size, 0 };
    if (buffer == NULL || size < 2) {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    buffer[0] = buffer[1] = 0;
    if (!ini_read(path, &ini)) {
        errno = ERROR_FILE_NOT_FOUND;
        return 0;
    }
    ini_walk(&ini, add_section_name, &n);
    free(ini.text);
    buffer[n.used] = 0;
    errno = 0;
    return n.used;
}

typedef struct { const uint16_t *section, *key; int in_section; size_t start, end; int hit; } lookup;

static int find_value(const uint16_t *t, size_t start, size_t end, size_t key_start, size_t key_end, void *context)
{
    lookup *l = context;
    if (key_start == (size_t)-1)
        l->in_section = same_name(t, start, end, l->section);
    else if (l->in_section && same_name(t, key_start, key_end, l->key)) {
        l->start = start;
        l->end = end;
        l->hit = 1;
    }
    return l->hit;
}

/* A UTF-16 path as the UTF-8 bytes the file system takes. */
static void utf8_path(const uint16_t *w, char *path, size_t size)
{
    size_t n = 0;
    for (; w != NULL && *w != 0 && n + 4 < size; w++) {
        uint32_t c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (w[1] - 0xDC00);
            w++;
        }
        if (c < 0x80) path[n++] = (char)c;
        else if (c < 0x800) { path[n++] = 0xC0 | (c >> 6); path[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { path[n++] = 0xE0 | (c >> 12); path[n++] = 0x80 | ((c >> 6) & 0x3F); path[n++] = 0x80 | (c & 0x3F); }
        else { path[n++] = 0xF0 | (c >> 18); path[n++] = 0x80 | ((c >> 12) & 0x3F); path[n++] = 0x80 | ((c >> 6) & 0x3F); path[n++] = 0x80 | (c & 0x3F); }
    }
    path[n] = 0;
}

/* The value of key in section, else the default ("" for none), cut to size - 1 characters;
   returns the count copied. */
uint32_t GetPrivateProfileStringW(const uint16_t *section, const uint16_t *key, const uint16_t *fallback,
                                  uint16_t *result, uint32_t size, const uint16_t *file)
{
    char path[4096];
    ini_file ini;
    lookup l = { section, key, 0, 0, 0, 0 };
    uint32_t n = 0;
    if (result == NULL || size == 0) {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    utf8_path(file, path, sizeof(path));
    if (section != NULL && key != NULL && ini_read(path, &ini)) {
        ini_walk(&ini, find_value, &l);
        if (l.hit)
            for (; l.start + n < l.end && n + 1 < size; n++)
                result[n] = ini.text[l.start + n];
        free(ini.text);
    }
    if (!l.hit)
        for (; fallback != NULL && fallback[n] != 0 && n + 1 < size; n++)
            result[n] = fallback[n];
    result[n] = 0;
    errno = l.hit ? 0 : ERROR_FILE_NOT_FOUND;
    return n;
}
