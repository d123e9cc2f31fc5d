package com.talreno.blackfly;

import android.app.Activity;

/** The app's activity: the host makes it and hands it to IManager. */
public class MainActivity extends Activity {
}
