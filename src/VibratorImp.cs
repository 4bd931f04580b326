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
            if (vibratorImp == null)
            {
                // Assigned before the Java setup runs, so the instance is cached even if setup
                // fails; later calls return it without retrying, and VibratorInstance stays null.
                vibratorImp = new VibratorImp();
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
                                // Init receives the current Unity activity; its bool result is
                                // ignored.
                                vibratorImp.VibratorInstance.Call<bool>("Init", currentActivity);
                            }
                        }
                    }
                }

                // Only logs the failure; StartVibrator, LoopStartVibrator and StopVibrator call
                // VibratorInstance directly and throw NullReferenceException when it is null.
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
        VibratorInstance.Call("StartVibrator", ms);
    }

    /// <summary>
    /// The repeat value is passed straight to the native helper; the default is -1.
    /// </summary>
    public void LoopStartVibrator(long[] msArray, int repeat = -1)
    {
        VibratorInstance.Call("LoopStartVibrator", msArray, repeat);
    }

    public void StopVibrator()
    {
        VibratorInstance.Call("StopVibrator");
    }
}
