// Stand-in for Android's Resources: the display's metrics, and the names of the attributes that the R classes on the class path declare.
package android.content.res;

import android.util.DisplayMetrics;
import java.io.File;
import java.lang.reflect.Field;
import java.util.Collections;
import java.util.HashMap;
import java.util.Map;
import java.util.jar.JarEntry;
import java.util.jar.JarFile;

public class Resources {
    private final DisplayMetrics metrics = new DisplayMetrics();
    private Map<Integer, String> attrNames;

    public Resources() {
        metrics.density = 2f;
    }

    public DisplayMetrics getDisplayMetrics() {
        return metrics;
    }

    public synchronized String getResourceEntryName(int resid) {
        if (attrNames == null)
            attrNames = readAttrNames();
        return attrNames.get(resid);
    }

    private static Map<Integer, String> readAttrNames() {
        Map<Integer, String> names = new HashMap<> ();
        for (String path : System.getProperty("java.class.path").split(File.pathSeparator)) {
            if (!path.endsWith(".jar"))
                continue;
            try (JarFile jar = new JarFile(path)) {
                for (JarEntry entry : Collections.list(jar.entries())) {
                    if (!entry.getName().endsWith("/R$attr.class"))
                        continue;
                    String className = entry.getName().replace('/', '.').replace(".class", "");
                    for (Field field : Class.forName(className).getFields())
                        names.put(field.getInt(null), field.getName());
                }
            } catch (Exception e) {
                throw new RuntimeException("Can't read the attributes of " + path, e);
            }
        }
        return names;
    }
}
