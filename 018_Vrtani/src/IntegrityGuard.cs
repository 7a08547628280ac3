/// <summary>
/// Derives a 64-bit key from this assembly's identity and keeps it in encrypted form, returning 0
/// to callers outside the assembly.
/// </summary>
internal static class IntegrityGuard
{
    private static IntegrityGuard.TeaState state = new IntegrityGuard.TeaState();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static long ComputeKey()
    {
        long key = 0L;
        System.Reflection.Assembly assembly;
        System.Collections.Generic.List<byte> bytes;
        System.Reflection.AssemblyName assemblyName;
        byte[] publicKeyToken;
        int typeToken;
        int hashFour;
        int count;
        ulong hash;
        IntegrityGuard.TeaState lockObject = null;
        // Both the immediate caller and the frame further up must belong to this assembly.
        // Otherwise 0 is returned instead of the key.
        if (System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityGuard).Assembly || !IntegrityGuard.IsTrustedCaller())
        {
            return 0L;
        }
        lockObject = IntegrityGuard.state;
        System.Threading.Monitor.Enter(lockObject);
        try
        {
            key = IntegrityGuard.state.ReadState();
            // A stored value that reads as zero triggers recomputation, so a key that itself
            // hashes to zero would be recomputed on every call.
            if (key == 0L)
            {
                assembly = System.Reflection.Assembly.GetExecutingAssembly();
                bytes = new System.Collections.Generic.List<byte>();
                try
                {
                    assemblyName = assembly.GetName();
                }
                catch
                {
                    assemblyName = new System.Reflection.AssemblyName(assembly.FullName);
                }
                publicKeyToken = assemblyName.GetPublicKeyToken();
                // An empty token is treated like a missing one, so names with and without a token
                // contribute only the name bytes.
                if (publicKeyToken != null && publicKeyToken.Length == 0)
                {
                    publicKeyToken = null;
                }
                if (publicKeyToken != null)
                {
                    bytes.AddRange(publicKeyToken);
                }
                bytes.AddRange(System.Text.Encoding.Unicode.GetBytes(assemblyName.Name));
                typeToken = IntegrityGuard.GetToken(typeof(IntegrityGuard));
                hashFour = IntegrityGuard.HashPartFour.ComputeHashFour();
                // The bytes of the type token and HashPartFour's value are interleaved in a fixed
                // order. Changing the order changes the key.
                bytes.Add((byte)(typeToken >> 24));
                bytes.Add((byte)(hashFour >> 16));
                bytes.Add((byte)(typeToken >> 8));
                bytes.Add((byte)hashFour);
                bytes.Add((byte)(typeToken >> 16));
                bytes.Add((byte)(hashFour >> 8));
                bytes.Add((byte)typeToken);
                bytes.Add((byte)(hashFour >> 24));
                count = bytes.Count;
                hash = 0uL;
                for (int index = 0; index != count; index = index + 1)
                {
                    // One step per byte. For a single byte 0x01 starting from 0: hash=1, then
                    // +(1<<20)=0x100001, then ^(0x100001>>12)=0x100101.
                    hash = hash + bytes[index];
                    hash = hash + (hash << 20);
                    hash = hash ^ (hash >> 12);
                    // Each input byte is zeroed once it has been consumed, so the list holds no
                    // identity bytes after the loop.
                    bytes[index] = 0;
                }
                hash = hash + (hash << 6);
                hash = hash ^ (hash >> 22);
                hash = hash + (hash << 30);
                key = (long)hash;
                // The final value is XORed with a fixed constant before storing. Any change here
                // changes every key this method returns.
                key = key ^ 2541408063293572997L;
                IntegrityGuard.state.WriteState(key);
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(lockObject);
        }
        return key;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void Decrypt(byte[] data)
    {
        if (System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityGuard).Assembly || !IntegrityGuard.IsTrustedCaller())
        {
            return;
        }
        // The key bytes are taken in a fixed, non-sequential order. Any code that produced the
        // data must use the same order.
        long key = IntegrityGuard.ComputeKey();
        byte[] keyBytes = new byte[8];
        keyBytes[0] = (byte)key;
        keyBytes[1] = (byte)(key >> 40);
        keyBytes[2] = (byte)(key >> 56);
        keyBytes[3] = (byte)(key >> 48);
        keyBytes[4] = (byte)(key >> 32);
        keyBytes[5] = (byte)(key >> 24);
        keyBytes[6] = (byte)(key >> 16);
        keyBytes[7] = (byte)(key >> 8);
        int length;
        length = data.Length;
        for (int index = 0; index != length; index = index + 1)
        {
            // XOR with (key byte + index), truncated to a byte. Index 9 uses keyBytes[1]+9.
            // Running this again on the same data restores it.
            data[index] ^= (byte)(keyBytes[index & 7] + index);
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static bool IsTrustedCaller()
    {
        if (!IntegrityGuard.IsCallerInOwnAssembly())
        {
            return false;
        }
        return true;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static bool IsCallerInOwnAssembly()
    {
        System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
        // Frame 3 is the caller of the guarded method: frames 0 to 2 are this method,
        // IsTrustedCaller and the guarded method itself.
        System.Diagnostics.StackFrame frame = stackTrace.GetFrame(3);
        System.Reflection.MethodBase method = ((frame == null) ? null : frame.GetMethod());
        System.Type declaringType = ((method == null) ? null : method.DeclaringType);
        // A frame declared on RuntimeMethodHandle indicates a call made through reflection, which
        // is rejected.
        if (declaringType == typeof(System.RuntimeMethodHandle))
        {
            return false;
        }
        if (declaringType == null)
        {
            return false;
        }
        if (declaringType.Assembly != typeof(IntegrityGuard).Assembly)
        {
            return false;
        }
        return true;
    }
    private static int GetToken(System.Type type)
    {
        System.Type target = type;
        return target.MetadataToken;
    }
    /// <summary>
    /// Holds one 64-bit value as two ints, encrypted with 32 rounds of a TEA-style cipher under a
    /// fixed 128-bit key.
    /// </summary>
    private sealed class TeaState
    {
        private int low;
        private int high;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal long ReadState()
        {
            if (System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityGuard.TeaState).Assembly)
            {
                // Callers from outside the assembly get a fixed value instead of the stored one.
                return 2918384L;
            }
            if (!IntegrityGuard.IsTrustedCaller())
            {
                return 2918384L;
            }
            int[] key = new int[]
            {
                0x01234567,
                0x12345678,
                0x23456789,
                0x3456789A
            };
            int first = low;
            int second = high;
            int delta = -1640531527;
            // The starting sum equals 32 × delta modulo 2^32, the value WriteState ends with, so
            // the rounds run in reverse and undo WriteState.
            int sum = -957401312;
            for (int round = 0; round != 32; round = round + 1)
            {
                second -= (first << 4 ^ first >> 5) + first ^ sum + key[sum >> 11 & 3];
                sum -= delta;
                first -= (second << 4 ^ second >> 5) + second ^ sum + key[sum & 3];
            }
            // The key array is cleared after use.
            for (int index = 0; index != 4; index = index + 1)
            {
                key[index] = 0;
            }
            // The high int comes from 'second' and the low int from 'first', mirroring the split
            // in WriteState.
            ulong combined = (ulong)second << 32;
            combined |= (uint)first;
            return (long)combined;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void WriteState(long value)
        {
            if (System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityGuard.TeaState).Assembly)
            {
                return;
            }
            if (!IntegrityGuard.IsTrustedCaller())
            {
                return;
            }
            int[] key = new int[]
            {
                0x01234567,
                0x12345678,
                0x23456789,
                0x3456789A
            };
            int delta = -1640531527;
            // The low 32 bits become 'first' and the high 32 bits become 'second'. ReadState
            // reassembles them in the same positions.
            int first = (int)value;
            int second = (int)(value >> 32);
            int sum = 0;
            for (int round = 0; round != 32; round = round + 1)
            {
                first += (second << 4 ^ second >> 5) + second ^ sum + key[sum & 3];
                sum += delta;
                second += (first << 4 ^ first >> 5) + first ^ sum + key[sum >> 11 & 3];
            }
            for (int index = 0; index != 4; index = index + 1)
            {
                key[index] = 0;
            }
            low = first;
            high = second;
        }
    }
    /// <summary>
    /// These six classes compute a value built only from their own metadata tokens and fixed
    /// constants, so reordering or adding types changes the result.
    /// </summary>
    private sealed class HashPartOne
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashOne()
        {
            return IntegrityGuard.HashMixer.Combine(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartOne)), IntegrityGuard.HashMixer.Fold(IntegrityGuard.HashMixer.Blend(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartTwo)), IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFour))), IntegrityGuard.HashMixer.Fold(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFive)) ^ 711259805, IntegrityGuard.HashPartTwo.ComputeHashTwo())));
        }
    }
    private sealed class HashPartTwo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashTwo()
        {
            return IntegrityGuard.HashMixer.Blend(IntegrityGuard.HashMixer.Blend(IntegrityGuard.HashPartFive.ComputeHashFive(), IntegrityGuard.HashMixer.Combine(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartTwo)), IntegrityGuard.HashPartThree.ComputeHashThree())), IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartOne)));
        }
    }
    private sealed class HashPartThree
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashThree()
        {
            return IntegrityGuard.HashMixer.Combine(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFive)), IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartSix)) ^ IntegrityGuard.HashMixer.Blend(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartThree)), IntegrityGuard.HashMixer.Fold(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartOne)), IntegrityGuard.HashPartSix.ComputeHashSix())));
        }
    }
    private sealed class HashPartFour
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashFour()
        {
            return IntegrityGuard.HashMixer.Fold(IntegrityGuard.HashMixer.Blend(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartThree)), IntegrityGuard.HashMixer.Fold(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFour)), IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartTwo)))), IntegrityGuard.HashPartOne.ComputeHashOne());
        }
    }
    private sealed class HashPartFive
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashFive()
        {
            return IntegrityGuard.HashMixer.Fold(IntegrityGuard.HashMixer.Combine(IntegrityGuard.HashPartThree.ComputeHashThree() ^ 527758446, IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartSix))), IntegrityGuard.HashMixer.Blend(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFour)) ^ IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartOne)), -192225684));
        }
    }
    /// <summary>
    /// All arithmetic here is unchecked int arithmetic and wraps on overflow by design.
    /// </summary>
    private static class HashMixer
    {
        internal static int Combine(int first, int second)
        {
            // '-' binds tighter than '^', so this is first ^ (second - constant).
            return first ^ second - 201643555;
        }
        internal static int Blend(int first, int second)
        {
            return (first - 1807940645) ^ (second - 84523717);
        }
        internal static int Fold(int first, int second)
        {
            return first ^ (second - 1373633320 ^ first - second);
        }
    }
    private sealed class HashPartSix
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeHashSix()
        {
            return IntegrityGuard.HashMixer.Fold(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartSix)), IntegrityGuard.HashMixer.Combine(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFour)), IntegrityGuard.HashMixer.Blend(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartThree)), IntegrityGuard.HashMixer.Fold(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartFive)), IntegrityGuard.HashMixer.Combine(IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartTwo)), IntegrityGuard.GetToken(typeof(IntegrityGuard.HashPartOne)))))));
        }
    }
}
