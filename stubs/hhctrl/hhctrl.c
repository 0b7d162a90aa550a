/*
 * Stand-in for Windows HTML Help (hhctrl.ocx) and user32's GetDesktopWindow, which
 * ZalbeVio's HelpSystem calls. ZalbeVio.dll.config maps both to this library under Mono.
 * It shows no help: it prints each request to standard output.
 */
#include <stdint.h>
#include <stdio.h>

/* The owner window handed to HtmlHelpW; there is no desktop window, so any non-null handle. */
void *GetDesktopWindow(void)
{
    return (void *)1;
}

/* Prints the command, topic and help file (UTF-16, as the LPWStr marshalling passes it). */
void *HtmlHelpW(void *owner, const uint16_t *helpFile, int command, int topicId)
{
    printf("HtmlHelpW owner=%p command=%d topic=%d file=", owner, command, topicId);
    for (; helpFile != NULL && *helpFile != 0; helpFile++)
        putchar(*helpFile < 128 ? (int)*helpFile : '?');
    putchar('\n');
    fflush(stdout);
    return owner;
}
