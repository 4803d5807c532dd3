/* Stand-in for the device's uNotifier library: the four entry points that NotificationHelper
   imports, remembering one notification in memory. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

static char *appIdDue;
static time_t dueAt;

void u_start_notification(const char *appId, const char *title, const char *message, int sec_delay)
{
    free(appIdDue);
    appIdDue = strdup(appId);
    dueAt = time(NULL) + sec_delay;
    printf("notification %s: %s - %s, in %d sec\n", appId, title, message, sec_delay);
    fflush(stdout);
}

void u_cancel_notification(const char *appId)
{
    if (appIdDue && strcmp(appIdDue, appId) == 0)
    {
        free(appIdDue);
        appIdDue = NULL;
    }
}

char *u_check_so(void)
{
    return strdup("uNotifier");
}

int u_get_message_time(void)
{
    time_t now = time(NULL);
    return appIdDue && now >= dueAt ? (int)(now - dueAt) : -1;
}
