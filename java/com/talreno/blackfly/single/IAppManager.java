package com.talreno.blackfly.single;

import com.talreno.blackfly.MainActivity;
import org.json.JSONArray;

/** The app plugin: reload, loading indicator, exit. */
public class IAppManager {
    private final MainActivity activity;
    private final IManager manager;

    public IAppManager(MainActivity activity, IManager manager) {
        this.activity = activity;
        this.manager = manager;
    }

    public void execute(String actionAsString, JSONArray args, IJSManager adapter) {
        switch (actionAsString) {
            case "reload":
                manager.reload();
                break;
            case "showLoading":
                manager.wrapAdapter.showLoading();
                break;
            case "hideLoading":
                manager.wrapAdapter.hideLoading();
                break;
            case "exit":
                activity.finish();
                break;
            default:
                adapter.error("Unknown action: " + actionAsString);
                return;
        }
        adapter.success(actionAsString);
    }

    public class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
