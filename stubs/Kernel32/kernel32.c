/* Stand-in for the Windows system libraries kernel32.dll, advapi32.dll and ntdll.dll: the entries the shared
 * library (SetErrorMode) and the workload utility (014: library loading, the bus-trace device, the file-system
 * cache flush) call. Mono maps them here through Minotec.BenchmarkUtility.dll.config and
 * PCMarkWorkloadUtility.dll.config. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

/* There are no system error dialogs to suppress here; the process-wide error mode is kept and the previous one
 * returned, as the Windows call does. */
static int error_mode = 0;

int SetErrorMode(int mode)
{
    int previous = error_mode;
    error_mode = mode;
    return previous;
}

/* Library loading goes to the system loader; Windows names of libraries this system has under another name are
 * translated. */
void *LoadLibrary(const char *name)
{
    if (strcasecmp(name, "OpenCL.dll") == 0)
        name = "libOpenCL.so.1";
    return dlopen(name, RTLD_NOW);
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}

/* Devices: a name in the Windows device namespace (\\.\NAME) is the file NAME in the folder KERNEL32_DEVICE_DIR
 * (default /dev); it opens only when that file exists, as a device opens only when its driver is installed.
 * Mono closes only descriptors it opened itself, so each device file keeps one descriptor, handed out again. */
#define OPEN_EXISTING 3
static int devices[16];
static pthread_mutex_t devices_lock = PTHREAD_MUTEX_INITIALIZER;

intptr_t CreateFile(const uint16_t *name, uint32_t access, uint32_t share, void *security, uint32_t disposition,
                    uint32_t flags, void *template_file)
{
    char path[4096];
    size_t n = 0, i = 0;
    if (name[0] == '\\' && name[1] == '\\' && name[2] == '.' && name[3] == '\\') {
        const char *dir = getenv("KERNEL32_DEVICE_DIR");
        n = (size_t)snprintf(path, sizeof path, "%s/", dir ? dir : "/dev");
        i = 4;
    }
    for (; name[i] != 0 && n < sizeof path - 1; i++)
        path[n++] = name[i] == '\\' ? '/' : (char)name[i];
    path[n] = 0;
    struct stat st, cur;
    if (disposition != OPEN_EXISTING) {
        errno = EINVAL;
        return -1;
    }
    if (stat(path, &st) != 0)
        return -1;
    int fd = -1, free_slot = -1;
    pthread_mutex_lock(&devices_lock);
    for (int d = 0; d < 16 && fd < 0; d++) {
        if (devices[d] > 0 && (fstat(devices[d], &cur) != 0 || cur.st_nlink == 0)) {
            close(devices[d]); /* its file was removed */
            devices[d] = 0;
        }
        if (devices[d] > 0 && cur.st_dev == st.st_dev && cur.st_ino == st.st_ino)
            fd = devices[d];
        else if (devices[d] == 0 && free_slot < 0)
            free_slot = d;
    }
    if (fd < 0 && free_slot < 0)
        errno = EMFILE;
    else if (fd < 0 && (fd = open(path, O_RDWR | O_APPEND | O_CLOEXEC)) >= 0)
        devices[free_slot] = fd;
    pthread_mutex_unlock(&devices_lock);
    return fd;
}

/* The bus-trace driver's one control code takes a zero-terminated marker; the device records each as a line. */
#define BUSTRACE_MARKER 0x80002024u

int DeviceIoControl(intptr_t device, uint32_t code, const char *in, uint32_t in_size, void *out, uint32_t out_size,
                    uint32_t *returned, void *overlapped)
{
    if (code != BUSTRACE_MARKER || in == NULL) {
        errno = EINVAL;
        return 0;
    }
    size_t length = strnlen(in, in_size);
    char *line = malloc(length + 1);
    memcpy(line, in, length);
    line[length] = '\n';
    ssize_t written = write((int)device, line, length + 1);
    free(line);
    *returned = 0;
    return written == (ssize_t)(length + 1);
}

