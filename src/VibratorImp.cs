/*
 * Wraps a Java vibrator object, reached through Unity's Android bridge, in a lazily built
 * singleton. Instance creates the Java object with the current activity on first use, and again on
 * any later access while it is still null. The public methods forward calls to that object and do
 * nothing when it is null.
 */
using UnityEngine;

/// <summary>
/// 安卓震动服务
/// </summary>
public class VibratorImp
{
    private AndroidJavaObject VibratorInstance;

    private static VibratorImp vibratorImp;

    public static VibratorImp Instance
    {
        get
        {
            // Testing the Java object as well as the wrapper means a failed setup is retried, and
            // logged again, on every access until it succeeds.
            if (vibratorImp?.VibratorInstance == null)
            {
                vibratorImp = new VibratorImp();
                try
                {
                    using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    {
                        using (AndroidJavaObject currentActivity =
                               unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
                        {
                            using (AndroidJavaClass vibratorClass = new AndroidJavaClass("tool.norribex.unitytools.Vibrator"))
                            {
                                if (vibratorClass != null)
                                {
                                    vibratorImp.VibratorInstance = new AndroidJavaObject("tool.norribex.unitytools.Vibrator");
                                    // Init's bool result is not read; only an exception sends
                                    // control to the catch, which clears the object.
                                    vibratorImp.VibratorInstance.Call<bool>("Init", currentActivity);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    vibratorImp.VibratorInstance = null;
                }

                if (vibratorImp.VibratorInstance == null)
                {
                    Debug.LogError("Init vibrator service err");
                }
            }

            return vibratorImp;
        }
    }


    public void StartVibrator(int ms)
    {
        if (VibratorInstance != null)
            VibratorInstance.Call("StartVibrator", ms);
    }

    public void LoopStartVibrator(long[] msArray, int repeat = -1)
    {
        if (VibratorInstance != null)
            VibratorInstance.Call("LoopStartVibrator", msArray, repeat);
    }

    public void StopVibrator()
    {
        if (VibratorInstance != null)
            VibratorInstance.Call("StopVibrator");
    }
}
