package com.android.vending.billing;

import android.os.Bundle;
import android.os.IBinder;
import android.os.RemoteException;
import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Proxy;
import java.util.List;

/** The app's own interface to Google Play's in-app billing service (API 3 and 5). */
public interface IInAppBillingService {
    int isBillingSupported(int apiVersion, String packageName, String type) throws RemoteException;

    Bundle getSkuDetails(int apiVersion, String packageName, String type, Bundle skusBundle) throws RemoteException;

    Bundle getBuyIntent(int apiVersion, String packageName, String sku, String type, String developerPayload) throws RemoteException;

    Bundle getBuyIntentToReplaceSkus(int apiVersion, String packageName, List<String> oldSkus, String sku, String type,
            String developerPayload) throws RemoteException;

    Bundle getPurchases(int apiVersion, String packageName, String type, String continuationToken) throws RemoteException;

    int consumePurchase(int apiVersion, String packageName, String purchaseToken) throws RemoteException;

    abstract class Stub {
        /** The service behind the binder, called method by method; its failures come back as RemoteException. */
        public static IInAppBillingService asInterface(IBinder binder) {
            return (IInAppBillingService) Proxy.newProxyInstance(IInAppBillingService.class.getClassLoader(),
                    new Class<?>[] {IInAppBillingService.class}, (proxy, method, args) -> {
                        try {
                            return binder.getClass().getMethod(method.getName(), method.getParameterTypes()).invoke(binder, args);
                        } catch (InvocationTargetException e) {
                            throw new RemoteException(String.valueOf(e.getCause()));
                        }
                    });
        }
    }
}