/* The file-system cache flush: the two privileges it enables stand for leave to drop the system's caches, which a
 * process has when it may write /proc/sys/vm/drop_caches. Last errors are Windows codes, as the callers read them. */
#define CURRENT_PROCESS (-1)
#define CURRENT_PROCESS_TOKEN (-4)
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ALL_ASSIGNED 1300
#define ERROR_NO_SUCH_PRIVILEGE 1313
#define SE_PRIVILEGE_ENABLED 2
#define STATUS_INVALID_INFO_CLASS ((int32_t)0xC0000003)
#define STATUS_PRIVILEGE_NOT_HELD ((int32_t)0xC0000061)
#define SYSTEM_FILE_CACHE_INFORMATION 21
#define SYSTEM_MEMORY_LIST_INFORMATION 80
#define MEMORY_PURGE_STANDBY_LIST 4

static const char drop_caches[] = "/proc/sys/vm/drop_caches";
static const char *const privilege_names[] = { "SeIncreaseQuotaPrivilege", "SeProfileSingleProcessPrivilege" };
static const uint32_t privilege_luids[] = { 5, 13 }; /* their Windows values */

typedef struct { uint32_t low; int32_t high; } LUID;
typedef struct { uint32_t count; struct { LUID luid; uint32_t attributes; } privileges[1]; } TOKEN_PRIVILEGES;

intptr_t GetCurrentProcess(void)
{
    return CURRENT_PROCESS;
}

int OpenProcessToken(intptr_t process, uint32_t access, intptr_t *token)
{
    if (process != CURRENT_PROCESS) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    *token = CURRENT_PROCESS_TOKEN;
    return 1;
}

int LookupPrivilegeValue(const uint16_t *system, const uint16_t *name, LUID *luid)
{
    for (int p = 0; p < 2; p++) {
        const char *known = privilege_names[p];
        int i = 0;
        while (known[i] != 0 && name[i] == (uint16_t)known[i])
            i++;
        if (known[i] == 0 && name[i] == 0) {
            luid->low = privilege_luids[p];
            luid->high = 0;
            return 1;
        }
    }
    errno = ERROR_NO_SUCH_PRIVILEGE;
    return 0;
}

int AdjustTokenPrivileges(intptr_t token, int disable_all, const TOKEN_PRIVILEGES *state, uint32_t length,
                          void *previous, uint32_t *return_length)
{
    if (token != CURRENT_PROCESS_TOKEN) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    int all_assigned = 1;
    for (uint32_t p = 0; !disable_all && p < state->count; p++)
        if ((state->privileges[p].attributes & SE_PRIVILEGE_ENABLED) &&
            ((state->privileges[p].luid.low != privilege_luids[0] && state->privileges[p].luid.low != privilege_luids[1]) ||
             access(drop_caches, W_OK) != 0))
            all_assigned = 0;
    errno = all_assigned ? 0 : ERROR_NOT_ALL_ASSIGNED;
    return 1;
}

/* Emptying the file cache writes its changed pages back (sync); purging the standby list drops the clean ones. */
int32_t NtSetSystemInformation(int32_t information_class, const void *information, uint32_t length)
{
    if (access(drop_caches, W_OK) != 0)
        return STATUS_PRIVILEGE_NOT_HELD;
    if (information_class == SYSTEM_FILE_CACHE_INFORMATION) {
        sync();
        return 0;
    }
    if (information_class == SYSTEM_MEMORY_LIST_INFORMATION && *(const uint32_t *)information == MEMORY_PURGE_STANDBY_LIST) {
        int fd = open(drop_caches, O_WRONLY | O_CLOEXEC);
        int done = fd >= 0 && write(fd, "1", 1) == 1;
        if (fd >= 0)
            close(fd);
        return done ? 0 : STATUS_PRIVILEGE_NOT_HELD;
    }
    return STATUS_INVALID_INFO_CLASS;
}
