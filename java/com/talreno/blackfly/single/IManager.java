package com.talreno.blackfly.single;

import android.content.Intent;
import com.talreno.blackfly.MainActivity;
import com.talreno.blackfly.managers.asd.IAsdManager;
import com.talreno.blackfly.managers.ground.IGroundManager;
import com.talreno.blackfly.managers.purchases.inappbilling.IBillManager;
import com.talreno.blackfly.managers.sql.ISQLManager;
import org.json.JSONArray;
import org.json.JSONException;

/** Holds one of each adapter and routes the page's bridge calls to the plugins. */
public class IManager {
    public IAppManager appAdapter;
    public IBrowserManager browserAdapter;
    public DeviceManager deviceAdapter;
    public IBillManager donateAdapter;
    public IFileManager fileAdapter;
    public ILoadManager loadAdapter;
    public IWrapManager wrapAdapter;
    public ISQLManager ISQLManager;
    public IAsdManager IAsdManager;
    public IGroundManager IGroundManager;

    public IManager(MainActivity a) {
        appAdapter = new IAppManager(a, this);
        browserAdapter = new IBrowserManager(a);
        deviceAdapter = new DeviceManager();
        donateAdapter = new IBillManager(a);
        fileAdapter = new IFileManager(a);
        loadAdapter = new ILoadManager(a, this);
        wrapAdapter = new IWrapManager(a, this);
        ISQLManager = new ISQLManager(a);
        IAsdManager = new IAsdManager();
        IGroundManager = new IGroundManager();
    }

    public static String doStuff() {
        return "";
    }

    public void onCreate() {
        loadAdapter.checkFile();
        wrapAdapter.onCreate();
        wrapAdapter.initWV(loadAdapter.getLocalUrl());
    }

    public void onPause() {
        wrapAdapter.webView.onPause();
    }

    public void onResume() {
        wrapAdapter.webView.onResume();
    }

    public void onDestroy() {
        ISQLManager.onDestroy();
        browserAdapter.close();
        wrapAdapter.dissmiss();
    }

    public void reload() {
        wrapAdapter.webView.reload();
    }

    public boolean onActivityResult(int requestCode, int resultCode, Intent data) {
        return donateAdapter.helper.handleActivityResult(requestCode, resultCode, data);
    }

    /** The bridge's router: the plugin's execute gets the call, its result goes back to id. */
    public void action(String pluginAsString, String action, String id, String params) {
        IJSManager adapter = new IJSManager(this, id);
        JSONArray args;
        try {
            args = new JSONArray(params);
        } catch (JSONException e) {
            adapter.error(e.getMessage());
            return;
        }
        switch (pluginAsString) {
            case "app":
                appAdapter.execute(action, args, adapter);
                break;
            case "browser":
                browserAdapter.execute(action, args, adapter);
                break;
            case "file":
                fileAdapter.execute(action, args, adapter);
                break;
            case "sql":
                if (!ISQLManager.execute(action, args, adapter)) adapter.error("Unknown action: " + action);
                break;
            default:
                adapter.error("Unknown plugin: " + pluginAsString);
        }
    }

    public static class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
