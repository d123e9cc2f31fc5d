// Stand-in for Android's android.view.View. Nothing is drawn: each visible effect of the stand-in
// views is printed as one line and recorded.
package android.view;

import android.content.Context;
import java.util.ArrayList;
import java.util.List;

public class View {
    public static final int VISIBLE = 0;
    public static final int GONE = 8;

    private static final List<String> SCREEN = new ArrayList<>();
    private static int lastId;

    private final String name = getClass().getSimpleName() + "#" + (++lastId);

    public View(Context context) {
    }

    public void setVisibility(int visibility) {
        screen(this + (visibility == VISIBLE ? " shown" : " hidden"));
    }

    @Override
    public String toString() {
        return name;
    }

    /** Stand-in only: prints and records one visible effect. */
    public static synchronized void screen(String line) {
        System.out.println(line);
        SCREEN.add(line);
    }

    /** Stand-in only: what the screen showed so far, one line per effect; for tests. */
    public static synchronized String screenRecord() {
        return String.join("\n", SCREEN);
    }
}
