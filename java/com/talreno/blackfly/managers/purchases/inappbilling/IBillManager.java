package com.talreno.blackfly.managers.purchases.inappbilling;

import com.talreno.blackfly.MainActivity;
import com.talreno.blackfly.managers.purchases.util.IabHelper;

/** Owns the app's billing helper, which IManager.onActivityResult hands results to. */
public class IBillManager {
    /** The app's public key for checking purchase signatures: the shell ships none. */
    private static final String PUBLIC_KEY = "";

    public final IabHelper helper;

    public IBillManager(MainActivity activity) {
        helper = new IabHelper(activity, PUBLIC_KEY);
    }
}
