/*
 * Stand-in for Windows' netapi32 (NetFileEnum, NetApiBufferFree) for Linux/Mono: only the members
 * FenriVo.NetAPI.FileReader calls. NetFileEnum at level 3 lists the regular files that processes of
 * users other than the current one hold open, read from /proc/<pid>/fd, as FILE_INFO_3 entries with
 * UTF-16 strings. A process running as root can read every /proc/<pid>/fd; as another user it sees
 * only its own processes' files (so, none).
 */
#include <dirent.h>
#include <pwd.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_INVALID_LEVEL 124
#define PERM_FILE_READ 1

typedef struct
{
    int32_t fi3_id;
    int32_t fi3_permissions;
    int32_t fi3_num_locks;
    uint16_t *fi3_pathname;
    uint16_t *fi3_username;
} FILE_INFO_3;

typedef struct
{
    char *path;
    char *user;
} open_file;

static int compare_files(const void *a, const void *b)
{
    const open_file *x = a, *y = b;
    int c = strcmp(x->path, y->path);
    return c != 0 ? c : strcmp(x->user, y->user);
}

/* Decodes UTF-8 into UTF-16 at out (if not NULL); returns the number of code units, with the 0. */
static size_t utf16(const char *s, uint16_t *out)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t n = 0;
    while (*p)
    {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
        {
            c &= 0x3F >> more;
            for (; more && (*p & 0xC0) == 0x80; more--)
                c = (c << 6) | (*p++ & 0x3F);
            if (more)
                c = 0xFFFD;
        }
        else if (c >= 0x80)
            c = 0xFFFD;
        if (c >= 0x10000)
        {
            if (out)
            {
                out[n] = 0xD800 + ((c - 0x10000) >> 10);
                out[n + 1] = 0xDC00 + ((c - 0x10000) & 0x3FF);
            }
            n += 2;
        }
        else
        {
            if (out)
                out[n] = (uint16_t)c;
            n++;
        }
    }
    if (out)
        out[n] = 0;
    return n + 1;
}

static uid_t process_uid(long pid)
{
    char name[64], line[256];
    unsigned int uid = (unsigned int)-1;
    snprintf(name, sizeof name, "/proc/%ld/status", pid);
    FILE *f = fopen(name, "r");
    if (!f)
        return (uid_t)-1;
    while (fgets(line, sizeof line, f))
        if (sscanf(line, "Uid: %u", &uid) == 1)
            break;
    fclose(f);
    return (uid_t)uid;
}

static char *user_name(uid_t uid)
{
    char num[32];
    struct passwd *pw = getpwuid(uid);
    if (pw)
        return strdup(pw->pw_name);
    snprintf(num, sizeof num, "%u", (unsigned int)uid);
    return strdup(num);
}

int NetFileEnum(const uint16_t *servername, const uint16_t *basepath, const uint16_t *username, int level,
                void **bufptr, int maxpreferredlength, int *entriesread, int *totalentries, void *resumehandle)
{
    open_file *files = NULL;
    size_t count = 0, cap = 0, kept = 0, size, i;
    uid_t me = getuid();
    DIR *proc, *fds;
    struct dirent *pe, *fe;

    (void)servername; (void)basepath; (void)username; (void)maxpreferredlength; (void)resumehandle;
    if (level != 3)
        return ERROR_INVALID_LEVEL;

    proc = opendir("/proc");
    while (proc && (pe = readdir(proc)))
    {
        char dir[64], link[330], target[4096], *end;
        long pid = strtol(pe->d_name, &end, 10);
        uid_t uid;
        char *user = NULL;
        if (pid <= 0 || *end)
            continue;
        uid = process_uid(pid);
        if (uid == (uid_t)-1 || uid == me)
            continue;
        snprintf(dir, sizeof dir, "/proc/%ld/fd", pid);
        fds = opendir(dir);
        while (fds && (fe = readdir(fds)))
        {
            struct stat st;
            ssize_t len;
            if (fe->d_name[0] == '.')
                continue;
            snprintf(link, sizeof link, "%s/%s", dir, fe->d_name);
            /* Regular files only, and not deleted ones (no path left to report). */
            if (stat(link, &st) != 0 || !S_ISREG(st.st_mode) || st.st_nlink == 0)
                continue;
            len = readlink(link, target, sizeof target - 1);
            if (len <= 0)
                continue;
            target[len] = 0;
            if (count == cap)
            {
                open_file *more = realloc(files, (cap ? cap * 2 : 64) * sizeof *files);
                if (!more)
                    break;
                files = more;
                cap = cap ? cap * 2 : 64;
            }
            if (!user)
                user = user_name(uid);
            files[count].path = strdup(target);
            files[count].user = strdup(user);
            count++;
        }
        if (fds)
            closedir(fds);
        free(user);
    }
    if (proc)
        closedir(proc);

    /* Sort, drop repeats of the same path and user, and size the one buffer for array and strings. */
    qsort(files, count, sizeof *files, compare_files);
    size = 0;
    for (i = 0; i < count; i++)
    {
        if (kept && compare_files(&files[kept - 1], &files[i]) == 0)
        {
            free(files[i].path);
            free(files[i].user);
            continue;
        }
        files[kept++] = files[i];
        size += (utf16(files[i].path, NULL) + utf16(files[i].user, NULL)) * sizeof(uint16_t);
    }

    *bufptr = NULL;
    if (kept)
    {
        FILE_INFO_3 *info = malloc(kept * sizeof(FILE_INFO_3) + size);
        uint16_t *text = (uint16_t *)(info + kept);
        for (i = 0; i < kept && info; i++)
        {
            info[i].fi3_id = (int32_t)(i + 1);
            info[i].fi3_permissions = PERM_FILE_READ;
            info[i].fi3_num_locks = 0;
            info[i].fi3_pathname = text;
            text += utf16(files[i].path, text);
            info[i].fi3_username = text;
            text += utf16(files[i].user, text);
        }
        *bufptr = info;
    }
    for (i = 0; i < kept; i++)
    {
        free(files[i].path);
        free(files[i].user);
    }
    free(files);
    if (kept && !*bufptr)
        return ERROR_NOT_ENOUGH_MEMORY;
    *entriesread = *totalentries = (int)kept;
    return 0;
}

int NetApiBufferFree(void *buffer)
{
    free(buffer);
    return 0;
}
