/*
 * Maps resource names to the assemblies that hold them, so a resource the runtime cannot find can
 * be loaded from another assembly. Once RegisterResolver has attached the handler, each failed
 * resource lookup builds the name map on first use, then loads the matching assembly lazily. It
 * loads only when the request comes from code in this assembly. Otherwise it returns null.
 */
using System;
using System.Reflection;

internal static class AssemblyResolver
{
    private static readonly Assembly ownAssembly;
    /// <summary>
    /// Stays null until the first resolve event and is keyed by exact (ordinal) resource name;
    /// several names can share one LazyAssembly, so its assembly loads at most once.
    /// </summary>
    private static volatile System.Collections.Generic.Dictionary<string, LazyAssembly> map;
    static AssemblyResolver()
    {
        ownAssembly = typeof(AssemblyResolver).Assembly;
    }

    /// <summary>
    /// Nothing is resolved until this runs, so it must come before the first resource lookup that
    /// needs it.
    /// </summary>
    internal static void RegisterResolver()
    {
        AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
    }

    private static Assembly OnResourceResolve(object sender, ResolveEventArgs e)
    {
        EnsureMap();
        LazyAssembly entry;
        if (!map.TryGetValue(e.Name, out entry))
        {
            return null;
        }
        // Unknown names and requests from other assemblies both return null, which lets the
        // runtime's normal lookup failure stand.
        if (IsCalledFromOwnAssembly())
        {
            return entry.LoadAssembly();
        }
        return null;
    }

    private static void EnsureMap()
    {
        if (map == null)
        {
            // Double-checked locking: the recheck inside the lock keeps a second thread from
            // rebuilding, and map is assigned only after the dictionary is complete, so readers
            // never see it half-filled.
            lock (ownAssembly)
            {
                if (map == null)
                {
                    string list = StringTable.cm(1238847345);
                    // Groups are split on ':' and parts on '|', first part the assembly name;
                    // "A|r1|r2:B|r3" maps r1 and r2 to A and r3 to B, and a repeated resource name
                    // makes Add throw.
                    string[] groups = list.Split(new char[] { ':' });
                    var result = new System.Collections.Generic.Dictionary<string, LazyAssembly>(3, StringComparer.Ordinal);
                    for (int i = 0; i != groups.Length; i++)
                    {
                        string group = groups[i];
                        var parts = group.Split(new char[] { '|' });
                        var assembly = new LazyAssembly(parts[0]);
                        for (int count = parts.Length, j = 1; j != count; j++)
                        {
                            string resourceName = parts[j];
                            result.Add(resourceName, assembly);
                        }
                    }
                    map = result;
                }
            }
        }
    }

    private static bool IsCalledFromOwnAssembly()
    {
        try
        {
            var trace = new System.Diagnostics.StackTrace();
            var frames = trace.GetFrames();
            System.Diagnostics.StackFrame frame = null;
            // Starting at 2 skips frame 0 (this method) and frame 1 (OnResourceResolve), which
            // always belong to this assembly and would match every time.
            for (int i = 2; i < frames.Length; i++)
            {
                frame = frames[i];
                if (frame.GetMethod().Module.Assembly == ownAssembly)
                {
                    return true;
                }
            }
            return false;
        }
        catch
        {
            // If the stack cannot be inspected, the caller counts as this assembly and the load
            // goes ahead.
            return true;
        }
    }

    private sealed class LazyAssembly
    {
        private readonly string assemblyName;
        private volatile Assembly loaded;
        internal LazyAssembly(string name)
        {
            assemblyName = name;
        }

        /// <summary>
        /// Loads once per instance under the same double-checked pattern; if Assembly.Load throws,
        /// loaded stays null and the next call tries again.
        /// </summary>
        internal Assembly LoadAssembly()
        {
            if (loaded == null)
            {
                lock (this)
                {
                    if (loaded == null)
                    {
                        loaded = Assembly.Load(assemblyName);
                    }
                }
            }
            return loaded;
        }
    }
}
