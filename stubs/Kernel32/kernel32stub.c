/*
 * Stand-in for the kernel32 named file-mapping calls (CreateFileMappingW, OpenFileMappingW,
 * MapViewOfFile, UnmapViewOfFile, CloseHandle) on Linux, for Mono's <dllmap> of "kernel32.dll".
 * A named mapping is a POSIX shared-memory object, so other processes that open the same name
 * share the bytes. Each open handle holds a shared lock on it; the last handle to close removes
 * the name, and a name whose holders have all died is taken as free, as on Windows. Errors are
 * reported through errno, which Mono hands to Marshal.GetLastWin32Error.
 */
#define _GNU_SOURCE
#include <errno.h>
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
