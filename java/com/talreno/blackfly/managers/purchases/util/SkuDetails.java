package com.talreno.blackfly.managers.purchases.util;

import org.json.JSONException;
import org.json.JSONObject;

/** A product's details, parsed from the billing service's JSON. */
public class SkuDetails {
    private final String itemType;
    private final String sku;
    private final String json;

    public SkuDetails(String itemType, String jsonSkuDetails) throws JSONException {
        this.itemType = itemType;
        this.sku = new JSONObject(jsonSkuDetails).optString("productId");
        this.json = jsonSkuDetails;
    }

    public String getItemType() {
        return itemType;
    }

    public String getSku() {
        return sku;
    }

    @Override
    public String toString() {
        return "SkuDetails:" + json;
    }
}
