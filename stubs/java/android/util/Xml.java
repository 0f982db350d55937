// Stand-in for Android's Xml: an AttributeSet over the attributes of an element that the host has read.
package android.util;

public class Xml {
    public static AttributeSet asAttributeSet(final String[] names, final String[] values) {
        return new AttributeSet() {
            public int getAttributeCount() {
                return names.length;
            }

            public String getAttributeName(int index) {
                return names[index];
            }

            public String getAttributeValue(int index) {
                return values[index];
            }
        };
    }
}
