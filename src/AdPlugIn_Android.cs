using UnityEngine;

internal class Module
{
    #region 激励广告
    /// <summary>
    /// Each call creates a Java object of the WindowUtils class and invokes its static
    /// ShowPayDialog; the using statement releases the JNI reference afterwards.
    /// </summary>
    public static void AdShowFailed()
    {
        using var cls = new AndroidJavaObject("com.mobbanana.vivosdk.WindowUtils");
        cls.CallStatic("ShowPayDialog");
    }

    /// <summary>
    /// Creates a GameObject that survives scene loads and hosts AndroidCustomAPI, whose Awake
    /// renames it to the type name.
    /// </summary>
    public static void InitAndroidCustomAPI()
    {
        var obj = new GameObject("AndroidCustomAPI");
        obj.AddComponent<AndroidCustomAPI>();
        Object.DontDestroyOnLoad(obj);
    }
    #endregion

    #region banner
    public static void AdShowBanner()
    {
        using var cls = new AndroidJavaObject("com.mobbanana.vivosdk.WindowUtils");
        cls.CallStatic("addSuspendView");
    }

    public static void HideBanner()
    {
        using var cls = new AndroidJavaObject("com.mobbanana.vivosdk.WindowUtils");
        cls.CallStatic("hideSuspendView");
    }
    #endregion

    #region 其他
    /// <summary>
    /// Returns false on any non-Android platform; on Android, asks AdBusiness.isVideoReady whether
    /// the video for the given tag is ready.
    /// </summary>
    public static bool isRewardLoaded(string tag)
    {
        Debug.Log("qq  isAvailable");
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }
        // Turns off AndroidJNIHelper debug logging before the JNI call.
        AndroidJNIHelper.debug = false;
        using (var classAndroid = new AndroidJavaClass("com.fwunfe.zxky.business.AdBusiness"))
        {
            return classAndroid.CallStatic<bool>("isVideoReady", tag);
        }
    }


    public static void ShowNote()
    {
        using var cls = new AndroidJavaObject("com.mobbanana.vivosdk.WindowUtils");
        cls.CallStatic("SetRewardPay");
    }
    #endregion
}

public class AndroidCustomAPI : MonoBehaviour
{
    public static AndroidCustomAPI instance;

    /// <summary>
    /// Each new instance overwrites the static instance, so the last one created is the one
    /// referenced.
    /// </summary>
    private void Awake()
    {
        base.gameObject.name = base.GetType().ToString();
        DontDestroyOnLoad(this);
        instance = this;
    }

    public void OnTestCall(string str)
    {
        Debug.Log(str);
    }
}
