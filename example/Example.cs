// The start: plays the engine's and the game's part on Android, with the stand-in of stubs/.
using UnityEngine;

Application.platform = RuntimePlatform.Android;
Module.InitAndroidCustomAPI();
AndroidCustomAPI.instance.OnTestCall("test call");
Module.AdShowBanner();
Module.HideBanner();
foreach (var tag in args)
{
    Debug.Log($"{tag} ready: {Module.isRewardLoaded(tag)}");
}
Module.ShowNote();
Module.AdShowFailed();
