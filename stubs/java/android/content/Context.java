// Stand-in for Android's Context: the app's resources, and layout attributes read into a TypedArray.
package android.content;

import android.content.res.Resources;
import android.content.res.TypedArray;
import android.util.AttributeSet;

public class Context {
    private final Resources resources = new Resources();

    public Resources getResources() {
        return resources;
    }

    /** The value of each attribute of {@code attrs} that {@code set} gives, in the order of {@code attrs}. */
    public final TypedArray obtainStyledAttributes(AttributeSet set, int[] attrs) {
        String[] values = new String[attrs.length];
        for (int i = 0; i < attrs.length; i++) {
            String name = resources.getResourceEntryName(attrs[i]);
            for (int j = 0; set != null && j < set.getAttributeCount(); j++)
                if (set.getAttributeName(j).equals(name))
                    values[i] = set.getAttributeValue(j);
        }
        return new TypedArray(resources, values);
    }
}
