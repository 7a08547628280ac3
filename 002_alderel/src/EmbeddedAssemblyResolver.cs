/*
 * Maps resource names to the assemblies that hold them and answers the app domain's
 * ResourceResolve event from that map. The map is parsed once, on the first event, from a table
 * string made of ':'-separated entries, each an assembly name followed by '|'-separated resource
 * names. A lookup only succeeds when some caller further up the stack belongs to this assembly,
 * and each assembly is loaded at most once, on first use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
namespace alderel;

internal static class EmbeddedAssemblyResolver
{
	private static readonly Assembly OwnAssembly = typeof(EmbeddedAssemblyResolver).Assembly;

	private static volatile Dictionary<string, LazyAssemblyLoader> resourceMap;

	internal static void RegisterResolver()
	{
		AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
	}

	private static Assembly OnResourceResolve(object sender, ResolveEventArgs e)
	{
		// Builds the map before the lookup, so a handler attached by RegisterResolver needs no
		// other setup call.
		EnsureResourceMap();
		LazyAssemblyLoader loader;
		if (!resourceMap.TryGetValue(e.Name, out loader))
		{
			return null;
		}
		// Frames 0 and 1 are the check itself and this handler, so the scan starts at frame 2.
		if (!IsCalledFromOwnAssembly())
		{
			return null;
		}
		return loader.GetAssembly();
	}

	private static void EnsureResourceMap()
	{
		if (resourceMap == null)
		{
			// Double-checked locking: the volatile field lets readers skip the lock once the map
			// is published, and the map is assigned only after it is fully built.
			lock (OwnAssembly)
			{
				if (resourceMap == null)
				{
					string data = StringTable.GetText(538109841);
					string[] entries = data.Split(new char[] { ':' });
					Dictionary<string, LazyAssemblyLoader> map = new Dictionary<string, LazyAssemblyLoader>(17, StringComparer.Ordinal);
					foreach (string entry in entries)
					{
						string[] parts = entry.Split(new char[] { '|' });
						LazyAssemblyLoader loader = new LazyAssemblyLoader(parts[0]);
						for (int i = 1; i < parts.Length; i++)
						{
							// Several resource names share one loader, so their assembly loads
							// only once; a repeated resource name makes Dictionary.Add throw.
							map.Add(parts[i], loader);
						}
					}
					resourceMap = map;
				}
			}
		}
	}

	private static bool IsCalledFromOwnAssembly()
	{
		try
		{
			StackFrame[] frames = new StackTrace().GetFrames();
			for (int i = 2; i < frames.Length; i++)
			{
				if (frames[i].GetMethod().Module.Assembly == OwnAssembly)
				{
					return true;
				}
			}
			return false;
		}
		catch
		{
			// If the stack cannot be read, the request is allowed.
			return true;
		}
	}

	private sealed class LazyAssemblyLoader
	{
		private readonly string assemblyName;

		private volatile Assembly assembly;

		internal LazyAssemblyLoader(string assemblyName)
		{
			this.assemblyName = assemblyName;
		}

		internal Assembly GetAssembly()
		{
			if (this.assembly == null)
			{
				lock (this)
				{
					if (this.assembly == null)
					{
						// If Load throws, the field stays null and the next call tries again.
						this.assembly = Assembly.Load(this.assemblyName);
					}
				}
			}
			return this.assembly;
		}
	}
}
