// Stand-in for Android's android.widget.FrameLayout: holds child views.
package android.widget;

import android.content.Context;
import android.view.View;
import java.util.ArrayList;
import java.util.List;

public class FrameLayout extends View {
    private final List<View> children = new ArrayList<>();

    public FrameLayout(Context context) {
        super(context);
    }

    public void addView(View child) {
        children.add(child);
        screen(this + " holds " + child);
    }

    public void removeAllViews() {
        children.clear();
        screen(this + " emptied");
    }
}
