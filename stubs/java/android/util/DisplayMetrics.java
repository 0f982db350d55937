// Stand-in for Android's DisplayMetrics: the display's density.
package android.util;

public class DisplayMetrics {
    public float density;
}
