// Stand-in for AndroidX's PagerAdapter: the pages of a ViewPager; tells its observers when they change.
package androidx.viewpager.widget;

import android.database.DataSetObserver;
import java.util.ArrayList;
import java.util.List;

public abstract class PagerAdapter {
    private final List<DataSetObserver> observers = new ArrayList<>();

    public abstract int getCount();

    public void notifyDataSetChanged() {
        for (DataSetObserver observer : new ArrayList<>(observers))
            observer.onChanged();
    }

    public void registerDataSetObserver(DataSetObserver observer) {
        observers.add(observer);
    }
}
