// Stand-in for Xamarin.Android's Java.Interop.TypeManager: which C# types stand for a Java class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		// mappings: sorted "java/Type:Managed.Type, Assembly" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType + ":", StringComparer.Ordinal);
			i = i < 0 ? ~i : i;
			return i < mappings.Length && mappings [i].StartsWith (javaType + ":", StringComparison.Ordinal) ? mappings [i].Substring (javaType.Length + 1) : null;
		}

		// The C# types [Register]ed for a JNI class name, in the assemblies loaded that bind Java types, and in the packages they registered.
		internal static IEnumerable<Type> GetTypes (string jniName)
		{
			lock (registered) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (scanned.Add).Where (IsBinding).ToList ()) {
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
					foreach (var type in assembly.GetTypes ()) {
						var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name;
						if (name == null)
							continue;
						if (!registered.TryGetValue (name, out var list))
							registered [name] = list = new List<Type> ();
						list.Add (type);
					}
				}
				var types = registered.TryGetValue (jniName, out var found) ? found.ToList () : new List<Type> ();
				int slash = jniName.LastIndexOf ('/');
				lock (packages)
					if (slash > 0 && packages.TryGetValue (jniName.Substring (0, slash), out var lookup) && lookup (jniName) is Type mapped)
						types.Add (mapped);
				return types;
			}
		}

		static bool IsBinding (Assembly assembly)
			=> assembly == typeof (TypeManager).Assembly || assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android");
	}
}
