// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GObject.Internal {
	/// <summary>
	/// Wraps native pointers: the cached wrapper when there is one, else a new one made by the
	/// factory of the most derived wrapper type known for the object's GType.
	/// </summary>
	public static class InstanceWrapper {
		private static readonly Dictionary<nuint, System.Type> wrapperTypes = new();
		private static readonly HashSet<Assembly> scanned = new();
		private static readonly Dictionary<System.Type, Func<IntPtr, bool, object>?> factories = new();

		public static T WrapHandle<T>(IntPtr handle, bool ownedRef) where T : class =>
			WrapNullableHandle<T>(handle, ownedRef) ?? throw new NullReferenceException($"Unexpected NULL {typeof(T).Name}");

		public static T? WrapNullableHandle<T>(IntPtr handle, bool ownedRef) where T : class =>
			(T?) Wrap(typeof(T), handle, ownedRef);

		/// <summary>
		/// The same as the two-parameter form, for callers that name the flag owned.
		/// </summary>
		public static T? WrapNullableHandle<T>(IntPtr handle, bool owned, int _ = 0) where T : class =>
			WrapNullableHandle<T>(handle, ownedRef: owned);

		internal static object? Wrap(System.Type type, IntPtr handle, bool ownedRef) {
			if (handle == IntPtr.Zero)
				return null;

			var cached = InstanceCache.Lookup(handle);
			if (cached is not null && type.IsInstanceOfType(cached)) {
				if (ownedRef)
					Object.Unref(handle);
				return cached;
			}

			var factory = FactoryFor(WrapperType(type, handle)) ?? throw new InvalidOperationException($"No wrapper for {type.FullName}");
			var result = factory(handle, ownedRef);
			// A toggle-referenced wrapper holds its own reference, so a handed-over one is dropped.
			if (ownedRef && result is GObject.Object { Handle.Toggled: true })
				Object.Unref(handle);
			return result;
		}

		private static System.Type WrapperType(System.Type type, IntPtr handle) {
			lock (wrapperTypes) {
				ScanAssemblies();
				for (var gtype = Object.TypeOf(handle); gtype != 0; gtype = Object.TypeParent(gtype)) {
					if (wrapperTypes.TryGetValue(gtype, out var wrapper) && type.IsAssignableFrom(wrapper))
						return wrapper;
				}
			}
			if (type.IsInterface)
				return type.Assembly.GetType(type.FullName + "Helper") ?? type;
			return type;
		}

		/// <summary>
		/// Maps each GType to its wrapper type, from the wrapper types' GetGType.
		/// </summary>
		private static void ScanAssemblies() {
			var own = typeof(InstanceFactory).Assembly;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				if (scanned.Contains(assembly))
					continue;
				scanned.Add(assembly);
				if (assembly != own && !assembly.GetReferencedAssemblies().Any(a => a.Name == own.GetName().Name))
					continue;
				System.Type[] types;
				try { types = assembly.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t is not null).ToArray()!; }
				foreach (var t in types) {
					if (t.IsInterface || t.IsGenericTypeDefinition || !typeof(InstanceFactory).IsAssignableFrom(t))
						continue;
					var getGType = t.GetMethod("GetGType", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, System.Type.EmptyTypes);
					if (getGType is null || getGType.ReturnType != typeof(Type))
						continue;
					try {
						var gtype = ((Type) getGType.Invoke(null, null)!).Value;
						if (!wrapperTypes.TryGetValue(gtype, out var known) || known.IsAssignableFrom(t))
							wrapperTypes[gtype] = t;
					} catch (TargetInvocationException) {
						// The native library lacks this type.
					}
				}
			}
		}

		private static Func<IntPtr, bool, object>? FactoryFor(System.Type type) {
			lock (factories) {
				if (factories.TryGetValue(type, out var known))
					return known;
				Func<IntPtr, bool, object>? factory = null;
				if (typeof(InstanceFactory).IsAssignableFrom(type) && !type.IsInterface) {
					var map = type.GetInterfaceMap(typeof(InstanceFactory));
					var method = map.TargetMethods.FirstOrDefault(m => m.IsStatic);
					if (method is not null)
						factory = (ptr, owned) => method.Invoke(null, new object[] { ptr, owned })!;
				}
				factories[type] = factory;
				return factory;
			}
		}
	}
}
