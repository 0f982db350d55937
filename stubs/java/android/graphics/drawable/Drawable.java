// Stand-in for Android's Drawable: what a view draws behind itself.
package android.graphics.drawable;

public abstract class Drawable {
}
