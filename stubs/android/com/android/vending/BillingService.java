// Stand-in for Google Play's in-app billing service (API 3 and 5), in this process. It answers
// unpaid: billing is supported, it holds no products and no purchases until a test adds them, and
// every buy intent it gives comes back canceled. No key is made: nothing here signs purchases.
package com.android.vending;

import android.app.PendingIntent;
import android.content.Intent;
import android.os.Bundle;
import android.os.IBinder;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import org.json.JSONException;
import org.json.JSONObject;

public final class BillingService implements IBinder {
    public static final BillingService INSTANCE = new BillingService();

    private static final int OK = 0;
    private static final int BILLING_UNAVAILABLE = 3;
    private static final int ITEM_NOT_OWNED = 8;

    private final Map<String, List<String>> products = new HashMap<>();
    private final Map<String, List<String[]>> purchases = new HashMap<>();

    private BillingService() {
    }

    /** Stand-in only, for tests: offers a product (its sku details JSON) of the given type. */
    public static synchronized void addProduct(String type, String skuDetailsJson) {
        INSTANCE.products.computeIfAbsent(type, t -> new ArrayList<>()).add(skuDetailsJson);
    }

    /** Stand-in only, for tests: records an owned purchase (its JSON and signature) of the given type. */
    public static synchronized void addPurchase(String type, String purchaseJson, String signature) {
        INSTANCE.purchases.computeIfAbsent(type, t -> new ArrayList<>()).add(new String[] {purchaseJson, signature});
    }

    /** Stand-in only, for tests: forgets every product and purchase. */
    public static synchronized void clear() {
        INSTANCE.products.clear();
        INSTANCE.purchases.clear();
    }

    public int isBillingSupported(int apiVersion, String packageName, String type) {
        return apiVersion <= 5 && ("inapp".equals(type) || "subs".equals(type)) ? OK : BILLING_UNAVAILABLE;
    }

    public synchronized Bundle getSkuDetails(int apiVersion, String packageName, String type, Bundle skusBundle) throws JSONException {
        ArrayList<String> details = new ArrayList<>();
        List<String> wanted = skusBundle.getStringArrayList("ITEM_ID_LIST");
        for (String json : products.getOrDefault(type, new ArrayList<>())) {
            if (wanted.contains(new JSONObject(json).getString("productId"))) details.add(json);
        }
        Bundle bundle = response(OK);
        bundle.putStringArrayList("DETAILS_LIST", details);
        return bundle;
    }

    public Bundle getBuyIntent(int apiVersion, String packageName, String sku, String type, String developerPayload) {
        Bundle bundle = response(OK);
        bundle.putParcelable("BUY_INTENT", new PendingIntent(new Intent("com.android.vending.billing.PURCHASE")));
        return bundle;
    }

    public Bundle getBuyIntentToReplaceSkus(int apiVersion, String packageName, List<String> oldSkus, String sku, String type, String developerPayload) {
        return getBuyIntent(apiVersion, packageName, sku, type, developerPayload);
    }

    public synchronized Bundle getPurchases(int apiVersion, String packageName, String type, String continuationToken) throws JSONException {
        ArrayList<String> skus = new ArrayList<>();
        ArrayList<String> data = new ArrayList<>();
        ArrayList<String> signatures = new ArrayList<>();
        for (String[] purchase : purchases.getOrDefault(type, new ArrayList<>())) {
            skus.add(new JSONObject(purchase[0]).getString("productId"));
            data.add(purchase[0]);
            signatures.add(purchase[1]);
        }
        Bundle bundle = response(OK);
        bundle.putStringArrayList("INAPP_PURCHASE_ITEM_LIST", skus);
        bundle.putStringArrayList("INAPP_PURCHASE_DATA_LIST", data);
        bundle.putStringArrayList("INAPP_DATA_SIGNATURE_LIST", signatures);
        return bundle;
    }

    public synchronized int consumePurchase(int apiVersion, String packageName, String purchaseToken) throws JSONException {
        for (List<String[]> owned : purchases.values()) {
            for (String[] purchase : owned) {
                if (purchaseToken.equals(new JSONObject(purchase[0]).optString("purchaseToken"))) {
                    owned.remove(purchase);
                    return OK;
                }
            }
        }
        return ITEM_NOT_OWNED;
    }

    private static Bundle response(int code) {
        Bundle bundle = new Bundle();
        bundle.putInt("RESPONSE_CODE", code);
        return bundle;
    }
}
