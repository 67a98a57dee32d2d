/* Stand-in for VxmDriver.dll, the driver of the VXM stepping-motor controller, a device that is
   not here: the controller held in memory, with only the calls the program makes. It answers at
   once, so a wait for what it never sent fails instead of hanging. While the driver terminal is
   shown, the traffic goes to standard output. */
#include <stdarg.h>
#include <stdio.h>
#include <string.h>

static int port, baud, terminalShown, finished;
static long programSteps[5], position[5];

static void terminal(const char *format, ...)
{
    va_list args;
    va_start(args, format);
    if (terminalShown)
        vprintf(format, args), fflush(stdout);
    va_end(args);
}

int PortOpen(int portNumber, int baudRate)
{
    port = portNumber;
    baud = baudRate;
    return 1;
}

int DriverTerminalShowState(int showState, int minimized)
{
    terminalShown |= showState;
    terminal(showState ? "terminal shown, port %d open at %d baud\n" : "terminal hidden\n", port, baud);
    terminalShown = showState;
    return 1;
}

/* F: on-line; C: clear the program; ImMs: index motor m by s steps; R: run, then reply '^'. */
int PortSendCommands(const char *commands)
{
    char copy[256], *command;
    int motor;
    long steps;
    if (!port)
        return 0;
    terminal("> %s\n", commands);
    snprintf(copy, sizeof copy, "%s", commands);
    for (command = strtok(copy, ","); command; command = strtok(NULL, ","))
        if (strcmp(command, "C") == 0)
            memset(programSteps, 0, sizeof programSteps);
        else if (sscanf(command, "I%dM%ld", &motor, &steps) == 2 && motor >= 1 && motor <= 4)
            programSteps[motor] += steps;
        else if (strcmp(command, "R") == 0)
        {
            for (motor = 1; motor <= 4; motor++)
                position[motor] += programSteps[motor];
            terminal("motor 1 at %ld, motor 2 at %ld, motor 3 at %ld, motor 4 at %ld\n",
                     position[1], position[2], position[3], position[4]);
            finished++;
        }
    return 1;
}

/* The reply holds only the finish characters: reading one consumes it. */
int PortWaitForChar(const char *character, int timeout)
{
    if (!port || strcmp(character, "^") != 0 || !finished)
        return 0;
    finished--;
    terminal("< ^\n");
    return 1;
}
