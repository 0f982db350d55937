// Stand-in for Android's GradientDrawable: a shape of one colour with rounded corners, shown as its colour and radius.
package android.graphics.drawable;

public class GradientDrawable extends Drawable {
    private int color;
    private float cornerRadius;

    public void setColor(int argb) {
        color = argb;
    }

    public void setCornerRadius(float radius) {
        cornerRadius = radius;
    }

    @Override
    public String toString() {
        return String.format("#%08X radius %s", color, cornerRadius);
    }
}
