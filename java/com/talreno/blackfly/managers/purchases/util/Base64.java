package com.talreno.blackfly.managers.purchases.util;

import java.nio.charset.StandardCharsets;
import java.util.Arrays;

/** Base64 (RFC 4648) in the standard and the web-safe alphabet. */
public class Base64 {
    private static final byte EQUALS_SIGN = '=';
    private static final byte NEW_LINE = '\n';

    // Decodabet entries that are not a 6-bit value.
    private static final byte WHITE_SPACE_ENC = -5;
    private static final byte EQUALS_SIGN_ENC = -1;
    private static final byte INVALID_ENC = -9;

    private static final byte[] ALPHABET =
            "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/".getBytes(StandardCharsets.US_ASCII);
    private static final byte[] WEBSAFE_ALPHABET =
            "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-_".getBytes(StandardCharsets.US_ASCII);
    private static final byte[] DECODABET = decodabetOf(ALPHABET);
    private static final byte[] WEBSAFE_DECODABET = decodabetOf(WEBSAFE_ALPHABET);

    private Base64() {
    }

    private static byte[] decodabetOf(byte[] alphabet) {
        byte[] decodabet = new byte[128];
        Arrays.fill(decodabet, INVALID_ENC);
        for (int i = 0; i < alphabet.length; i++) decodabet[alphabet[i]] = (byte) i;
        for (char c : " \t\r\n\f".toCharArray()) decodabet[c] = WHITE_SPACE_ENC;
        decodabet[EQUALS_SIGN] = EQUALS_SIGN_ENC;
        return decodabet;
    }

    public static String encode(byte[] source) {
        return encode(source, 0, source.length, ALPHABET, true);
    }

    public static String encodeWebSafe(byte[] source, boolean doPadding) {
        return encode(source, 0, source.length, WEBSAFE_ALPHABET, doPadding);
    }

    public static String encode(byte[] source, int off, int len, byte[] alphabet, boolean doPadding) {
        byte[] out = encode(source, off, len, alphabet, Integer.MAX_VALUE);
        int length = out.length;
        if (!doPadding) {
            while (length > 0 && out[length - 1] == EQUALS_SIGN) length--;
        }
        return new String(out, 0, length, StandardCharsets.US_ASCII);
    }

    /** Encodes len bytes of source from off, with a line break after each maxLineLength characters. */
    public static byte[] encode(byte[] source, int off, int len, byte[] alphabet, int maxLineLength) {
        int encoded = (len + 2) / 3 * 4;
        int breaks = encoded == 0 ? 0 : (encoded - 1) / maxLineLength;
        byte[] out = new byte[encoded + breaks];
        int o = 0;
        int line = 0;
        for (int i = 0; i < len; i += 3) {
            int n = Math.min(3, len - i);
            int bits = (source[off + i] & 0xff) << 16
                    | (n > 1 ? (source[off + i + 1] & 0xff) << 8 : 0)
                    | (n > 2 ? source[off + i + 2] & 0xff : 0);
            for (int k = 0; k < 4; k++) {
                if (line == maxLineLength) {
                    out[o++] = NEW_LINE;
                    line = 0;
                }
                out[o++] = k <= n ? alphabet[(bits >>> (18 - 6 * k)) & 0x3f] : EQUALS_SIGN;
                line++;
            }
        }
        return out;
    }

    public static byte[] decode(String s) throws Base64DecoderException {
        byte[] bytes = s.getBytes(StandardCharsets.US_ASCII);
        return decode(bytes, 0, bytes.length);
    }

    public static byte[] decodeWebSafe(String s) throws Base64DecoderException {
        byte[] bytes = s.getBytes(StandardCharsets.US_ASCII);
        return decodeWebSafe(bytes, 0, bytes.length);
    }

    public static byte[] decode(byte[] source) throws Base64DecoderException {
        return decode(source, 0, source.length);
    }

    public static byte[] decodeWebSafe(byte[] source) throws Base64DecoderException {
        return decodeWebSafe(source, 0, source.length);
    }

    public static byte[] decode(byte[] source, int off, int len) throws Base64DecoderException {
        return decode(source, off, len, DECODABET);
    }

    public static byte[] decodeWebSafe(byte[] source, int off, int len) throws Base64DecoderException {
        return decode(source, off, len, WEBSAFE_DECODABET);
    }

    /**
     * Decodes len bytes of source from off with the given decodabet. White space is skipped;
     * padding is optional, but where present it must complete the last group and end the data.
     */
    public static byte[] decode(byte[] source, int off, int len, byte[] decodabet) throws Base64DecoderException {
        byte[] out = new byte[len / 4 * 3 + 2];
        int o = 0;
        int bits = 0;
        int count = 0;
        int padding = 0;
        for (int i = off; i < off + len; i++) {
            int c = source[i] & 0xff;
            byte value = c < decodabet.length ? decodabet[c] : INVALID_ENC;
            if (value == WHITE_SPACE_ENC) continue;
            if (value == EQUALS_SIGN_ENC) {
                if (count + padding < 2 || count + padding == 4) {
                    throw new Base64DecoderException("Bad padding at index " + i);
                }
                padding++;
                continue;
            }
            if (value < 0) {
                throw new Base64DecoderException("Bad Base64 input character at index " + i + ": " + c + " (decimal)");
            }
            if (padding > 0) throw new Base64DecoderException("Data after padding at index " + i);
            bits = bits << 6 | value;
            if (++count == 4) {
                out[o++] = (byte) (bits >> 16);
                out[o++] = (byte) (bits >> 8);
                out[o++] = (byte) bits;
                bits = 0;
                count = 0;
            }
        }
        if (count == 1 || (padding > 0 && count + padding != 4)) {
            throw new Base64DecoderException("Incomplete group at the end of the input");
        }
        if (count == 2) {
            out[o++] = (byte) (bits >> 4);
        } else if (count == 3) {
            out[o++] = (byte) (bits >> 10);
            out[o++] = (byte) (bits >> 2);
        }
        return Arrays.copyOf(out, o);
    }
}
