using PnixCommon;
using UnityEngine;
using Xunit;

public class GameLogoTests
{
    [Fact]
    public void OfflineTitleComesAtThreeSeconds()
    {
        Assert.Equal(3f, Scene.Play(0.125f));
    }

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
    public void BannerGoesOffOnlyForAPlayerWhoPaid()
    {
        Scene.Play(0.125f);
        Assert.True(define._isEnableBanner);
        Store.purchases = 1;
        Scene.Play(0.125f);
        Store.purchases = 0;
        Assert.False(define._isEnableBanner);
    }
}
