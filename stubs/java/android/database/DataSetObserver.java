// Stand-in for Android's DataSetObserver: told when an adapter's data changes.
package android.database;

public abstract class DataSetObserver {
    public void onChanged() {
    }
}
