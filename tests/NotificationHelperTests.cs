/*
 * Walks one notification, under one id, through start, arrival and cancel.
 */
using BlackBerryTools;
using Xunit;

public class NotificationHelperTests
{
    [Fact]
    public void NotificationArrivesWhenDueUnlessCancelled()
    {
        Assert.True(NotificationHelper.Check());
        NotificationHelper.StartNotification("game", "Lives", "Your lives are full", 0);
        Assert.True(NotificationHelper.WasNotifyArrived());
        NotificationHelper.CancelNotification("game");
        Assert.False(NotificationHelper.WasNotifyArrived());
        // With 3600 instead of 0 as the last argument, the notification is expected not to have
        // arrived yet.
        NotificationHelper.StartNotification("game", "Lives", "Your lives are full", 3600);
        Assert.False(NotificationHelper.WasNotifyArrived());
    }
}
