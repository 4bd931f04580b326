package tool.norribex.unitytools;

import android.app.Activity;

public class Vibrator {
    private android.os.Vibrator vibrator;

    public boolean Init(Activity activity) {
        vibrator = (android.os.Vibrator) activity.getSystemService(Activity.VIBRATOR_SERVICE);
        return vibrator.hasVibrator();
    }

    public void StartVibrator(int ms) {
        vibrator.vibrate(ms);
    }

    public void LoopStartVibrator(long[] msArray, int repeat) {
        vibrator.vibrate(msArray, repeat);
    }

    public void StopVibrator() {
        vibrator.cancel();
    }
}
