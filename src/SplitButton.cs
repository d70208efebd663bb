/*
 * Exposes a native split button widget to managed code by forwarding every member to a native
 * function through the widget's handle, converting strings, nullable objects and variants at the
 * boundary. Construction runs through CreateInstance, CreateLegacy or the instance factory, and
 * each of them registers the managed wrapper and settles the native reference count before the
 * object is used. Properties reach the widget either through static GObject property definitions
 * keyed by the native property name or through the matching Get and Set methods. The two events
 * connect handlers to the activate and clicked signals.
 */
namespace Adw
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using static Internal.LibraryImport;

	/// <summary>
	/// Accessible, actionable and buildable members are implemented here against this widget's own
	/// handle, and many are marked new, which hides the members of the same name inherited from
	/// Gtk.Widget.
	/// </summary>
	[GObject.Handle<Internal.SplitButtonHandle>]
	public sealed class SplitButton :
		Gtk.Widget,
		Gtk.Accessible, Gtk.Actionable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.GTypeProvider,
		GObject.InstanceFactory
	{
		/// <summary>
		/// Wraps an existing handle without touching references; CreateInstance and the instance
		/// factory call it and then do their own reference bookkeeping.
		/// </summary>
		protected internal SplitButton(Internal.SplitButtonHandle handle) : base(handle)
		{
		}

		/// <summary>
		/// Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.
		/// </summary>
		[Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		public SplitButton(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))

		{
		}	

		/// <summary>
		/// This constructor is a workaround to keep legacy APIs alive. Do not use it.
		/// </summary>
		[Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected SplitButton(GObject.CreationData data) : base(data)
		{	
		}
		/// <summary>
		/// Read and written through the Actionable interface's property definition rather than
		/// through GetActionName and SetActionName.
		/// </summary>
		public string? ActionName {
			get => Gtk.Actionable.ActionNamePropertyDefinition.Get(this);
			set => Gtk.Actionable.ActionNamePropertyDefinition.Set(this, value);	
		}

		/// <summary>
		/// CanShrink, Direction and UseUnderline use the typed native accessors, while the string
		/// and object properties use their property definitions declared below.
		/// </summary>
		public bool CanShrink {
			get => GetCanShrink();
			set => SetCanShrink(value);
		}

		public Gtk.Widget? Child {
			get => ChildPropertyDefinition.Get(this);
			set => ChildPropertyDefinition.Set(this, value);
		}

		/// <summary>
		/// The getter calls the native accessible-role query, but the setter writes through the
		/// Accessible interface's property definition.
		/// </summary>
		public Gtk.AccessibleRole AccessibleRole {
			get => this.GetAccessibleRole();
			set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);	
		}

		public Gtk.ArrowType Direction {
			get => GetDirection();
			set => SetDirection(value);
		}

		public string? DropdownTooltip {
			get => DropdownTooltipPropertyDefinition.Get(this);
			set => DropdownTooltipPropertyDefinition.Set(this, value);
		}

		public string? IconName {
			get => IconNamePropertyDefinition.Get(this);
			set => IconNamePropertyDefinition.Set(this, value);
		}

		public string? Label {
			get => LabelPropertyDefinition.Get(this);
			set => LabelPropertyDefinition.Set(this, value);
		}

		public Gio.MenuModel? MenuModel {
			get => MenuModelPropertyDefinition.Get(this);
			set => MenuModelPropertyDefinition.Set(this, value);
		}

		public Gtk.Popover Popover {
			get => PopoverPropertyDefinition.Get(this);
			set => PopoverPropertyDefinition.Set(this, value);
		}

		public bool UseUnderline {
			get => GetUseUnderline();
			set => SetUseUnderline(value);
		}

		/// <summary>
		/// Each definition pairs the native property name, which is the key used on the native
		/// object, with the managed property name; the first string must match the widget's
		/// property exactly.
		/// </summary>
		public static readonly GObject.Property<bool,SplitButton> CanShrinkPropertyDefinition =  new GObject.Property<bool,SplitButton>("can-shrink", "CanShrink");
		public static readonly GObject.Property<Gtk.Widget,SplitButton> ChildPropertyDefinition =  new GObject.Property<Gtk.Widget,SplitButton>("child", "Child");
		public static readonly GObject.Property<Gtk.ArrowType,SplitButton> DirectionPropertyDefinition =  new GObject.Property<Gtk.ArrowType,SplitButton>("direction", "Direction");
		public static readonly GObject.Property<string,SplitButton> DropdownTooltipPropertyDefinition =  new GObject.Property<string,SplitButton>("dropdown-tooltip", "DropdownTooltip");
		public static readonly GObject.Property<string,SplitButton> IconNamePropertyDefinition =  new GObject.Property<string,SplitButton>("icon-name", "IconName");
		public static readonly GObject.Property<string,SplitButton> LabelPropertyDefinition =  new GObject.Property<string,SplitButton>("label", "Label");
		public static readonly GObject.Property<Gio.MenuModel,SplitButton> MenuModelPropertyDefinition =  new GObject.Property<Gio.MenuModel,SplitButton>("menu-model", "MenuModel");
		public static readonly GObject.Property<Gtk.Popover,SplitButton> PopoverPropertyDefinition =  new GObject.Property<Gtk.Popover,SplitButton>("popover", "Popover");
		public static readonly GObject.Property<bool,SplitButton> UseUnderlinePropertyDefinition =  new GObject.Property<bool,SplitButton>("use-underline", "UseUnderline");

		/// <summary>
		/// Signal descriptors behind the OnActivate and OnClicked events: the first string is the
		/// native signal name and the second the managed event name.
		/// </summary>
		public static readonly GObject.Signal<SplitButton> ActivateSignal = new GObject.Signal<SplitButton>("activate", "OnActivate");
		public static readonly GObject.Signal<SplitButton> ClickedSignal = new GObject.Signal<SplitButton>("clicked", "OnClicked");

		/// <summary>
		/// Construct a new instance of the type.
		/// </summary>
		/// <param name="constructArguments">
		/// Optional construct arguments.
		/// </param>
		/// <returns>
		/// New instance.
		/// </returns>
		public static SplitButton NewWithProperties(GObject.ConstructArgument[] constructArguments)
		{
			// The native object is created with this type's GType and the given construct
			// arguments, and CreateInstance then takes over its reference.
			return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
		}

		/// <summary>
		/// Creates a new instance of the type using the given pointer.
		///
		/// You usually should prefer to use token classes to get an instance of native classes.
		/// The native classes might have multiple different implementations.
		/// Using this method does not support that behavior and you might end up having a not working instance.
		/// Think about using tokens instead.
		/// </summary>
		/// <param name="ptr">
		/// The pointer to the native class.
		/// </param>
		/// <param name="ownsHandle">
		/// Whether the instance owns the handle.
		/// </param>
		/// <returns>
		/// The wrapped pointer if the type is correct; otherwise, an exception is thrown.
		/// </returns>
		/// <exception cref="InvalidCastException">
		/// An exception is thrown if the expected type is incorrect.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// An exception is thrown if the instance pointer is <c>null</c>.
		/// </exception>
		public static new SplitButton NewFromPointer(nint ptr, bool ownsHandle)
		{
			return GObject.Internal.InstanceWrapper.WrapHandle<SplitButton>(ptr, ownsHandle);
		}

		/// <summary>
		/// Construct a new instance of <see cref="SplitButton"/>
		/// </summary>
		public static SplitButton New()
		{
			// Creates the native widget with no arguments and hands the raw pointer to
			// CreateInstance.
			return CreateInstance(Internal.SplitButton.New());
		}

		/// <summary>
		/// Builds the wrapper for a widget that was just created natively and brings its reference
		/// count into the state the wrapper expects.
		/// </summary>
		private static SplitButton CreateInstance(nint ptr)
		{
			SplitButton managedInstance = new SplitButton(new Internal.SplitButtonHandle(ptr));
			// Registered before the unref below, so the count cannot reach zero while the wrapper
			// still needs the native object.
			GObject.Internal.InstanceCache.AddToggleRef(managedInstance);
			// A new widget starts with a floating reference, and RefSink converts it into a normal
			// one.
			GObject.Internal.Object.RefSink(ptr);
			// Dropping that reference leaves the toggle reference added above as the one holding
			// the native object.
			GObject.Internal.Object.Unref(ptr);
			return managedInstance;
		}

		/// <summary>
		/// Runs the same steps as CreateInstance, but in two stages: the native object is created
		/// now, while the toggle reference, sink and unref are deferred into Setup.
		/// </summary>
		private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
		{
		    var handle = new Internal.SplitButtonHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));
		    return new GObject.CreationData()
		    {
		        Handle = handle,
		        Setup = (GObject.Object obj) =>
		        {
					GObject.Internal.InstanceCache.AddToggleRef(obj);
					// Setup receives the constructed managed object, so the pointer is read back
					// from its handle.
					var ptr = obj.Handle.DangerousGetHandle();
					GObject.Internal.Object.RefSink(ptr);
					GObject.Internal.Object.Unref(ptr);
		        }
		    };
		}

		/// <summary>
		/// Hides the base GetGType, so NewWithProperties and CreateLegacy create objects of the
		/// split button type.
		/// </summary>
		public new static GObject.Type GetGType() => (GObject.Type)Internal.SplitButton.GetGType();

		/// <summary>
		/// Wraps a native pointer that already exists; unlike CreateInstance, it only registers the
		/// toggle reference and skips the sink and unref steps.
		/// </summary>
		static object GObject.InstanceFactory.Create(IntPtr ptr, bool ownedRef)
		{
			var managedInstance = new SplitButton(new Internal.SplitButtonHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(managedInstance);
			return managedInstance;
		}
		[Version("4.14")]
		public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority) {
			// The native UTF-8 form of message is disposed when the method returns, so it lives
			// only for the native call.
			using var message_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			Gtk.Internal.Accessible.Announce(this.Handle.DangerousGetHandle(), message_owned, priority);
		}
		[Version("4.22")]
		public string GetAccessibleId() {
			var result = Gtk.Internal.Accessible.GetAccessibleId(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		[Version("4.10")]
		public new Gtk.Accessible? GetAccessibleParent() {
			// Wraps the returned pointer as an AccessibleHelper with the ownership flag set and
			// exposes it through the Accessible interface; a null pointer yields null. The
			// first-child and next-sibling getters below follow the same pattern.
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(this.Handle.DangerousGetHandle()), true) as Gtk.Accessible;
			return result;
		}
		public new Gtk.AccessibleRole GetAccessibleRole() {
			var result = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
			return result;
		}
		[Version("4.10")]
		public Gtk.ATContext GetAtContext() {
			// Uses WrapHandle rather than the nullable variant, so a context is always expected
			// back.
			var result = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(this.Handle.DangerousGetHandle()), true);
			return result;
		}
		[Version("4.10")]
		public new bool GetBounds(out int x, out int y, out int width, out int height) {
			// Returns the native success flag, and the four out values are filled directly by the
			// native call.
			var result = Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
			return result;
		}
		[Version("4.10")]
		public new Gtk.Accessible? GetFirstAccessibleChild() {
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(this.Handle.DangerousGetHandle()), true) as Gtk.Accessible;
			return result;
		}
		[Version("4.10")]
		public new Gtk.Accessible? GetNextAccessibleSibling() {
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(this.Handle.DangerousGetHandle()), true) as Gtk.Accessible;
			return result;
		}
		[Version("4.10")]
		public new bool GetPlatformState(Gtk.AccessiblePlatformState state) {
			var result = Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
			return result;
		}
		public new void ResetProperty(Gtk.AccessibleProperty property) {
			Gtk.Internal.Accessible.ResetProperty(this.Handle.DangerousGetHandle(), property);
		}
		public new void ResetRelation(Gtk.AccessibleRelation relation) {
			Gtk.Internal.Accessible.ResetRelation(this.Handle.DangerousGetHandle(), relation);
		}
		public new void ResetState(Gtk.AccessibleState state) {
			Gtk.Internal.Accessible.ResetState(this.Handle.DangerousGetHandle(), state);
		}
		[Version("4.10")]
		public new void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling) {
			// A null parent or sibling is sent as a zero pointer; non-null arguments are cast to
			// GObject.Object to reach their handles, so an argument that is not a GObject.Object
			// throws InvalidCastException.
			Gtk.Internal.Accessible.SetAccessibleParent(this.Handle.DangerousGetHandle(), parent is null ? IntPtr.Zero : ((GObject.Object)parent).Handle.DangerousGetHandle(), nextSibling is null ? IntPtr.Zero : ((GObject.Object)nextSibling).Handle.DangerousGetHandle());
		}
		[Version("4.10")]
		public new void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling) {
			Gtk.Internal.Accessible.UpdateNextAccessibleSibling(this.Handle.DangerousGetHandle(), newSibling is null ? IntPtr.Zero : ((GObject.Object)newSibling).Handle.DangerousGetHandle());
		}
		[Version("4.18")]
		public new void UpdatePlatformState(Gtk.AccessiblePlatformState state) {
			Gtk.Internal.Accessible.UpdatePlatformState(this.Handle.DangerousGetHandle(), state);
		}
		public string? GetActionName() {
			var result = Gtk.Internal.Actionable.GetActionName(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		public GLib.Variant? GetActionTargetValue() {
			// An invalid returned handle means there is no target and gives null; otherwise the
			// Variant is built from OwnedCopy of the handle.
			var result = Gtk.Internal.Actionable.GetActionTargetValue(this.Handle.DangerousGetHandle()) is { IsInvalid: false } variantHandle ? new GLib.Variant(variantHandle.OwnedCopy()) : null;
			return result;
		}
		public void SetActionName(string? actionName) {
			// Uses a nullable string handle, so a null actionName is accepted and passed on.
			using var actionName_owned = GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName);
			Gtk.Internal.Actionable.SetActionName(this.Handle.DangerousGetHandle(), actionName_owned);
		}
		public void SetActionTargetValue(GLib.Variant? targetValue) {
			// A null variant is sent as the null unowned handle.
			Gtk.Internal.Actionable.SetActionTargetValue(this.Handle.DangerousGetHandle(), targetValue?.Handle ?? GLib.Internal.VariantUnownedHandle.NullHandle);
		}
		public void SetDetailedActionName(string detailedActionName) {
			// Uses the non-nullable string handle, unlike SetActionName.
			using var detailedActionName_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedActionName);
			Gtk.Internal.Actionable.SetDetailedActionName(this.Handle.DangerousGetHandle(), detailedActionName_owned);
		}
		public string? GetBuildableId() {
			var result = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		[VersionAttribute("1.4")]
		public bool GetCanShrink() {
			var result = Internal.SplitButton.GetCanShrink(this.Handle.DangerousGetHandle());
			return result;
		}
		public Gtk.Widget? GetChild() {
			// Passes false as the ownership flag, unlike the accessible getters, which pass true;
			// the menu-model and popover getters do the same.
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(Internal.SplitButton.GetChild(this.Handle.DangerousGetHandle()), false);
			return result;
		}
		public Gtk.ArrowType GetDirection() {
			var result = Internal.SplitButton.GetDirection(this.Handle.DangerousGetHandle());
			return result;
		}
		[VersionAttribute("1.2")]
		public string GetDropdownTooltip() {
			var result = Internal.SplitButton.GetDropdownTooltip(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		public string? GetIconName() {
			var result = Internal.SplitButton.GetIconName(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		public string? GetLabel() {
			var result = Internal.SplitButton.GetLabel(this.Handle.DangerousGetHandle()).ConvertToString();
			return result;
		}
		public Gio.MenuModel? GetMenuModel() {
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gio.MenuModel>(Internal.SplitButton.GetMenuModel(this.Handle.DangerousGetHandle()), false);
			return result;
		}
		public Gtk.Popover? GetPopover() {
			var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Popover>(Internal.SplitButton.GetPopover(this.Handle.DangerousGetHandle()), false);
			return result;
		}
		public bool GetUseUnderline() {
			var result = Internal.SplitButton.GetUseUnderline(this.Handle.DangerousGetHandle());
			return result;
		}
		/// <summary>
		/// Popdown and Popup forward straight to the native widget and keep no managed state.
		/// </summary>
		public void Popdown() {
			Internal.SplitButton.Popdown(this.Handle.DangerousGetHandle());
		}
		public void Popup() {
			Internal.SplitButton.Popup(this.Handle.DangerousGetHandle());
		}
		[VersionAttribute("1.4")]
		public void SetCanShrink(bool canShrink) {
			Internal.SplitButton.SetCanShrink(this.Handle.DangerousGetHandle(), canShrink);
		}
		public void SetChild(Gtk.Widget? child) {
			// Null becomes a zero pointer, and other values are reached through their GObject
			// handle; SetMenuModel and SetPopover pass their arguments the same way.
			Internal.SplitButton.SetChild(this.Handle.DangerousGetHandle(), child is null ? IntPtr.Zero : child.Handle.DangerousGetHandle());
		}
		public void SetDirection(Gtk.ArrowType direction) {
			Internal.SplitButton.SetDirection(this.Handle.DangerousGetHandle(), direction);
		}
		[VersionAttribute("1.2")]
		public void SetDropdownTooltip(string? tooltip) {
			// The string handle created here is disposed when the method returns, and SetIconName
			// and SetLabel follow the same pattern.
			using var tooltip_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tooltip);
			Internal.SplitButton.SetDropdownTooltip(this.Handle.DangerousGetHandle(), tooltip_owned);
		}
		public void SetIconName(string? iconName) {
			using var iconName_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(iconName);
			Internal.SplitButton.SetIconName(this.Handle.DangerousGetHandle(), iconName_owned);
		}
		public void SetLabel(string? label) {
			using var label_owned = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(label);
			Internal.SplitButton.SetLabel(this.Handle.DangerousGetHandle(), label_owned);
		}
		public void SetMenuModel(Gio.MenuModel? menuModel) {
			Internal.SplitButton.SetMenuModel(this.Handle.DangerousGetHandle(), menuModel is null ? IntPtr.Zero : menuModel.Handle.DangerousGetHandle());
		}
		public void SetPopover(Gtk.Popover? popover) {
			Internal.SplitButton.SetPopover(this.Handle.DangerousGetHandle(), popover is null ? IntPtr.Zero : popover.Handle.DangerousGetHandle());
		}
		public void SetUseUnderline(bool useUnderline) {
			Internal.SplitButton.SetUseUnderline(this.Handle.DangerousGetHandle(), useUnderline);
		}
		/// <summary>
		/// Adding a handler connects it to the native activate signal through ActivateSignal, and
		/// removing it calls Disconnect with the same delegate; OnClicked does the same with
		/// ClickedSignal.
		/// </summary>
		public event GObject.SignalHandler<SplitButton> OnActivate {
			add => ActivateSignal.Connect(this, value);
			remove => ActivateSignal.Disconnect(this, value);
		}

		public event GObject.SignalHandler<SplitButton> OnClicked {
			add => ClickedSignal.Connect(this, value);
			remove => ClickedSignal.Disconnect(this, value);
		}

	}
}
