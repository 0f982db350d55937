// Stand-in for Android's LinearLayout: a ViewGroup that puts its children in a row.
package android.widget;

import android.content.Context;
import android.view.ViewGroup;

public class LinearLayout extends ViewGroup {
    public LinearLayout(Context context) {
        super(context);
    }
}
