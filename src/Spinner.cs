namespace Adw
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Sealed wrapper for the native spinner widget. Every creation path registers a toggle
	/// reference, which ties the life of the managed object to that of the native widget.
	/// </summary>
	[GObject.HandleAttribute<Adw.Internal.SpinnerHandle>]
	public sealed class Spinner : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory 
	{
		/// <summary>
		/// Wraps an existing handle and leaves the native reference count alone. Each caller must
		/// do its own toggle-ref and unref bookkeeping.
		/// </summary>
		protected internal Spinner(Adw.Internal.SpinnerHandle handle) : base(handle)
		{
		}
		
		[Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1007:This call uses a constructor, which is deprecated.", Justification = "Regular C# constructors are to be removed in the future. Use method calls like BigInt.Create(...) or class initializers instead.")]
		public Spinner(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
		{
			
		}


		[Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected Spinner(GObject.CreationData data) : base(data) {}


		/// <summary>
		/// Each construct argument must name a property that the native type registers. The result
		/// then goes through the same reference steps as New.
		/// </summary>
		public static new Spinner NewWithProperties(GObject.ConstructArgument[] constructArguments)
		{
			return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
		}
		
		/// <summary>
		/// ownsHandle is passed through unchanged and tells the wrapper whether the caller's
		/// reference on ptr becomes the managed object's.
		/// </summary>
		public static new Spinner NewFromPointer(nint ptr, bool ownsHandle)
		{
			return GObject.Internal.InstanceWrapper.WrapHandle<Spinner>(ptr, ownsHandle);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("1.6")]
		public static Spinner New()
		{
			return CreateInstance(Adw.Internal.Spinner.New());
		}


		/// <summary>
		/// Widgets start with a floating reference. Worked count: 1 after creation, 2 after
		/// AddToggleRef, still 2 after RefSink (the floating flag is cleared without adding a
		/// count), 1 after Unref.
		/// </summary>
		private static Spinner CreateInstance(nint ptr)
		{
			// Create instance - This code does not destroy/release unmanaged resources directly - So disable the CA1806 warning to do not hint for that
			Adw.Internal.SpinnerHandle handle = new (ptr);
			var instance = new Spinner(handle);
			// This must come before the Unref below. Otherwise the count would fall to zero and
			// the widget would be finalized while the wrapper still points at it.
			GObject.Internal.InstanceCache.AddToggleRef(instance);

			// A managed instance is holding the native instance proper, so both can be released. The GC will release the managed instance, if it is not referenced anymore.
			GObject.Internal.Object.RefSink(ptr);
			// Drops the reference the constructor returned, so the toggle reference alone keeps
			// the widget alive.
			GObject.Internal.Object.Unref(ptr);
			
			return instance;
		}


		/// <summary>
		/// The native object is created here, but the reference steps wait for Setup, because they
		/// need the managed object to register the toggle ref on.
		/// </summary>
		private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
		{
			Adw.Internal.SpinnerHandle handle = new Adw.Internal.SpinnerHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));
			return new GObject.CreationData{
				Handle = handle,
				Setup = obj =>
				{
					// The same ordering rule as CreateInstance applies: the toggle ref must exist
					// before the Unref two lines below.
					GObject.Internal.InstanceCache.AddToggleRef(obj);
					var ptr = obj.Handle.DangerousGetHandle();
					GObject.Internal.Object.RefSink(ptr); // Adopt native instance
					GObject.Internal.Object.Unref(ptr);
				},
			};
		}


		public static new GObject.Type GetGType() => (GObject.Type) Adw.Internal.Spinner.GetGType();
		/// <summary>
		/// Wraps a pointer handed out by the native side. The ownership flag is ignored, and unlike
		/// CreateInstance, no sink or unref happens here.
		/// </summary>
		static object GObject.InstanceFactory.Create(nint ptr, bool _)
		{
			var instance = new Spinner(new Adw.Internal.SpinnerHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}
		
		/// <summary>
		/// Requests the user&apos;s attention on a specific accessible.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The <c>message</c> must be a string providing the required details for
		/// the announcement.
		/// </para>
		/// <para>
		/// The announcement must be requested every time you want the assistive
		/// technology to voice a message. The announcement request should only be
		/// used in response to state changes, and not used to just communicate the
		/// state itself.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.14")]
		public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority) 
		{
			// The UTF-8 copy lives only until this method returns. The non-nullable marshaller is
			// used, so message must not be null.
			using var messageMarshaled = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			Gtk.Internal.Accessible.Announce(this.Handle.DangerousGetHandle(), messageMarshaled, priority);
		}
		
		/// <summary>
		/// Retrieves the current value of the <c>accessible-id</c> property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.22")]
		public unsafe string GetAccessibleId() 
		{
			var retVal = Gtk.Internal.Accessible.GetAccessibleId(this.Handle.DangerousGetHandle());
			return retVal.ConvertToString();
		}
		
		/// <summary>
		/// Retrieves the parent of the accessible.
		/// </summary>
		/// <remarks>
		/// <para>
		/// In a way, this function is the complement of
		/// <see cref="Gtk.Accessible.SetAccessibleParent"/>; if the accessible
		/// invokes <see cref="Gtk.Accessible.SetAccessibleParent"/> to set
		/// its parent, then this function will return the same object.
		/// </para>
		/// <para>
		/// If the accessible has not been reparented by calling
		/// <see cref="Gtk.Accessible.SetAccessibleParent"/>, this function
		/// will return <see langword="null"/>, even if the actual accessible parent,
		/// as represented by the DOM hierarchy managed by GTK, is not <see langword="null"/>.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe Gtk.Accessible? GetAccessibleParent() 
		{
			var retVal = Gtk.Internal.Accessible.GetAccessibleParent(this.Handle.DangerousGetHandle());
			// true hands ownership of the returned reference to the wrapper. The helper type is
			// used because Gtk.Accessible is an interface, and the cast below restores it.
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(retVal, true);
			return retValMarshaled == null ? null : (Gtk.Accessible) retValMarshaled;
		}
		
		/// <summary>
		/// Retrieves the <c>GtkAccessibleRole</c> for the given <c>accessible</c>.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe Gtk.AccessibleRole GetAccessibleRole() 
		{
			var retVal = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
			return retVal;
		}
		
		/// <summary>
		/// Retrieves the <c>GtkATContext</c> for the given <c>accessible</c>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If the <c>accessible</c> does not have a <c>GtkATContext</c> associated to
		/// it (for instance because it is not attached to a native surface), this
		/// function return <see langword="null"/>.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe Gtk.ATContext? GetAtContext() 
		{
			var retVal = Gtk.Internal.Accessible.GetAtContext(this.Handle.DangerousGetHandle());
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ATContext>(retVal, true);
			return retValMarshaled;
		}
		
		/// <summary>
		/// Retrieves the boundaries of the accessible.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe bool GetBounds(out int x, out int y, out int width, out int height) 
		{
			// The out values only describe the accessible when this returns true.
			var retVal = Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
			return retVal;
		}
		
		/// <summary>
		/// Retrieves the first accessible child of an accessible object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This function can be used in combination with
		/// <see cref="Gtk.Accessible.GetNextAccessibleSibling"/>
		/// to iterate over all the children of an accessible object.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe Gtk.Accessible? GetFirstAccessibleChild() 
		{
			var retVal = Gtk.Internal.Accessible.GetFirstAccessibleChild(this.Handle.DangerousGetHandle());
			// Returns null when there are no children. Ownership of the returned reference passes
			// to the wrapper.
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(retVal, true);
			return retValMarshaled == null ? null : (Gtk.Accessible) retValMarshaled;
		}
		
		/// <summary>
		/// Retrieves the next accessible sibling of an accessible object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This function can be used in combination with
		/// <see cref="Gtk.Accessible.GetFirstAccessibleChild"/>
		/// to iterate over all the children of an accessible object.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe Gtk.Accessible? GetNextAccessibleSibling() 
		{
			var retVal = Gtk.Internal.Accessible.GetNextAccessibleSibling(this.Handle.DangerousGetHandle());
			// Returns null after the last sibling, which ends an iteration begun with
			// GetFirstAccessibleChild.
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(retVal, true);
			return retValMarshaled == null ? null : (Gtk.Accessible) retValMarshaled;
		}
		
		/// <summary>
		/// Queries a platform state, such as focus.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe bool GetPlatformState(Gtk.AccessiblePlatformState state) 
		{
			var retVal = Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
			return retVal;
		}
		
		public unsafe void ResetProperty(Gtk.AccessibleProperty property) 
		{
			Gtk.Internal.Accessible.ResetProperty(this.Handle.DangerousGetHandle(), property);
		}
		
		public unsafe void ResetRelation(Gtk.AccessibleRelation relation) 
		{
			Gtk.Internal.Accessible.ResetRelation(this.Handle.DangerousGetHandle(), relation);
		}
		
		public unsafe void ResetState(Gtk.AccessibleState state) 
		{
			Gtk.Internal.Accessible.ResetState(this.Handle.DangerousGetHandle(), state);
		}
		
		/// <summary>
		/// Sets the parent and sibling of an accessible object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This function is meant to be used by accessible implementations that are
		/// not part of the widget hierarchy, and but act as a logical bridge between
		/// widgets.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling) 
		{
			// A null argument becomes a null pointer. A non-null argument must be a
			// GObject.Object, or the cast throws InvalidCastException.
			Gtk.Internal.Accessible.SetAccessibleParent(this.Handle.DangerousGetHandle(), (parent == null ? IntPtr.Zero : ((GObject.Object) parent).Handle.DangerousGetHandle()), (nextSibling == null ? IntPtr.Zero : ((GObject.Object) nextSibling).Handle.DangerousGetHandle()));
		}
		
		/// <summary>
		/// Updates the next accessible sibling.
		/// </summary>
		/// <remarks>
		/// <para>
		/// That might be useful when a new child of a custom <c>GtkAccessible</c>
		/// is created, and it needs to be linked to a previous child.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.10")]
		public unsafe void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling) 
		{
			// Passing null sends a null pointer, which clears the sibling link. A non-null sibling
			// must be a GObject.Object for the cast to succeed.
			Gtk.Internal.Accessible.UpdateNextAccessibleSibling(this.Handle.DangerousGetHandle(), (newSibling == null ? IntPtr.Zero : ((GObject.Object) newSibling).Handle.DangerousGetHandle()));
		}
		
		/// <summary>
		/// Updates a platform state, such as focus.
		/// </summary>
		/// <remarks>
		/// <para>
		/// See also <see cref="Gtk.Accessible.GetPlatformState"/>.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.18")]
		public unsafe void UpdatePlatformState(Gtk.AccessiblePlatformState state) 
		{
			Gtk.Internal.Accessible.UpdatePlatformState(this.Handle.DangerousGetHandle(), state);
		}
		
		public unsafe string GetBuildableId() 
		{
			var retVal = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle());
			return retVal.ConvertToString();
		}
		
		/// <summary>
		/// The getter reads the native role directly, while the setter goes through the property
		/// definition.
		/// </summary>
		public new Gtk.AccessibleRole AccessibleRole { get => Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle()); set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value); }		
	}
}
