/*
 * Stand-in for the Windows process functions that AVBOSProcess calls: kernel32 CreateProcess,
 * GetExitCodeProcess, TerminateProcess, CloseHandle and user32 PostThreadMessage. Mono maps
 * Kernel32.dll and User32.dll to this library by the <dllmap> in DraneTia.AVBOSService.exe.config.
 * They do their work with this machine's processes: the child's pid serves as process id, thread id
 * and process handle (the thread handle has THREAD_HANDLE set), the exit code is 259 (STILL_ACTIVE)
 * while the child runs, WM_QUIT asks the child to end (SIGTERM) and TerminateProcess kills it.
 * A .NET program (a file starting with "MZ") is run by mono, as Windows runs it directly.
 * Build: stubs/Win32Process/build.sh
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <signal.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

#define STILL_ACTIVE 259
#define WM_QUIT 18
#define THREAD_HANDLE 0x40000000u
#define MAX_PROCESSES 256

typedef struct { uint32_t hProcess, hThread, dwProcessId, dwThreadId; } PROCESS_INFORMATION;

typedef struct {
    pid_t pid;
    int process_open, thread_open, exited, killed;
    uint32_t exit_code, kill_code;
} Child;

static Child children[MAX_PROCESSES];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Child *find(uint32_t pid)
{
    for (int i = 0; i < MAX_PROCESSES; i++)
        if ((children[i].process_open || children[i].thread_open) && children[i].pid == (pid_t)pid)
            return &children[i];
    return NULL;
}

/* Reaps the child if it has ended (blocking when wait is set); returns whether it has. */
static int update(Child *c, int wait)
{
    int status;
    pid_t r;
    if (c->exited)
        return 1;
    do r = waitpid(c->pid, &status, wait ? 0 : WNOHANG); while (r < 0 && errno == EINTR);
    if (r == 0)
        return 0;
    c->exited = 1;
    if (c->killed)
        c->exit_code = c->kill_code;
    else if (r == c->pid && WIFEXITED(status))
        c->exit_code = WEXITSTATUS(status);
    else if (r == c->pid && WIFSIGNALED(status))
        c->exit_code = 128 + WTERMSIG(status);
    else
        c->exit_code = 0;
    return 1;
}

/* Splits a Windows command line: blanks separate, double quotes group, \" is a quote. */
static char **split(const char *line, int extra, char **buf)
{
    size_t n = strlen(line);
    char **argv = calloc(n / 2 + 2 + extra, sizeof(char *));
    char *out = *buf = malloc(n + 1);
    int argc = extra, quoted = 0, in_arg = 0;
    for (const char *p = line; *p; p++) {
        if (!quoted && (*p == ' ' || *p == '\t')) {
            if (in_arg) { *out++ = 0; in_arg = 0; }
            continue;
        }
        if (!in_arg) { argv[argc++] = out; in_arg = 1; }
        if (*p == '\\' && p[1] == '"') *out++ = *++p;
        else if (*p == '"') quoted = !quoted;
        else *out++ = *p;
    }
    *out = 0;
    argv[argc] = NULL;
    return argv;
}

static int is_dotnet(const char *path)
{
    char magic[2] = {0, 0};
    int fd = open(path, O_RDONLY);
    if (fd < 0)
        return 0;
    ssize_t n = read(fd, magic, 2);
    close(fd);
    return n == 2 && magic[0] == 'M' && magic[1] == 'Z';
}

int CreateProcess(const char *application, const char *commandLine, uint32_t processAttributes,
                  uint32_t threadAttributes, uint32_t inheritHandles, uint32_t creationFlags,
                  uint32_t environment, const char *currentDirectory, void *startupInfo,
                  PROCESS_INFORMATION *info)
{
    int fds[2], err = 0, dotnet = is_dotnet(application);
    char *buf;
    char **argv = split(commandLine ? commandLine : application, dotnet ? 1 : 0, &buf);
    Child *c = NULL;

    if (dotnet) {
        argv[0] = "mono";
        argv[1] = (char *)application;
    }
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_PROCESSES && !c; i++)
        if (!children[i].process_open && !children[i].thread_open)
            c = &children[i];
    if (!c) {
        err = EAGAIN;
    } else if (pipe2(fds, O_CLOEXEC) < 0) {
        err = errno;
    } else {
        pid_t pid = fork();
        if (pid == 0) {
            /* Child: report a failed chdir or exec through the pipe. */
            if (currentDirectory == NULL || chdir(currentDirectory) == 0) {
                if (dotnet) execvp("mono", argv);
                else execv(application, argv);
            }
            err = errno;
            (void)!write(fds[1], &err, sizeof err);
            _exit(127);
        }
        close(fds[1]);
        if (pid < 0) {
            err = errno;
        } else if (read(fds[0], &err, sizeof err) > 0) {
            waitpid(pid, NULL, 0);
        } else {
            err = 0;
            memset(c, 0, sizeof *c);
            c->pid = pid;
            c->process_open = c->thread_open = 1;
            info->hProcess = info->dwProcessId = info->dwThreadId = (uint32_t)pid;
            info->hThread = (uint32_t)pid | THREAD_HANDLE;
        }
        close(fds[0]);
    }
    pthread_mutex_unlock(&lock);
    free(buf);
    free(argv);
    errno = err;
    return err == 0;
}

int GetExitCodeProcess(uint32_t process, uint32_t *exitCode)
{
    pthread_mutex_lock(&lock);
    Child *c = (process & THREAD_HANDLE) ? NULL : find(process);
    if (c)
        *exitCode = update(c, 0) ? c->exit_code : STILL_ACTIVE;
    pthread_mutex_unlock(&lock);
    errno = c ? 0 : EBADF;
    return c != NULL;
}

int TerminateProcess(uint32_t process, uint32_t exitCode)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    Child *c = (process & THREAD_HANDLE) ? NULL : find(process);
    if (c && !update(c, 0) && kill(c->pid, SIGKILL) == 0) {
        c->killed = 1;
        c->kill_code = exitCode;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int CloseHandle(uint32_t handle)
{
    pthread_mutex_lock(&lock);
    Child *c = find(handle & ~THREAD_HANDLE);
    if (c) {
        if (handle & THREAD_HANDLE) c->thread_open = 0;
        else c->process_open = 0;
        /* A killed child ends at once: reap it so that no zombie is left. */
        if (!c->process_open && !c->thread_open)
            update(c, c->killed);
    }
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

int PostThreadMessage(uint32_t threadId, int msg, int wParam, int lParam)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    Child *c = find(threadId);
    if (c && msg == WM_QUIT && !update(c, 0))
        ok = kill(c->pid, SIGTERM) == 0;
    pthread_mutex_unlock(&lock);
    return ok;
}
