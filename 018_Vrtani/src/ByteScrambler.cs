internal static class ByteScrambler
{
    /// <summary>
    /// Changes data in place and returns the same array. seed must have at least 3 bytes.
    /// </summary>
    public static byte[] Scramble(byte[] seed, byte[] data)
    {
        byte seedByte = seed[1];
        int length = data.Length;
        // The starting state depends on the data length, so inputs of different lengths diverge
        // from the first byte.
        byte previous = (byte)(length + 11 ^ (int)seedByte + 7);
        uint state = (uint)(seed[0] | (uint)seed[2] << 8) + (uint)((uint)previous << 3);
        ushort random = 0;
        for (int index = 0; index < length; index++)
        {
            // Each LCG step yields 16 bits, used as masks for two bytes: the low byte first, then
            // the high byte.
            if ((index & 1) == 0)
            {
                state = state * 214013u + 2531011u;
                random = (ushort)(state >> 16);
            }
            byte mask = (byte)random;
            random = (ushort)(random >> 8);
            byte current = data[index];
            data[index] = (byte)((uint)current ^ (uint)seedByte ^ (uint)previous + 3u ^ (uint)mask);
            // Chaining uses the original input byte, not the output, so each output byte depends
            // on the byte before it.
            previous = current;
        }
        return data;
    }
}
