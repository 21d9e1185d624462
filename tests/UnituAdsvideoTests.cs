/*
 * xUnit tests drive UnituAdsvideo through the stub host, calling Awake and Start with SendMessage
 * and moving time with Host.Frame. The constructor clears the host lists and the Advertisement
 * initialized flag before each test. UserData.Instance is static and keeps its gold between tests,
 * so payouts are checked against a value read first.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class UnituAdsvideoTests
{
    readonly UnituAdsvideo ads;

    public UnituAdsvideoTests()
    {
        Host.Reset();
        Advertisement.isInitialized = false;
        ads = new UnituAdsvideo { textCoins = new Text() };
    }

    [Fact]
    public void StartKeepsTheAdObjectAndReadiesAnAd()
    {
        ads.SendMessage("Awake");
        ads.SendMessage("Start");
        Assert.Contains(ads.gameObject, Host.kept);
        Assert.True(Advertisement.IsReady());
        Assert.Equal(UserData.Instance.player_gold_num.ToString(), ads.textCoins.text);
    }

    [Fact]
    public void WaitEndsAfterFifteenSecondsAndASecondTapStopsTheFirst()
    {
        ads.Btn_ShowAds(false);
        ads.Btn_ShowAds(false);
        // After 14 one-second frames time is 14 and a single coroutine remains, so the second tap
        // replaced the first; the fifteenth frame ends it.
        for (int s = 0; s < 14; s++)
            Host.Frame(1);
        Assert.Single(Host.running);
        Host.Frame(1);
        Assert.Empty(Host.running);
    }

    [Fact]
    public void FinishedAdPaysTwoHundredGoldIntoTheOpenShop()
    {
        GoldShop gold = new GoldShop { gold_num_label = new Text() };
        MoneyShop money = new MoneyShop { gold_num_label = new Text() };
        Advertisement.viewerResult = ShowResult.Finished;
        int before = UserData.Instance.player_gold_num;
        ads.Btn_ShowAds(true);
        ads.SendMessage("Start");
        Host.Frame(1);
        Assert.Equal((before + 200).ToString(), gold.gold_num_label.text);
        // Checks that only the shop named by the tap's argument gets the new total.
        Assert.Null(money.gold_num_label.text);
        // Called directly, ShowAds pays another 200 into the money shop, and the coin label then
        // matches that shop's label.
        ads.ShowAds(false);
        Assert.Equal(before + 400, UserData.Instance.player_gold_num);
        Assert.Equal((before + 400).ToString(), money.gold_num_label.text);
        Assert.Equal(money.gold_num_label.text, ads.textCoins.text);
    }

    [Theory]
    [InlineData(ShowResult.Skipped)]
    [InlineData(ShowResult.Failed)]
    public void UnfinishedAdPaysNothing(ShowResult result)
    {
        GoldShop gold = new GoldShop { gold_num_label = new Text() };
        Advertisement.viewerResult = result;
        int before = UserData.Instance.player_gold_num;
        ads.SendMessage("Start");
        ads.ShowAds(true);
        Assert.Equal(before, UserData.Instance.player_gold_num);
        Assert.Null(gold.gold_num_label.text);
    }
}
