package com.talreno.blackfly.managers.purchases.util;

/** Thrown when Base64 input is not valid. */
public class Base64DecoderException extends Exception {
    public Base64DecoderException() {
        super();
    }

    public Base64DecoderException(String s) {
        super(s);
    }
}
