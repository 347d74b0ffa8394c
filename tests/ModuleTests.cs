/*
 * Checks which Java calls Module makes by capturing the console, where the stub bridge logs each
 * call. xUnit builds a new instance per test, so each test starts with an empty writer, the editor
 * platform and a null answer.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ModuleTests
{
    private readonly StringWriter output = new StringWriter();

    public ModuleTests()
    {
        Console.SetOut(output);
        Application.platform = RuntimePlatform.WindowsEditor;
        AndroidJavaObject.answer = null;
    }

    [Fact]
    public void BannerAndDialogsReachWindowUtils()
    {
        Module.AdShowBanner();
        Module.HideBanner();
        Module.ShowNote();
        Module.AdShowFailed();
        // Dropping the class prefix and splitting on newlines leaves one entry per call, such as
        // "addSuspendView()" for a call without arguments.
        var calls = output.ToString().Replace("com.mobbanana.vivosdk.WindowUtils.", "").Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "addSuspendView()", "hideSuspendView()", "SetRewardPay()", "ShowPayDialog()" }, calls);
    }

    [Fact]
    public void RewardVideoIsAskedForOnlyOnAndroid()
    {
        AndroidJavaObject.answer = true;
        // On the editor platform false is expected despite the true answer, and no bridge call is
        // logged.
        Assert.False(Module.isRewardLoaded("level"));
        Assert.DoesNotContain("isVideoReady", output.ToString());
        Application.platform = RuntimePlatform.Android;
        Assert.True(Module.isRewardLoaded("level"));
        Assert.Contains("com.fwunfe.zxky.business.AdBusiness.isVideoReady(level)", output.ToString());
    }

    [Fact]
    public void InitAndroidCustomAPIHandsOnTheReceiver()
    {
        Module.InitAndroidCustomAPI();
        Assert.Equal("AndroidCustomAPI", AndroidCustomAPI.instance.gameObject.name);
        AndroidCustomAPI.instance.OnTestCall("ping");
        Assert.Equal("ping\n", output.ToString());
    }
}
