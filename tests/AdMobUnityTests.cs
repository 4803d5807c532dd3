/*
 * Checks that the three ad calls write their log lines to the console, in call order.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdMobUnityTests
{
    [Fact]
    public void EachCallWritesItsLogLine()
    {
        var output = new StringWriter();
        // Captures everything written to the console from here on, so the text can be asserted.
        Console.SetOut(output);
        adMobUnity.loadInterstitial("unit-1", true);
        adMobUnity.showInterstitial();
        adMobUnity.removeBanner();

        Assert.Contains("LoadInterstital!!! AdId: unit-1 TestMode: True\nshow interstital\nremoveBanner\n", output.ToString());
    }
}
