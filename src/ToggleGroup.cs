namespace Adw
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using static GObject.Internal.ObjectExtensions;

	/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup']/*" />
	[GObject.HandleAttribute<Adw.Internal.ToggleGroupHandle>]
	public sealed class ToggleGroup : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, Gtk.Orientable, GObject.InstanceFactory
	{
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ActiveProperty']/*" />
		public static readonly new GObject.Property<uint, ToggleGroup> ActivePropertyDefinition = new GObject.Property<uint, ToggleGroup>("active", "Active");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ActiveNameProperty']/*" />
		public static readonly new GObject.Property<string, ToggleGroup> ActiveNamePropertyDefinition = new GObject.Property<string, ToggleGroup>("active-name", "ActiveName");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.CanShrinkProperty']/*" />
		public static readonly new GObject.Property<bool, ToggleGroup> CanShrinkPropertyDefinition = new GObject.Property<bool, ToggleGroup>("can-shrink", "CanShrink");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.HomogeneousProperty']/*" />
		public static readonly new GObject.Property<bool, ToggleGroup> HomogeneousPropertyDefinition = new GObject.Property<bool, ToggleGroup>("homogeneous", "Homogeneous");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.NTogglesProperty']/*" />
		public static readonly new GObject.Property<uint, ToggleGroup> NTogglesPropertyDefinition = new GObject.Property<uint, ToggleGroup>("n-toggles", "NToggles");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.TogglesProperty']/*" />
		public static readonly new GObject.Property<Gtk.SelectionModel, ToggleGroup> TogglesPropertyDefinition = new GObject.Property<Gtk.SelectionModel, ToggleGroup>("toggles", "Toggles");
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Active']/*" />
		public uint Active
		{
			get
			{
				return Adw.Internal.ToggleGroup.GetActive(Handle.DangerousGetHandle());
			}
			set
			{
				Adw.Internal.ToggleGroup.SetActive(Handle.DangerousGetHandle(), value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ActiveName']/*" />
		public string ActiveName
		{
			get
			{
				return ActiveNamePropertyDefinition.Get(this);
			}
			set
			{
				ActiveNamePropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.CanShrink']/*" />
		public bool CanShrink
		{
			get
			{
				return Adw.Internal.ToggleGroup.GetCanShrink(Handle.DangerousGetHandle());
			}
			set
			{
				Adw.Internal.ToggleGroup.SetCanShrink(Handle.DangerousGetHandle(), value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Homogeneous']/*" />
		public bool Homogeneous
		{
			get
			{
				return Adw.Internal.ToggleGroup.GetHomogeneous(Handle.DangerousGetHandle());
			}
			set
			{
				Adw.Internal.ToggleGroup.SetHomogeneous(Handle.DangerousGetHandle(), value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.NToggles']/*" />
		public uint NToggles
		{
			get
			{
				return Adw.Internal.ToggleGroup.GetNToggles(Handle.DangerousGetHandle());
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Toggles']/*" />
		public Gtk.SelectionModel Toggles
		{
			get
			{
				return TogglesPropertyDefinition.Get(this);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.New']/*" />
		[Version("1.7")]
		public static new ToggleGroup New()
		{
			// The native constructor returns a floating reference, which a parent widget sinks, so
			// the wrapper does not take ownership here.
			return CreateIntern(Adw.Internal.ToggleGroup.New(),false);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup(Adw.Internal.ToggleGroupHandle)']/*" />
		public ToggleGroup(Adw.Internal.ToggleGroupHandle handle) : base ((Gtk.Internal.WidgetHandle) handle)
		{
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup(GObject.ConstructArgument[])']/*" />
		public ToggleGroup(params GObject.ConstructArgument[] constructArguments) : this (Adw.Internal.ToggleGroupHandle.Create(constructArguments))
		{
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetGType()']/*" />
		public static new GObject.Type GetGType() => Adw.Internal.ToggleGroup.GetGType();
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Create(nint,bool)']/*" />
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
		{
			// Called by the binding layer when it meets a native instance of this type, with the
			// ownership flag it has determined.
			return CreateIntern(handle, ownsHandle);
		}

		static ToggleGroup CreateIntern(IntPtr handle, bool ownsHandle)
		{
			// Every wrapper goes through here so ownership of the native reference is decided in
			// one place by the ownsHandle flag.
			return new ToggleGroup(new Adw.Internal.ToggleGroupHandle(handle, ownsHandle));
		}

#region Gtk.Accessible Interface

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Announce(string,Gtk.AccessibleAnnouncementPriority)']/*" />
		[Version("4.14")]
		public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
		{
			using var message_native_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), message_native_owned, priority);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetAccessibleParent()']/*" />
		[Version("4.10")]
		public Gtk.Accessible? GetAccessibleParent()
		{
			// The returned parent is wrapped with ownership, because the native getter hands a new
			// reference to the caller.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetAccessibleRole()']/*" />
		public Gtk.AccessibleRole GetAccessibleRole()
		{
			return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetAtContext()']/*" />
		[Version("4.10")]
		public Gtk.ATContext GetAtContext()
		{
			// The accessibility context is returned with a reference the wrapper now owns.
			return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetBounds(int,int,int,int)']/*" />
		[Version("4.10")]
		public bool GetBounds(out int x, out int y, out int width, out int height)
		{
			// When the result is false, the out values carry no usable bounds.
			return Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetFirstAccessibleChild()']/*" />
		[Version("4.10")]
		public Gtk.Accessible? GetFirstAccessibleChild()
		{
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetNextAccessibleSibling()']/*" />
		[Version("4.10")]
		public Gtk.Accessible? GetNextAccessibleSibling()
		{
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetPlatformState(Gtk.AccessiblePlatformState)']/*" />
		[Version("4.10")]
		public bool GetPlatformState(Gtk.AccessiblePlatformState state)
		{
			return Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ResetProperty(Gtk.AccessibleProperty)']/*" />
		public void ResetProperty(Gtk.AccessibleProperty property)
		{
			Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ResetRelation(Gtk.AccessibleRelation)']/*" />
		public void ResetRelation(Gtk.AccessibleRelation relation)
		{
			Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.ResetState(Gtk.AccessibleState)']/*" />
		public void ResetState(Gtk.AccessibleState state)
		{
			Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetAccessibleParent(Gtk.Accessible,Gtk.Accessible)']/*" />
		[Version("4.10")]
		public void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
		{
			// Interface arguments are cast to GObject.Object to reach their handle; null for
			// either argument becomes a zero pointer.
			Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parent == null ? IntPtr.Zero : ((GObject.Object) parent).Handle.DangerousGetHandle(), nextSibling == null ? IntPtr.Zero : ((GObject.Object) nextSibling).Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.UpdateNextAccessibleSibling(Gtk.Accessible)']/*" />
		[Version("4.10")]
		public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
		{
			Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSibling == null ? IntPtr.Zero : ((GObject.Object) newSibling).Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.UpdatePlatformState(Gtk.AccessiblePlatformState)']/*" />
		[Version("4.18")]
		public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
		{
			Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.AccessibleRole']/*" />
		public new Gtk.AccessibleRole AccessibleRole
		{
			get
			{
				return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
			}
			set
			{
				// Setting goes through the generic property while getting calls the native
				// accessor; both reach the same role.
				Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
			}
		}

#endregion

#region Gtk.Buildable Interface

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetBuildableId()']/*" />
		public string GetBuildableId()
		{
			var nCretVal = Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle());
			var rawRet = nCretVal.ConvertToString();
			return rawRet;
		}

#endregion

#region Gtk.Orientable Interface

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetOrientation()']/*" />
		public Gtk.Orientation GetOrientation()
		{
			return Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetOrientation(Gtk.Orientation)']/*" />
		public void SetOrientation(Gtk.Orientation orientation)
		{
			Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), orientation);
		}

		/// <summary>
		/// The explicit interface property and the public Get/SetOrientation methods call the same
		/// native functions.
		/// </summary>
		Gtk.Orientation Gtk.Orientable.Orientation
		{
			get
			{
				return Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
			}
			set
			{
				Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), value);
			}
		}

#endregion

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Add(Adw.Toggle)']/*" />
		[Version("1.7")]
		public void Add(Adw.Toggle toggle)
		{
			// The group takes over one reference to the toggle, so an extra reference is added
			// first; without it the managed wrapper and the group would share a single reference
			// and releasing the wrapper would leave the group holding a freed object.
			GObject.Internal.Object.Ref (toggle.Handle.DangerousGetHandle());
			// The toggle is appended after the existing ones, so its index equals the toggle count
			// before the call.
			Adw.Internal.ToggleGroup.Add(Handle.DangerousGetHandle(), toggle.Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetActive()']/*" />
		[Version("1.7")]
		public uint GetActive()
		{
			return Adw.Internal.ToggleGroup.GetActive(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetActiveName()']/*" />
		[Version("1.7")]
		public string GetActiveName()
		{
			var nCretVal = Adw.Internal.ToggleGroup.GetActiveName(Handle.DangerousGetHandle());
			var rawRet = nCretVal.ConvertToString();
			return rawRet;
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetCanShrink()']/*" />
		[Version("1.7")]
		public bool GetCanShrink()
		{
			return Adw.Internal.ToggleGroup.GetCanShrink(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetHomogeneous()']/*" />
		[Version("1.7")]
		public bool GetHomogeneous()
		{
			return Adw.Internal.ToggleGroup.GetHomogeneous(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetNToggles()']/*" />
		[Version("1.7")]
		public uint GetNToggles()
		{
			return Adw.Internal.ToggleGroup.GetNToggles(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetToggle(uint)']/*" />
		[Version("1.7")]
		public Adw.Toggle GetToggle(uint index)
		{
			// The group keeps owning the toggle, so the wrapper borrows it; an index outside the
			// range yields null despite the non-nullable return type.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.Toggle>(Adw.Internal.ToggleGroup.GetToggle(Handle.DangerousGetHandle(), index),false);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetToggleByName(string)']/*" />
		[Version("1.7")]
		public Adw.Toggle GetToggleByName(string name)
		{
			using var name_native_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// A name that matches no toggle yields null despite the non-nullable return type.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.Toggle>(Adw.Internal.ToggleGroup.GetToggleByName(Handle.DangerousGetHandle(), name_native_owned),false);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.GetToggles()']/*" />
		public Gtk.SelectionModel GetToggles()
		{
			// The caller receives its own reference to the selection model, so the wrapper takes
			// ownership of it.
			return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.SelectionModelHelper>(Adw.Internal.ToggleGroup.GetToggles(Handle.DangerousGetHandle()), true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.Remove(Adw.Toggle)']/*" />
		[Version("1.7")]
		public void Remove(Adw.Toggle toggle)
		{
			// No reference is dropped here; the group releases the one it took in Add.
			Adw.Internal.ToggleGroup.Remove(Handle.DangerousGetHandle(), toggle.Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.RemoveAll()']/*" />
		[Version("1.7")]
		public void RemoveAll()
		{
			Adw.Internal.ToggleGroup.RemoveAll(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetActive(uint)']/*" />
		[Version("1.7")]
		public void SetActive(uint active)
		{
			// Active is a position, so it refers to a different toggle after an earlier toggle is
			// removed.
			Adw.Internal.ToggleGroup.SetActive(Handle.DangerousGetHandle(), active);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetActiveName(string)']/*" />
		[Version("1.7")]
		public void SetActiveName(string? name)
		{
			// Passing null clears the active name instead of selecting a toggle.
			using var name_native_owned = GLib.Internal.NullableUtf8StringOwnedHandle.Create(name);
			Adw.Internal.ToggleGroup.SetActiveName(Handle.DangerousGetHandle(), name_native_owned);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetCanShrink(bool)']/*" />
		[Version("1.7")]
		public void SetCanShrink(bool canShrink)
		{
			Adw.Internal.ToggleGroup.SetCanShrink(Handle.DangerousGetHandle(), canShrink);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup.SetHomogeneous(bool)']/*" />
		[Version("1.7")]
		public void SetHomogeneous(bool homogeneous)
		{
			Adw.Internal.ToggleGroup.SetHomogeneous(Handle.DangerousGetHandle(), homogeneous);
		}

	}
}
