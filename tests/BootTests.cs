using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
    [Fact]
    public void A_first_start_requests_an_ad_and_opens_the_story()
    {
        Start();

        Assert.Contains("AdMob interstitial requested", Output);
        Assert.Equal("AnimScene", Engine.Scene);
        Assert.Equal(1, Pref("isFirstTime"));
    }
}
