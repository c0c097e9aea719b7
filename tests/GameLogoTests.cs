/*
 * Drives the logo scene through Scene.Play and checks its title time, the encrypted game id kept
 * in PlayerPrefs, the banner after a purchase and the ad flags from the server reply. Dispose
 * resets store, server and reachability after each test, but PlayerPrefs and the define flags are
 * static and carry over.
 */
using PnixCommon;
using UnityEngine;
using Xunit;

public class GameLogoTests : IDisposable
{
    public void Dispose()
    {
        Store.purchases = 0;
        WWW.server = null;
        Application.internetReachability = NetworkReachability.NotReachable;
    }

    [Fact]
    public void OfflineTitleComesAtThreeSeconds() => Assert.Equal(3f, Scene.Play(0.125f));

    [Fact]
    public void GameIdIsTheEncryptedDeviceIdAndIsKept()
    {
        Scene.Play(0.125f);
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, AESEncryption.AES_decrypt(PlayerPrefs.GetString("GAMEID")));
        PlayerPrefs.SetString("GAMEID", "stored");
        Scene.Play(0.125f);
        Assert.Equal("stored", PlayerPrefs.GetString("GAMEID"));
    }

    [Fact]
    public void BannerGoesOffForAPlayerWhoPaid()
    {
        Store.purchases = 1;
        Scene.Play(0.125f);
        Assert.False(define._isEnableBanner);
    }

    [Fact]
    public void OnlineFlagsFollowTheServerReply()
    {
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        // No server is set, so the request fails with "no connection", and both flags still end
        // true.
        Assert.Equal(3.125f, Scene.Play(0.125f));
        Assert.True(define._isEnableBanner && define._isEnableVideo);
        GameServer.video = true;
        WWW.server = GameServer.ResourceCheck;
        Assert.Equal(3.125f, Scene.Play(0.125f));
        Assert.False(define._isEnableBanner);
        Assert.True(define._isEnableVideo);
    }
}
