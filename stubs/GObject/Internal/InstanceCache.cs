// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// Wrappers by native pointer, so that one native object comes back as one wrapper while
	/// both live. A toggle-referenced wrapper is held strongly while other native references
	/// exist and weakly otherwise; other wrappers are held weakly until the object is finalized.
	/// </summary>
	public static unsafe class InstanceCache {
		private sealed class Entry {
			public required WeakReference<GObject.Object> Weak;
			public GObject.Object? Strong;
			public bool Toggled;
		}

		private static readonly Dictionary<IntPtr, Entry> entries = new();

		public static void AddToggleRef(GObject.Object obj) {
			var ptr = obj.Handle.DangerousGetHandle();
			lock (entries) {
				entries[ptr] = new Entry { Weak = new(obj), Strong = obj, Toggled = true };
				obj.Handle.Toggled = true;
			}
			Object.AddToggleRef(ptr, &ToggleNotify, IntPtr.Zero);
			if (obj.Handle.Borrowed) {
				obj.Handle.Borrowed = false;
				Object.Unref(ptr);
			}
		}

		internal static void Register(GObject.Object obj) {
			var ptr = obj.Handle.DangerousGetHandle();
			if (ptr == IntPtr.Zero)
				return;
			lock (entries) {
				if (entries.TryGetValue(ptr, out var entry) && entry.Weak.TryGetTarget(out _))
					return;
				entries[ptr] = new Entry { Weak = new(obj) };
			}
			Object.WeakRef(ptr, &WeakNotify, IntPtr.Zero);
		}

		internal static GObject.Object? Lookup(IntPtr ptr) {
			lock (entries) {
				if (entries.TryGetValue(ptr, out var entry) && entry.Weak.TryGetTarget(out var obj) && !obj.Handle.IsClosed)
					return obj;
				return null;
			}
		}

		internal static void RemoveToggleRef(IntPtr ptr) {
			lock (entries) {
				if (entries.TryGetValue(ptr, out var entry) && (!entry.Weak.TryGetTarget(out var obj) || obj.Handle.IsClosed))
					entries.Remove(ptr);
			}
			Object.RemoveToggleRef(ptr, &ToggleNotify, IntPtr.Zero);
		}

		[UnmanagedCallersOnly]
		private static void ToggleNotify(IntPtr data, IntPtr ptr, int isLastRef) {
			lock (entries) {
				if (entries.TryGetValue(ptr, out var entry) && entry.Toggled)
					entry.Strong = isLastRef != 0 ? null : entry.Weak.TryGetTarget(out var obj) ? obj : null;
			}
		}

		[UnmanagedCallersOnly]
		private static void WeakNotify(IntPtr data, IntPtr ptr) {
			lock (entries)
				entries.Remove(ptr);
		}
	}
}
