/*
 * Wraps a native preferences page so managed code can drive it. Each member passes the pointer
 * from Handle.DangerousGetHandle() to a matching native call and converts strings and objects on
 * the way in and out. Strings go in through short-lived owned UTF-8 handles, and native object
 * pointers come back through the instance wrapper. Properties either go through static GObject
 * property definitions or call the native getter and setter directly. Every creation path ends
 * with a toggle reference in the instance cache, which ties the managed wrapper's lifetime to the
 * native object.
 */
using System;

namespace Adw
{
	/// <summary>
	/// Binds the class to its native handle type, so the wrapping infrastructure knows which handle
	/// to build for this type.
	/// </summary>
	[GObject.Handle<Adw.Internal.PreferencesPageHandle>]
	public class PreferencesPage : Gtk.Widget, Gtk.Accessible, GObject.GTypeProvider, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory
	{
		public static new GObject.Type GetGType() => Adw.Internal.PreferencesPage.GetGType();

		/// <summary>
		/// The getter reads the role straight from native code, while the setter goes through the
		/// GObject property definition.
		/// </summary>
		public new Gtk.AccessibleRole AccessibleRole {
			get => Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
			set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
		}

		[Version("4.14")]
		public new void Announce(string message, Gtk.AccessibleAnnouncementPriority priority) 
		{
			// The owned handle is a native UTF-8 copy of the message, and the using declaration
			// releases it only after the native call returns. The non-nullable variant means a
			// null message is not accepted.
			using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
		}

		[Version("4.22")]
		public string GetAccessibleId()
		{
			return Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle()).ConvertToString();
		}

		[Version("4.10")]
		public Gtk.Accessible GetAccessibleParent()
		{
			// A null native pointer comes back as null, and true hands ownership of the returned
			// reference to the wrapper. GetFirstAccessibleChild and GetNextAccessibleSibling
			// follow the same pattern.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
		}

		public Gtk.AccessibleRole GetAccessibleRole()
		{
			return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
		}

		[Version("4.10")]
		public Gtk.ATContext GetAtContext()
		{
			// Uses the non-nullable wrap, so a context object is always expected here.
			return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
		}

		[Version("4.10")]
		public bool GetBounds(out int x, out int y, out int width, out int height)
		{
			// The out values carry the bounds, and the returned bool reports whether native code
			// could supply them.
			return Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
		}

		[Version("4.10")]
		public Gtk.Accessible GetFirstAccessibleChild()
		{
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
		}

		[Version("4.10")]
		public Gtk.Accessible GetNextAccessibleSibling()
		{
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
		}

		[Version("4.10")]
		public bool GetPlatformState(Gtk.AccessiblePlatformState state)
		{
			return Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
		}

		public void ResetProperty(Gtk.AccessibleProperty property)
		{
			Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
		}

		public void ResetRelation(Gtk.AccessibleRelation relation)
		{
			Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
		}

		public void ResetState(Gtk.AccessibleState state)
		{
			Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
		}

