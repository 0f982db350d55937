// Stand-in for Android's AttributeSet: the attributes of one element of a layout.
package android.util;

public interface AttributeSet {
    int getAttributeCount();

    String getAttributeName(int index);

    String getAttributeValue(int index);
}
