/// <summary>
/// XORs the data in place with a keystream seeded from key bytes 0 to 2 and the data length, and
/// returns the same array. Each byte also mixes in key[1] and the previous input byte.
/// </summary>
internal static class StreamCipher
{
    public static byte[] ApplyKeystream(byte[] key, byte[] data)
    {
        byte ch = key[1];
        int len = data.Length;
        // Parses as (len + 11) ^ (ch + 7): len 5 and ch 2 give 16 ^ 9 = 25.
        byte r = (byte)(len + 11 ^ ch + 7);
        uint seed = (uint)(key[0] | (uint)key[2] << 8) + ((uint)r << 3);
        ushort noise = 0;
        for (int i = 0; i < len; i++)
        {
            if ((i & 1) == 0)
            {
                seed = seed * 214013u + 2531011u;
                noise = (ushort)(seed >> 16);
            }
            byte mask = (byte)noise;
            noise >>= 8;
            byte orig = data[i];
            data[i] = (byte)(orig ^ ch ^ (r + 3) ^ mask);
            r = orig;
        }
        return data;
    }
}
