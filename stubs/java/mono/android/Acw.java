// Stand-in for the build step of .NET for Android that makes callable wrappers: compiles one in-process with javax.tools.
package mono.android;

import java.io.ByteArrayOutputStream;
import java.net.URL;
import java.net.URLClassLoader;
import java.nio.file.Files;
import java.nio.file.Path;
import javax.tools.ToolProvider;

public final class Acw {
    private static Path dir;
    private static URLClassLoader loader;

    public static synchronized Class<?> compile(String className, String source) throws Exception {
        if (dir == null) {
            dir = Files.createTempDirectory("acw");
            loader = new URLClassLoader(new URL[] { dir.toUri().toURL() }, Acw.class.getClassLoader());
        }
        Path file = dir.resolve(className.replace('.', '/') + ".java");
        Files.createDirectories(file.getParent());
        Files.writeString(file, source);
        ByteArrayOutputStream errors = new ByteArrayOutputStream();
        String classPath = System.getProperty("java.class.path");
        if (ToolProvider.getSystemJavaCompiler().run(null, errors, errors, "-cp", classPath, "-d", dir.toString(), file.toString()) != 0)
            throw new IllegalStateException(errors.toString());
        return loader.loadClass(className);
    }
}
