// Stand-in for Android's android.widget.ProgressBar: the loading indicator.
package android.widget;

import android.content.Context;
import android.view.View;

public class ProgressBar extends View {
    public ProgressBar(Context context) {
        super(context);
    }
}
