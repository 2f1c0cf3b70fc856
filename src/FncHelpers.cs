/*
 * Turns key/value strings into a ParameterCollection, with keys optionally lower-cased, and XORs a
 * byte array in place with a keyed, generator-driven stream; the two helpers share no state.
 */
using System;
using System.Globalization;

public sealed class EmptyMarker {
    public EmptyMarker() { }
}

public static class QueryParser {
    public static ParameterCollection ParsePairs(string[] pairs, bool caseSensitive) {
        ParameterCollection result = new ParameterCollection();

        foreach (string pair in pairs) {
            string key = string.Empty;
            string value = string.Empty;

            // Only the first delimiter splits, so later ones stay in the value.
            int index = pair.IndexOf(Delimiters.az(2047678944), StringComparison.Ordinal);

            // No delimiter makes the whole pair the key; a trailing delimiter leaves the value
            // empty.
            if (index == -1) {
                key = pair;
            } else {
                key = pair.Substring(0, index);

                if (pair.Length > index + 1) {
                    value = pair.Substring(index + 1, pair.Length - index - 1);
                }
            }

            if (caseSensitive == false) {
                key = key.ToLower(CultureInfo.InvariantCulture);
            }

            result.Add(key, value);
        }

        return result;
    }
}

internal static class StreamCipher {
    /// <summary>
    /// Needs at least three key bytes; data is overwritten and returned.
    /// </summary>
    public static byte[] Transform(byte[] key, byte[] data) {
        byte keyByte = key[1];
        int length = data.Length;
        // Chain byte from length and key[1]; later it holds the previous input byte.
        byte previous = (byte)((length + 11) ^ (keyByte + 7));

        uint seed = (uint)((key[0] | key[2] << 8) + (previous << 3));
        UInt16 random = 0;

        for (int i = 0; i < length; i++) {
            // One 16-bit output serves two bytes: low byte at even indices, high byte after the
            // shift.
            if ((i & 1) == 0) {
                seed = unchecked(seed * 214013 + 2531011);
                random = (UInt16)(seed >> 16);
            }

            byte mask = (byte)random;
            random >>= 8;

            byte current = data[i];
            data[i] = (byte)(current ^ keyByte ^ (previous + 3) ^ mask);
            previous = current;
        }

        return data;
    }
}
