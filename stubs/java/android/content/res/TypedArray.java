// Stand-in for Android's TypedArray: parses the attribute values of a layout (colours, dimensions, booleans, floats).
package android.content.res;

public class TypedArray {
    private final Resources resources;
    private final String[] values;

    public TypedArray(Resources resources, String[] values) {
        this.resources = resources;
        this.values = values;
    }

    /** {@code #RRGGBB} or {@code #AARRGGBB}. */
    public int getColor(int index, int defValue) {
        String value = values[index];
        if (value == null)
            return defValue;
        if (!value.startsWith("#") || (value.length() != 7 && value.length() != 9))
            throw new UnsupportedOperationException("Can't convert to color: " + value);
        long color = Long.parseLong(value.substring(1), 16);
        return (int) (value.length() == 7 ? color | 0xFF000000L : color);
    }

    /** {@code 8dp} (or {@code 8dip}) in pixels at the display's density, or {@code 8px}. */
    public float getDimension(int index, float defValue) {
        String value = values[index];
        if (value == null)
            return defValue;
        if (value.endsWith("px"))
            return Float.parseFloat(value.substring(0, value.length() - 2));
        String dp = value.replaceFirst("di?p$", "");
        if (dp.equals(value))
            throw new UnsupportedOperationException("Can't convert to dimension: " + value);
        return Float.parseFloat(dp) * resources.getDisplayMetrics().density;
    }

    public boolean getBoolean(int index, boolean defValue) {
        return values[index] == null ? defValue : Boolean.parseBoolean(values[index]);
    }

    public float getFloat(int index, float defValue) {
        return values[index] == null ? defValue : Float.parseFloat(values[index]);
    }

    public void recycle() {
    }
}
