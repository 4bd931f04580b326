package tool.norribex.unitytools;

import static org.junit.Assert.*;

import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.*;

@RunWith(RobolectricTestRunner.class)
public class VibratorTest {
    @Test
    public void vibratesAndStops() {
        var activity = Robolectric.setupActivity(android.app.Activity.class);
        var vibrator = new Vibrator();
        vibrator.Init(activity);
        var shadow = Shadows.shadowOf(activity.getSystemService(android.os.Vibrator.class));
        vibrator.StartVibrator(200);
        assertEquals(200, shadow.getMilliseconds());
        long[] pattern = {0, 100, 300};
        vibrator.LoopStartVibrator(pattern, 1);
        assertArrayEquals(pattern, shadow.getPattern());
        assertEquals(1, shadow.getRepeat());
        vibrator.StopVibrator();
        assertTrue(shadow.isCancelled());
    }
}
