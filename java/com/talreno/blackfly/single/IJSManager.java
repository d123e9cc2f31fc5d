package com.talreno.blackfly.single;

import org.json.JSONObject;

/** One bridge call's way back: runs <fn>(id, ok, data) in the wrap page. */
public class IJSManager {
    private final IManager manager;
    private final String id;

    public IJSManager(IManager manager, String id) {
        this.manager = manager;
        this.id = id;
    }

    public void success(Object data) {
        send(true, data);
    }

    public void error(Object data) {
        send(false, data);
    }

    /** Runs the page's callback with the result: ok for a success, else an error. */
    public void send(boolean ok, Object data) {
        String js = data instanceof String ? JSONObject.quote((String) data) : String.valueOf(data);
        IWrapManager wrap = manager.wrapAdapter;
        wrap.runJs(wrap.callback + "(" + JSONObject.quote(id) + "," + ok + "," + js + ")");
    }
}
