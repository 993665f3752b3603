/* Stand-in for runwait.dll (runs a command line and waits for it): here the command goes to /bin/sh. */
#include <stdlib.h>
#include <sys/wait.h>

/* Runs the command and waits; returns its exit code, or 0xFFFFFFFF when it could not be run.
   style (the Windows show-window style) has no meaning here. */
unsigned int RunWait(const char *command, unsigned int style)
{
    int status;
    if (command == NULL) return 0xFFFFFFFFu;
    status = system(command);
    if (status == -1 || !WIFEXITED(status)) return 0xFFFFFFFFu;
    return (unsigned int)WEXITSTATUS(status);
}
