/*
 * Wraps a native toggle object so .NET code can read and change its child widget, enabled state,
 * icon name, label, name, tooltip and underline flag. The Child, IconName, Label, Name and Tooltip
 * properties go through static property definitions keyed by the native property name. Enabled,
 * UseUnderline and the explicit Get/Set methods call the native accessors directly on the raw
 * handle. New and the factory hook share CreateIntern to turn a native pointer into a
 * ToggleHandle, while the construct-argument constructor builds its handle through
 * ToggleHandle.Create. String setters copy the value into a temporary UTF-8 handle that is freed
 * when the call returns.
 */
namespace Adw
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using static GObject.Internal.ObjectExtensions;

	/// <include file="Docs.xml" path="/docs/member[@name='Toggle']/*" />
	[GObject.HandleAttribute<Adw.Internal.ToggleHandle>]
	public sealed class Toggle : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory
	{
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.ChildProperty']/*" />
		public static readonly new GObject.Property<Gtk.Widget, Toggle> ChildPropertyDefinition = new GObject.Property<Gtk.Widget, Toggle>("child", "Child");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.EnabledProperty']/*" />
		public static readonly new GObject.Property<bool, Toggle> EnabledPropertyDefinition = new GObject.Property<bool, Toggle>("enabled", "Enabled");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.IconNameProperty']/*" />
		public static readonly new GObject.Property<string, Toggle> IconNamePropertyDefinition = new GObject.Property<string, Toggle>("icon-name", "IconName");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.LabelProperty']/*" />
		public static readonly new GObject.Property<string, Toggle> LabelPropertyDefinition = new GObject.Property<string, Toggle>("label", "Label");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.NameProperty']/*" />
		public static readonly new GObject.Property<string, Toggle> NamePropertyDefinition = new GObject.Property<string, Toggle>("name", "Name");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.TooltipProperty']/*" />
		public static readonly new GObject.Property<string, Toggle> TooltipPropertyDefinition = new GObject.Property<string, Toggle>("tooltip", "Tooltip");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.UseUnderlineProperty']/*" />
		public static readonly new GObject.Property<bool, Toggle> UseUnderlinePropertyDefinition = new GObject.Property<bool, Toggle>("use-underline", "UseUnderline");
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Child']/*" />
		public Gtk.Widget Child
		{
			get
			{
				// Read by the property name "child" through the generic definition; GetChild below
				// reaches the native getter directly instead.
				return ChildPropertyDefinition.Get(this);
			}
			set
			{
				// Written by property name; SetChild below is the direct route and turns null into
				// a zero pointer.
				ChildPropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Enabled']/*" />
		public bool Enabled
		{
			get
			{
				// Unlike Child, this bypasses the property definition and makes the same native
				// call as GetEnabled.
				return Adw.Internal.Toggle.GetEnabled(Handle.DangerousGetHandle());
			}
			set
			{
				// The wrapper keeps no field for this flag, so every read comes back from the
				// native object.
				Adw.Internal.Toggle.SetEnabled(Handle.DangerousGetHandle(), value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.IconName']/*" />
		public string IconName
		{
			get
			{
				// Fetched by the name "icon-name"; GetIconName below converts the native string
				// itself.
				return IconNamePropertyDefinition.Get(this);
			}
			set
			{
				// Goes through the definition rather than SetIconName, so string marshalling is
				// left to the property machinery.
				IconNamePropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Label']/*" />
		public string Label
		{
			get
			{
				// Read through the "label" definition; GetLabel below is the direct equivalent.
				return LabelPropertyDefinition.Get(this);
			}
			set
			{
				// Written by property name; SetLabel below builds its own UTF-8 handle instead.
				LabelPropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Name']/*" />
		public string Name
		{
			get
			{
				// Read through the "name" definition; GetName below is the direct equivalent.
				return NamePropertyDefinition.Get(this);
			}
			set
			{
				// Written by property name; SetName below is the direct route.
				NamePropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Tooltip']/*" />
		public string Tooltip
		{
			get
			{
				// Read through the "tooltip" definition; GetTooltip below is the direct
				// equivalent.
				return TooltipPropertyDefinition.Get(this);
			}
			set
			{
				// Written by property name; SetTooltip below is the direct route.
				TooltipPropertyDefinition.Set(this, value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.UseUnderline']/*" />
		public bool UseUnderline
		{
			get
			{
				// Same direct native call as GetUseUnderline, skipping the property definition.
				return Adw.Internal.Toggle.GetUseUnderline(Handle.DangerousGetHandle());
			}
			set
			{
				// Same native setter as SetUseUnderline; nothing is cached on the managed side.
				Adw.Internal.Toggle.SetUseUnderline(Handle.DangerousGetHandle(), value);
			}
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.New']/*" />
		[Version("1.7")]
		public static new Toggle New()
		{
			// The freshly created native pointer is wrapped with ownsHandle set to true, so the
			// new ToggleHandle takes charge of that reference.
			return CreateIntern(Adw.Internal.Toggle.New(),true);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle(Adw.Internal.ToggleHandle)']/*" />
		public Toggle(Adw.Internal.ToggleHandle handle) : base (handle)
		{
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle(GObject.ConstructArgument[])']/*" />
		public Toggle(params GObject.ConstructArgument[] constructArguments) : this (Adw.Internal.ToggleHandle.Create(constructArguments))
		{
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetGType()']/*" />
		public static new GObject.Type GetGType() => Adw.Internal.Toggle.GetGType();
		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.Create(nint,bool)']/*" />
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
		{
			// Explicit factory implementation: the ownership flag is passed through unchanged, so
			// whoever supplies the pointer decides whether the handle owns it.
			return CreateIntern(handle, ownsHandle);
		}

		static Toggle CreateIntern(IntPtr handle, bool ownsHandle)
		{
			// Both New and the factory hook end here, so any change to how the handle is built
			// affects both creation paths.
			return new Toggle(new Adw.Internal.ToggleHandle(handle, ownsHandle));
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetChild()']/*" />
		[Version("1.7")]
		public Gtk.Widget GetChild()
		{
			// ownedRef false means the wrapper does not take over the returned reference, and a
			// zero pointer can come back as null.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(Adw.Internal.Toggle.GetChild(Handle.DangerousGetHandle()),false);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetEnabled()']/*" />
		[Version("1.7")]
		public bool GetEnabled()
		{
			return Adw.Internal.Toggle.GetEnabled(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetIconName()']/*" />
		[Version("1.7")]
		public string GetIconName()
		{
			var resultHandle = Adw.Internal.Toggle.GetIconName(Handle.DangerousGetHandle());
			// The native getter returns a string handle, which ConvertToString turns into a
			// managed string.
			var result = resultHandle.ConvertToString();
			return result;
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetIndex()']/*" />
		[Version("1.7")]
		public uint GetIndex()
		{
			// The position is read from the native object; the wrapper stores no index of its own.
			return Adw.Internal.Toggle.GetIndex(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetLabel()']/*" />
		[Version("1.7")]
		public string GetLabel()
		{
			var resultHandle = Adw.Internal.Toggle.GetLabel(Handle.DangerousGetHandle());
			var result = resultHandle.ConvertToString();
			return result;
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetName()']/*" />
		[Version("1.7")]
		public string GetName()
		{
			var resultHandle = Adw.Internal.Toggle.GetName(Handle.DangerousGetHandle());
			var result = resultHandle.ConvertToString();
			return result;
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetTooltip()']/*" />
		[Version("1.7")]
		public string GetTooltip()
		{
			var resultHandle = Adw.Internal.Toggle.GetTooltip(Handle.DangerousGetHandle());
			var result = resultHandle.ConvertToString();
			return result;
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.GetUseUnderline()']/*" />
		[Version("1.7")]
		public bool GetUseUnderline()
		{
			return Adw.Internal.Toggle.GetUseUnderline(Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetChild(Gtk.Widget)']/*" />
		[Version("1.7")]
		public void SetChild(Gtk.Widget? child)
		{
			// A null child becomes a zero pointer; otherwise the child's raw pointer is passed,
			// and no reference is added here.
			Adw.Internal.Toggle.SetChild(Handle.DangerousGetHandle(), child == null ? IntPtr.Zero : child.Handle.DangerousGetHandle());
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetEnabled(bool)']/*" />
		[Version("1.7")]
		public void SetEnabled(bool enabled)
		{
			// Same native setter the Enabled property uses.
			Adw.Internal.Toggle.SetEnabled(Handle.DangerousGetHandle(), enabled);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetIconName(string)']/*" />
		[Version("1.7")]
		public void SetIconName(string? iconName)
		{
			// The using declaration keeps the UTF-8 copy alive for the native call and frees it
			// when the method returns; a null name goes through the nullable handle.
			using var iconName_native_owned = GLib.Internal.NullableUtf8StringOwnedHandle.Create(iconName);
			Adw.Internal.Toggle.SetIconName(Handle.DangerousGetHandle(), iconName_native_owned);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetLabel(string)']/*" />
		[Version("1.7")]
		public void SetLabel(string? label)
		{
			// Same pattern as SetIconName: the temporary native string lives only until the method
			// returns.
			using var label_native_owned = GLib.Internal.NullableUtf8StringOwnedHandle.Create(label);
			Adw.Internal.Toggle.SetLabel(Handle.DangerousGetHandle(), label_native_owned);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetName(string)']/*" />
		[Version("1.7")]
		public void SetName(string? name)
		{
			// The nullable handle lets a null name reach the native setter.
			using var name_native_owned = GLib.Internal.NullableUtf8StringOwnedHandle.Create(name);
			Adw.Internal.Toggle.SetName(Handle.DangerousGetHandle(), name_native_owned);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetTooltip(string)']/*" />
		[Version("1.7")]
		public void SetTooltip(string? tooltip)
		{
			// The native copy of the text is disposed when the method returns.
			using var tooltip_native_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tooltip);
			Adw.Internal.Toggle.SetTooltip(Handle.DangerousGetHandle(), tooltip_native_owned);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='Toggle.SetUseUnderline(bool)']/*" />
		[Version("1.7")]
		public void SetUseUnderline(bool useUnderline)
		{
			// Same native setter the UseUnderline property uses.
			Adw.Internal.Toggle.SetUseUnderline(Handle.DangerousGetHandle(), useUnderline);
		}

	}
}
