/// <summary>
/// Maps resource names to embedded assemblies and loads each assembly only when a resource from it
/// is first requested.
/// </summary>
internal static class EmbeddedAssemblyResolver
{
    private static readonly System.Reflection.Assembly Assembly;
    /// <summary>
    /// Volatile so the unlocked null check in EnsureMap sees a dictionary only after it has been
    /// fully built and published.
    /// </summary>
    private static volatile System.Collections.Generic.Dictionary<string, EmbeddedAssemblyResolver.LazyAssembly> resourceMap;
    static EmbeddedAssemblyResolver()
    {
        EmbeddedAssemblyResolver.Assembly = typeof(EmbeddedAssemblyResolver).Assembly;
    }
    internal static void RegisterResolver()
    {
        System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(EmbeddedAssemblyResolver.OnResourceResolve);
    }
    private static System.Reflection.Assembly OnResourceResolve(object sender, System.ResolveEventArgs args)
    {
        // The map is built on the first resolve request rather than at startup, so registering the
        // handler costs nothing until a resource is actually missing.
        EmbeddedAssemblyResolver.EnsureMap();
        EmbeddedAssemblyResolver.LazyAssembly entry;
        if (!EmbeddedAssemblyResolver.resourceMap.TryGetValue(args.Name, out entry))
        {
            return null;
        }
        // A matching name alone is not enough: the request must also come from code in this
        // assembly, otherwise null lets other handlers answer.
        if (!EmbeddedAssemblyResolver.IsCalledFromOwnAssembly())
        {
            return null;
        }
        return entry.GetAssembly();
    }
    private static void EnsureMap()
    {
        string mapText = null;
        System.Reflection.Assembly lockObject;
        // Double-checked lock. The outer test avoids taking the lock once the map exists, and the
        // inner test stops a second thread from rebuilding it.
        if (EmbeddedAssemblyResolver.resourceMap == null)
        {
            lockObject = EmbeddedAssemblyResolver.Assembly;
            System.Threading.Monitor.Enter(lockObject);
            try
            {
                if (EmbeddedAssemblyResolver.resourceMap == null)
                {
                    mapText = TextResources.cd(-1218695935);
                    // Entries are separated by ':'. Within an entry, '|' separates the assembly
                    // name (first part) from the resource names that resolve to it.
                    string[] array = mapText.Split(new char[]
                    {
                        ':'
                    });
                    int num = array.Length;
                    System.Collections.Generic.Dictionary<string, EmbeddedAssemblyResolver.LazyAssembly> dictionary = new System.Collections.Generic.Dictionary<string, EmbeddedAssemblyResolver.LazyAssembly>(2, System.StringComparer.Ordinal);
                    for (int i = 0; i < num; i = i + 1)
                    {
                        string text = array[i];
                        string[] array2 = text.Split(new char[]
                        {
                            '|'
                        });
                        // One LazyAssembly is shared by all keys of an entry, so the assembly
                        // loads at most once, whichever of its resources is requested first.
                        EmbeddedAssemblyResolver.LazyAssembly p = new EmbeddedAssemblyResolver.LazyAssembly(array2[0]);
                        for (int j = 1; j < array2.Length; j = j + 1)
                        {
                            string key = array2[j];
                            // Dictionary.Add throws on a duplicate key, so the same resource name
                            // listed twice fails the whole build and leaves the map null.
                            dictionary.Add(key, p);
                        }
                    }
                    EmbeddedAssemblyResolver.resourceMap = dictionary;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(lockObject);
            }
        }
    }
    private static bool IsCalledFromOwnAssembly()
    {
        System.Diagnostics.StackFrame[] frames;
        int index;
        System.Diagnostics.StackFrame frame = default(System.Diagnostics.StackFrame);
        try
        {
            frames = new System.Diagnostics.StackTrace().GetFrames();
            // Starts at frame 2, skipping this method and OnResourceResolve, so only frames above
            // the resolver itself are examined.
            index = 2;
            while (index < frames.Length)
            {
                frame = frames[index];
                if (frame.GetMethod().Module.Assembly == EmbeddedAssemblyResolver.Assembly)
                {
                    return true;
                }
                index = index + 1;
            }
            return false;
        }
        catch
        {
        }
        // If the stack cannot be walked, the check passes rather than blocking the resolve.
        return true;
    }
    private sealed class LazyAssembly
    {
        private readonly string assemblyName;
        private volatile System.Reflection.Assembly loaded;
        internal LazyAssembly(string name)
        {
            assemblyName = name;
        }
        internal System.Reflection.Assembly GetAssembly()
        {
            EmbeddedAssemblyResolver.LazyAssembly lockObject = null;
            // Double-checked load. The volatile field lets the fast path skip the lock after the
            // first successful load.
            if (loaded == null)
            {
                lockObject = this;
                System.Threading.Monitor.Enter(lockObject);
                try
                {
                    if (loaded == null)
                    {
                        loaded = System.Reflection.Assembly.Load(assemblyName);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(lockObject);
                }
            }
            return loaded;
        }
    }
}