		[Version("4.10")]
		public void SetAccessibleParent(Gtk.Accessible parent, Gtk.Accessible nextSibling)
		{
			// Any argument that is not a GObject.Object, including null, becomes IntPtr.Zero, so
			// the native side receives no parent or no sibling.
			var parentPtr = parent is GObject.Object parentObject ? parentObject.Handle.DangerousGetHandle() : IntPtr.Zero;
			var nextSiblingPtr = nextSibling is GObject.Object nextSiblingObject ? nextSiblingObject.Handle.DangerousGetHandle() : IntPtr.Zero;
			Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parentPtr, nextSiblingPtr);
		}

		[Version("4.10")]
		public void UpdateNextAccessibleSibling(Gtk.Accessible newSibling)
		{
			// Same mapping as SetAccessibleParent: null or a non-GObject implementation is passed
			// as IntPtr.Zero.
			var newSiblingPtr = newSibling is GObject.Object newSiblingObject ? newSiblingObject.Handle.DangerousGetHandle() : IntPtr.Zero;
			Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSiblingPtr);
		}

		[Version("4.18")]
		public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
		{
			Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
		}

		public string GetBuildableId()
		{
			return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
		}

		public void Add(PreferencesGroup group)
		{
			// group is dereferenced with no null check, so passing null throws
			// NullReferenceException before any native call.
			Adw.Internal.PreferencesPage.Add(Handle.DangerousGetHandle(), group.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public Banner GetBanner()
		{
			// false means the page keeps its reference and the wrapper takes none, unlike the
			// accessible getters, which pass true. A page without a banner yields null.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Banner>(Adw.Internal.PreferencesPage.GetBanner(Handle.DangerousGetHandle()), false);
		}

		[Version("1.4")]
		public string GetDescription()
		{
			return Adw.Internal.PreferencesPage.GetDescription(Handle.DangerousGetHandle()).ConvertToString();
		}

		[Version("1.6")]
		public bool GetDescriptionCentered()
		{
			return Adw.Internal.PreferencesPage.GetDescriptionCentered(Handle.DangerousGetHandle());
		}

		[Version("1.8")]
		public PreferencesGroup GetGroup(uint index)
		{
			// The index is unsigned, and if the native call returns a null pointer the result is
			// null rather than an exception.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<PreferencesGroup>(Adw.Internal.PreferencesPage.GetGroup(Handle.DangerousGetHandle(), index), false);
		}

		public string GetIconName()
		{
			return Adw.Internal.PreferencesPage.GetIconName(Handle.DangerousGetHandle()).ConvertToString();
		}

		/// <summary>
		/// Hides the inherited Widget member and calls the page's own native getter.
		/// </summary>
		public new string GetName()
		{
			return Adw.Internal.PreferencesPage.GetName(Handle.DangerousGetHandle()).ConvertToString();
		}

		public string GetTitle()
		{
			return Adw.Internal.PreferencesPage.GetTitle(Handle.DangerousGetHandle()).ConvertToString();
		}

		public bool GetUseUnderline()
		{
			return Adw.Internal.PreferencesPage.GetUseUnderline(Handle.DangerousGetHandle());
		}

		[Version("1.8")]
		public void Insert(PreferencesGroup group, int index)
		{
			// Unlike GetGroup, the index here is a signed int. As in Add, a null group throws
			// before the native call.
			Adw.Internal.PreferencesPage.Insert(Handle.DangerousGetHandle(), group.Handle.DangerousGetHandle(), index);
		}

		public void Remove(PreferencesGroup group)
		{
			Adw.Internal.PreferencesPage.Remove(Handle.DangerousGetHandle(), group.Handle.DangerousGetHandle());
		}

		[Version("1.3")]
		public void ScrollToTop()
		{
			Adw.Internal.PreferencesPage.ScrollToTop(Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public void SetBanner(Banner banner)
		{
			// Null clears the banner by passing IntPtr.Zero.
			Adw.Internal.PreferencesPage.SetBanner(Handle.DangerousGetHandle(), banner is not null ? banner.Handle.DangerousGetHandle() : IntPtr.Zero);
		}

		[Version("1.4")]
		public void SetDescription(string description)
		{
			// Description and title use the non-nullable string handle, while icon name and name
			// use the nullable one, so only the latter two accept null.
			using var descriptionOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(description);
			Adw.Internal.PreferencesPage.SetDescription(Handle.DangerousGetHandle(), descriptionOwnedHandle);
		}

		[Version("1.6")]
		public void SetDescriptionCentered(bool centered)
		{
			Adw.Internal.PreferencesPage.SetDescriptionCentered(Handle.DangerousGetHandle(), centered);
		}

		public void SetIconName(string iconName)
		{
			// A null icon name is allowed and is passed on as a null native string.
			using var iconNameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(iconName);
			Adw.Internal.PreferencesPage.SetIconName(Handle.DangerousGetHandle(), iconNameOwnedHandle);
		}

		public new void SetName(string name)
		{
			using var nameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(name);
			Adw.Internal.PreferencesPage.SetName(Handle.DangerousGetHandle(), nameOwnedHandle);
		}

		public void SetTitle(string title)
		{
			using var titleOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
			Adw.Internal.PreferencesPage.SetTitle(Handle.DangerousGetHandle(), titleOwnedHandle);
		}

		public void SetUseUnderline(bool useUnderline)
		{
			Adw.Internal.PreferencesPage.SetUseUnderline(Handle.DangerousGetHandle(), useUnderline);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new global::Adw.Banner Banner {
			get => BannerPropertyDefinition.Get(this);
			set => BannerPropertyDefinition.Set(this, value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new string Description {
			get => DescriptionPropertyDefinition.Get(this);
			set => DescriptionPropertyDefinition.Set(this, value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new bool DescriptionCentered {
			// Bypasses DescriptionCenteredPropertyDefinition and calls the same native accessors
			// as GetDescriptionCentered and SetDescriptionCentered. UseUnderline works the same
			// way.
			get => Adw.Internal.PreferencesPage.GetDescriptionCentered(Handle.DangerousGetHandle());
			set => Adw.Internal.PreferencesPage.SetDescriptionCentered(Handle.DangerousGetHandle(), value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new string IconName {
			get => IconNamePropertyDefinition.Get(this);
			set => IconNamePropertyDefinition.Set(this, value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new string Name {
			get => NamePropertyDefinition.Get(this);
			set => NamePropertyDefinition.Set(this, value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new string Title {
			get => TitlePropertyDefinition.Get(this);
			set => TitlePropertyDefinition.Set(this, value);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "Generator doesn't know about it")]
		public new bool UseUnderline {
			get => Adw.Internal.PreferencesPage.GetUseUnderline(Handle.DangerousGetHandle());
			set => Adw.Internal.PreferencesPage.SetUseUnderline(Handle.DangerousGetHandle(), value);
		}

		/// <summary>
		/// Each definition pairs the native property name with its managed name. Get and Set on the
		/// definition read and write the property through the GObject property system for a given
		/// page.
		/// </summary>
		public static readonly GObject.Property<global::Adw.Banner, global::Adw.PreferencesPage> BannerPropertyDefinition = new GObject.Property<global::Adw.Banner, global::Adw.PreferencesPage>("banner", "Banner");

		public static readonly GObject.Property<string, global::Adw.PreferencesPage> DescriptionPropertyDefinition = new GObject.Property<string, global::Adw.PreferencesPage>("description", "Description");

		public static readonly GObject.Property<bool, global::Adw.PreferencesPage> DescriptionCenteredPropertyDefinition = new GObject.Property<bool, global::Adw.PreferencesPage>("description-centered", "DescriptionCentered");

		public static readonly GObject.Property<string, global::Adw.PreferencesPage> IconNamePropertyDefinition = new GObject.Property<string, global::Adw.PreferencesPage>("icon-name", "IconName");

		public static readonly GObject.Property<string, global::Adw.PreferencesPage> NamePropertyDefinition = new GObject.Property<string, global::Adw.PreferencesPage>("name", "Name");

		public static readonly GObject.Property<string, global::Adw.PreferencesPage> TitlePropertyDefinition = new GObject.Property<string, global::Adw.PreferencesPage>("title", "Title");

		public static readonly GObject.Property<bool, global::Adw.PreferencesPage> UseUnderlinePropertyDefinition = new GObject.Property<bool, global::Adw.PreferencesPage>("use-underline", "UseUnderline");

		/// <summary>
		/// Wraps an existing handle without touching reference counts. The callers below decide how
		/// the toggle reference and ownership are set up.
		/// </summary>
		protected internal PreferencesPage(Adw.Internal.PreferencesPageHandle handle) : base(handle)
		{
		}

		[global::System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		public PreferencesPage(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
		{
		}

		[global::System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected PreferencesPage(GObject.CreationData data) : base(data)
		{
		}

		public static new PreferencesPage NewWithProperties(GObject.ConstructArgument[] constructArguments)
		{
			// Builds the native object from construct arguments and wraps it through
			// CreateInstance, so it gets the same reference handling as New.
			return CreateInstance(GObject.Internal.Object.NewWithProperties(PreferencesPage.GetGType(), constructArguments));
		}

		public static new PreferencesPage NewFromPointer(IntPtr ptr, bool ownsHandle)
		{
			// ownsHandle tells the wrapper whether the caller's reference is handed over.
			return GObject.Internal.InstanceWrapper.WrapHandle<Adw.PreferencesPage>(ptr, ownsHandle);
		}

		public static new PreferencesPage New()
		{
			return CreateInstance(Adw.Internal.PreferencesPage.New());
		}

		private static PreferencesPage CreateInstance(IntPtr ptr)
		{
			// The toggle reference is added before the unref. Otherwise the count could drop to
			// zero and free the object that the wrapper already points to.
			var instance = new PreferencesPage(new Adw.Internal.PreferencesPageHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			// RefSink turns the floating reference of a new widget into a normal one, and Unref
			// then drops it. The net effect is that the toggle reference alone keeps the native
			// object alive.
			GObject.Internal.Object.RefSink(ptr);
			GObject.Internal.Object.Unref(ptr);
			return instance;
		}

		private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
		{
			// The same sequence as CreateInstance is deferred into Setup, because the managed
			// object does not exist yet when this method runs.
			var handle = new Adw.Internal.PreferencesPageHandle(GObject.Internal.Object.NewWithProperties(PreferencesPage.GetGType(), arguments));
			return new GObject.CreationData
			{
				Handle = handle,
				Setup = obj =>
				{
					GObject.Internal.InstanceCache.AddToggleRef(obj);
					var ptr = obj.Handle.DangerousGetHandle();
					GObject.Internal.Object.RefSink(ptr);
					GObject.Internal.Object.Unref(ptr);
				}
			};
		}
		
		static object GObject.InstanceFactory.Create(IntPtr ptr, bool ownedHandle)
		{
			// Only wraps the pointer and adds the toggle reference. Unlike CreateInstance, it does
			// not sink or unref.
			var instance = new PreferencesPage(new Adw.Internal.PreferencesPageHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}

	}
}
