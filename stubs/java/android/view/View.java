// Stand-in for Android's View: its layout parameters, background and click listener; toString() is the stand-in's text screen.
package android.view;

import android.content.Context;
import android.content.res.Resources;
import android.graphics.drawable.Drawable;
import android.util.AttributeSet;

public class View {
    public interface OnClickListener {
        void onClick(View v);
    }

    private final Context context;
    private ViewGroup.LayoutParams layoutParams;
    private Drawable background;
    private OnClickListener onClickListener;

    public View(Context context) {
        this.context = context;
    }

    public View(Context context, AttributeSet attrs, int defStyleAttr) {
        this(context);
    }

    public Context getContext() {
        return context;
    }

    public Resources getResources() {
        return context.getResources();
    }

    public ViewGroup.LayoutParams getLayoutParams() {
        return layoutParams;
    }

    public void setLayoutParams(ViewGroup.LayoutParams params) {
        layoutParams = params;
    }

    public Drawable getBackground() {
        return background;
    }

    public void setBackground(Drawable background) {
        this.background = background;
    }

    public void setOnClickListener(OnClickListener l) {
        onClickListener = l;
    }

    public boolean performClick() {
        if (onClickListener == null)
            return false;
        onClickListener.onClick(this);
        return true;
    }

    /** Class, size, margins and background, e.g. {@code View 80 x 32 margins 16,0,16,0 #FF00FFFF radius 16.0}. */
    @Override
    public String toString() {
        StringBuilder s = new StringBuilder(getClass().getSimpleName());
        if (layoutParams != null) {
            s.append(' ').append(size(layoutParams.width)).append(" x ").append(size(layoutParams.height));
            if (layoutParams instanceof ViewGroup.MarginLayoutParams) {
                ViewGroup.MarginLayoutParams m = (ViewGroup.MarginLayoutParams) layoutParams;
                s.append(" margins ").append(m.leftMargin).append(',').append(m.topMargin)
                        .append(',').append(m.rightMargin).append(',').append(m.bottomMargin);
            }
        }
        if (background != null)
            s.append(' ').append(background);
        return s.toString();
    }

    private static String size(int size) {
        return size == ViewGroup.LayoutParams.MATCH_PARENT ? "match_parent"
                : size == ViewGroup.LayoutParams.WRAP_CONTENT ? "wrap_content" : String.valueOf(size);
    }
}
