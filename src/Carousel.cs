/*
 * Wraps a native carousel widget in a managed class whose members each pass the raw pointer from
 * the wrapper's handle to an internal native binding and hand back the result, turning returned
 * pointers into wrappers where needed. Every creation path gets a native pointer, wraps it in a
 * carousel handle, registers a toggle reference in the instance cache and, for fresh objects,
 * settles the floating reference so the wrapper holds the object's lasting reference. Page
 * management (append, prepend, insert, reorder, remove, scroll) and settings (swiping, mouse drag,
 * scroll wheel, spacing, reveal duration, spring parameters) are offered both as get/set methods
 * and as properties calling the same bindings. Swipe, accessibility, buildable and orientation
 * members forward to the interface bindings. The page-changed signal is an event whose arguments
 * read the page index from the signal's argument array, and a separate class-structure type wraps
 * an owned handle and compares by it.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw {

	/// <summary>
	/// A paginated scrolling widget.
	/// </summary>
	[global::GObject.HandleAttribute<global::Adw.Internal.CarouselHandle>]
	public sealed class Carousel : global::Gtk.Widget, global::Adw.Swipeable, global::GObject.GTypeProvider, global::Gtk.Accessible, global::Gtk.Buildable, global::Gtk.ConstraintTarget, global::Gtk.Orientable, global::GObject.InstanceFactory
	{
		/// <summary>
		/// Only stores the handle; it neither registers a toggle reference nor sinks the floating
		/// reference, so callers such as CreateInstance and InstanceFactory.Create must do those
		/// steps right after construction.
		/// </summary>
		protected internal Carousel (Adw.Internal.CarouselHandle handle) : base (handle)
		{
		}

		/// <summary>
		/// Creates the native object inside CreateLegacy before the base constructor runs; the
		/// Setup delegate returned there carries the same toggle-reference and sink steps that
		/// CreateInstance performs directly.
		/// </summary>
		[global::System.Obsolete ("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		public Carousel (params global::GObject.ConstructArgument[] constructArguments) : this (CreateLegacy (constructArguments))
		{
		}

		[global::System.Obsolete ("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected Carousel (global::GObject.CreationData data) : base (data)
		{
		}

		/// <summary>
		/// Builds a native instance of this class's GType from the given construct arguments, then
		/// routes the pointer through CreateInstance so ownership is settled exactly as in New.
		/// </summary>
		public static new Adw.Carousel NewWithProperties (global::GObject.ConstructArgument[] constructArguments)
		{
			return CreateInstance (global::GObject.Internal.Object.NewWithProperties(Carousel.GetGType(), constructArguments));
		}

		/// <summary>
		/// Wraps an existing pointer without creating anything; ownsHandle tells the wrapper
		/// whether it takes over a reference, and the wrap assumes the pointer really is a
		/// carousel.
		/// </summary>
		public static Adw.Carousel NewFromPointer (nint ptr, bool ownsHandle)
		{
			return global::GObject.Internal.InstanceWrapper.WrapHandle<Adw.Carousel>(ptr, ownsHandle);
		}

		/// <summary>
		///       Constructs a new carousel.
		/// </summary>
		public static new Adw.Carousel New ()
		{
			return CreateInstance (Adw.Internal.Carousel.New());
		}

		/// <summary>
		/// Shared by New and NewWithProperties; the steps below must run in this order so the
		/// object keeps a live reference throughout.
		/// </summary>
		private static Adw.Carousel CreateInstance (nint ptr)
		{
			var target = new Adw.Carousel (new Adw.Internal.CarouselHandle (ptr));
			// The toggle reference is added before Unref, so the count never drops to zero in
			// between; for a freshly created floating widget the count goes 1 (floating) to 2
			// here.
			global::GObject.Internal.InstanceCache.AddToggleRef (target);
			// RefSink on a floating object clears the floating flag without adding a count, so the
			// count stays at 2 in that example.
			global::GObject.Internal.Object.RefSink (ptr);
			// Drops the creation reference, leaving 1, the toggle reference held through the
			// wrapper, so the native object lives as long as the wrapper does.
			global::GObject.Internal.Object.Unref (ptr);
			return target;
		}

		private static global::GObject.CreationData CreateLegacy (global::GObject.ConstructArgument[] arguments)
		{
			// The native object is created here, before the wrapper exists, and its pointer is
			// held only by the new handle until Setup runs.
			var handle = new Adw.Internal.CarouselHandle (global::GObject.Internal.Object.NewWithProperties(Carousel.GetGType(), arguments));

			return new global::GObject.CreationData () {
				Handle = handle,
				Setup = (global::GObject.Object obj) =>
				{
					global::GObject.Internal.InstanceCache.AddToggleRef (obj);
					// Takes the pointer from the object passed to Setup rather than from the local
					// handle, so the steps apply to whatever object the delegate is given.
					var ptr = obj.Handle.DangerousGetHandle();
					global::GObject.Internal.Object.RefSink (ptr);
					global::GObject.Internal.Object.Unref (ptr);
				} 
			};
		}

		/// <summary>Gets the GType from the underlying GObject</summary>
		public static new global::GObject.Type GetGType()
		{
			return (GObject.Type) Adw.Internal.Carousel.GetGType();
		}

		/// <summary>
		/// Used when the runtime wraps a pointer it already has; unlike CreateInstance it adds only
		/// the toggle reference, with no RefSink or Unref, and the ownership flag is discarded.
		/// </summary>
		static object global::GObject.InstanceFactory.Create (nint ptr, bool _)
		{
			var wrapper = new Adw.Carousel (new Adw.Internal.CarouselHandle (ptr));
			global::GObject.Internal.InstanceCache.AddToggleRef (wrapper);
			return wrapper;
		}

		/// <summary>
		/// Gets the cancel progress of the swipeable.
		/// </summary>
		public new double GetCancelProgress()
		{
			// Forwards to the swipeable binding with this carousel's pointer; the value is
			// returned unchanged.
			var _outRet = Adw.Internal.Swipeable.GetCancelProgress(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the swipe distance of the swipeable.
		/// </summary>
		public new double GetDistance()
		{
			var _outRet = Adw.Internal.Swipeable.GetDistance(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the current progress of the swipeable.
		/// </summary>
		public new double GetProgress()
		{
			var _outRet = Adw.Internal.Swipeable.GetProgress(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the area a swipe can start from for the given direction and gesture type.
		/// </summary>
		public new void GetSwipeArea(global::Adw.NavigationDirection navigationDirection, bool isDrag, out global::Gdk.Rectangle rect)
		{
			// The rectangle is allocated before the native call so the binding can write the area
			// into its handle; the out parameter is therefore always assigned.
			rect = new global::Gdk.Rectangle();
			Adw.Internal.Swipeable.GetSwipeArea(this.Handle.DangerousGetHandle(), navigationDirection, isDrag, rect.Handle);
		}

		/// <summary>
		/// Requests the user&apos;s screen reader to announce the given message.
		/// </summary>
		[Version("4.14")]
		public new void Announce(string message, global::Gtk.AccessibleAnnouncementPriority priority)
		{
			// The message becomes an owned UTF-8 buffer that the using declaration frees when the
			// method returns, after the native call has finished with it.
			using var messageOwnedHandle = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
		}

		/// <summary>
		/// Gets the accessible identifier for this object.
		/// </summary>
		[Version("4.22")]
		public new string GetAccessibleId()
		{
			return Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle()).ConvertToString();
		}

		/// <summary>
		/// Retrieves the accessible parent for this object.
		/// 
		/// This function returns `NULL` if this object has
		/// no accessible parent.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new global::Gtk.Accessible? GetAccessibleParent()
		{
			// A nullable wrap returns null when there is no accessible parent; the concrete helper
			// type is needed because an interface cannot be instantiated, and owned: true makes
			// the wrapper take the returned reference.
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), owned: true);
		}

		/// <summary>
		/// Retrieves the accessible role of an accessible object.
		/// </summary>
		public new global::Gtk.AccessibleRole GetAccessibleRole()
		{
			var _outRet = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Retrieves the `GtkATContext` for the given accessible object.
		/// </summary>
		[Version("4.10")]
		public new global::Gtk.ATContext GetAtContext()
		{
			// Uses the non-nullable wrap with ownership, so the returned context is always treated
			// as present and its reference is taken by the wrapper.
			return global::GObject.Internal.InstanceWrapper.WrapHandle<global::Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
		}

		/// <summary>
		/// Retrieves the accessible bounds, if any, and if they&apos;ve been computed.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new bool GetBounds(out int x, out int y, out int width, out int height)
		{
			// The four outputs go straight to the native call; the return value says whether
			// bounds were available, so callers should read the outputs only when it is true.
			var _outRet = Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
			return _outRet;
		}

		/// <summary>
		/// Retrieves the first accessible child of an accessible object.
		/// 
		/// This function returns `NULL` if this object has
		/// no accessible child.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new global::Gtk.Accessible? GetFirstAccessibleChild()
		{
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), owned: true);
		}

		/// <summary>
		/// Retrieves the next sibling of an accessible object.
		/// 
		/// This function returns `NULL` if there is no sibling
		/// accessible object.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new global::Gtk.Accessible? GetNextAccessibleSibling()
		{
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), owned: true);
		}

		/// <summary>
		/// Retrieves the platform state for the given platform state enumeration.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new bool GetPlatformState(global::Gtk.AccessiblePlatformState state)
		{
			var _outRet = Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
			return _outRet;
		}

		/// <summary>
		/// Resets the accessible property to its default value.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		public new void ResetProperty(global::Gtk.AccessibleProperty property)
		{
			Gtk.Internal.Accessible.ResetProperty(this.Handle.DangerousGetHandle(), property);
		}

		/// <summary>
		/// Resets the accessible relation to its default value.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		public new void ResetRelation(global::Gtk.AccessibleRelation relation)
		{
			Gtk.Internal.Accessible.ResetRelation(this.Handle.DangerousGetHandle(), relation);
		}

		/// <summary>
		/// Resets the accessible state to its default value.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		public new void ResetState(global::Gtk.AccessibleState state)
		{
			Gtk.Internal.Accessible.ResetState(this.Handle.DangerousGetHandle(), state);
		}

		/// <summary>
		/// Sets the parent and sibling of an accessible object.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new void SetAccessibleParent(global::Gtk.Accessible? parent, global::Gtk.Accessible? nextSibling)
		{
			// A null parent or sibling is passed as a zero pointer; a non-null value is cast to
			// GObject.Object to reach its handle, and that cast throws if the implementation is
			// not a GObject.Object.
			Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parent is null ? IntPtr.Zero : ((global::GObject.Object) parent).Handle.DangerousGetHandle(), nextSibling is null ? IntPtr.Zero : ((global::GObject.Object) nextSibling).Handle.DangerousGetHandle());
		}

		/// <summary>
		/// Updates the next accessible sibling.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.10")]
		public new void UpdateNextAccessibleSibling(global::Gtk.Accessible? newSibling)
		{
			// Same null-to-zero mapping as SetAccessibleParent, applied to the single new sibling.
			Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSibling is null ? IntPtr.Zero : ((global::GObject.Object) newSibling).Handle.DangerousGetHandle());
		}

		/// <summary>
		/// Notify a change in the given accessible object&apos;s platform state.
		/// 
		/// This function should only be used by `GtkAccessible`
		/// implementations.
		/// </summary>
		[Version("4.18")]
		public new void UpdatePlatformState(global::Gtk.AccessiblePlatformState state)
		{
			Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
		}

		/// <summary>
		/// Returns the internal name of the buildable object.
		/// </summary>
		public new string GetBuildableId()
		{
			return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
		}

		/// <summary>
		/// Retrieves the orientation of the orientable.
		/// </summary>
		public new global::Gtk.Orientation GetOrientation()
		{
			var _outRet = Gtk.Internal.Orientable.GetOrientation(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Sets the orientation of the orientable.
		/// </summary>
		public new void SetOrientation(global::Gtk.Orientation orientation)
		{
			Gtk.Internal.Orientable.SetOrientation(this.Handle.DangerousGetHandle(), orientation);
		}

		/// <summary>
		/// The accessible role of the given <see cref="Gtk.Accessible"/> implementation.
		/// 
		/// The accessible role cannot be changed once set.
		/// </summary>
		public new global::Gtk.AccessibleRole AccessibleRole {
			// Reads through the direct binding, while the setter goes through the property
			// definition; per the summary the role cannot change once set.
			get {
				return Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				global::Gtk.Accessible.AccessibleRolePropertyDefinition.Set (this,value);
			}
		}

		/// <summary>
		/// The orientation of the orientable.
		/// </summary>
		global::Gtk.Orientation global::Gtk.Orientable.Orientation {
			// Explicit interface implementation, reachable only through the orientable interface
			// type; GetOrientation and SetOrientation call the same bindings for ordinary callers.
			get {
				return Gtk.Internal.Orientable.GetOrientation(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Gtk.Internal.Orientable.SetOrientation(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Appends a child as the last page to the carousel.
		/// </summary>
		public void Append(global::Gtk.Widget child)
		{
			// The child's handle is read directly, so a null child throws
			// before any native call is made.
			Adw.Internal.Carousel.Append(this.Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
		}

		/// <summary>
		/// Gets whether to allow long swipes.
		/// 
		/// See <see cref="Adw.Carousel.SetAllowLongSwipes"/> for more information.
		/// </summary>
		public bool GetAllowLongSwipes()
		{
			// The setter methods and the matching properties below call the same bindings, so the
			// two ways of access always agree.
			var _outRet = Adw.Internal.Carousel.GetAllowLongSwipes(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets whether the user is able to swipe with the mouse.
		/// 
		/// See <see cref="Adw.Carousel.SetAllowMouseDrag"/> for more information.
		/// </summary>
		public bool GetAllowMouseDrag()
		{
			var _outRet = Adw.Internal.Carousel.GetAllowMouseDrag(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets whether to allow to switch pages by scrolling.
		/// 
		/// See <see cref="Adw.Carousel.SetAllowScrollWheel"/> for more information.
		/// </summary>
		public bool GetAllowScrollWheel()
		{
			var _outRet = Adw.Internal.Carousel.GetAllowScrollWheel(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets whether the user is able to swipe pages.
		/// 
		/// See <see cref="Adw.Carousel.SetInteractive"/> for more information.
		/// </summary>
		public bool GetInteractive()
		{
			var _outRet = Adw.Internal.Carousel.GetInteractive(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the number of pages in a carousel.
		/// </summary>
		public uint GetNPages()
		{
			// The count bounds the indexes used with GetNthPage.
			var _outRet = Adw.Internal.Carousel.GetNPages(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the page at the specified position.
		/// </summary>
		/// <param name="n">
		/// The index of the page to get
		/// </param>
		public global::Gtk.Widget GetNthPage(uint n)
		{
			var _outRet = Adw.Internal.Carousel.GetNthPage(this.Handle.DangerousGetHandle(), n);
			// Wrapped with owned set to false, so the wrapper takes no reference of its own and
			// the page stays owned by the carousel.
			var _ret = global::GObject.Internal.InstanceWrapper.WrapHandle<global::Gtk.Widget>(_outRet, false);
			return _ret;
		}

		/// <summary>
		/// Gets the scrolled position of a carousel, in pages.
		/// </summary>
		public double GetPosition()
		{
			// Measured in pages, so a value between two whole numbers, such as 1.5, lies halfway
			// between two neighbouring pages.
			var _outRet = Adw.Internal.Carousel.GetPosition(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets the reveal animation duration for a carousel.
		/// </summary>
		public uint GetRevealDuration()
		{
			var _outRet = Adw.Internal.Carousel.GetRevealDuration(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Gets spring parameters used for the scrolling animation.
		/// </summary>
		public global::Adw.SpringParams GetScrollParams()
		{
			var _outRet = Adw.Internal.Carousel.GetScrollParams(this.Handle.DangerousGetHandle());
			// The returned pointer is wrapped in a new managed parameter object on every call, so
			// two calls give two distinct wrappers.
			var _ret = new global::Adw.SpringParams(_outRet);
			return _ret;
		}

		/// <summary>
		/// Gets the spacing between the pages of a carousel.
		/// </summary>
		public uint GetSpacing()
		{
			var _outRet = Adw.Internal.Carousel.GetSpacing(this.Handle.DangerousGetHandle());
			return _outRet;
		}

		/// <summary>
		/// Inserts a child at a given position.
		/// </summary>
		/// <param name="child">
		///               a widget to insert
		/// </param>
		/// <param name="position">
		///               the position to insert the child at
		/// </param>
		public void Insert(global::Gtk.Widget child, int position)
		{
			// The position is a signed int, unlike the unsigned page indexes elsewhere, and is
			// passed to the native call unchanged.
			Adw.Internal.Carousel.Insert(this.Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle(), position);
		}

		/// <summary>
		/// Prepends a child as the first page to the carousel.
		/// </summary>
		public void Prepend(global::Gtk.Widget child)
		{
			Adw.Internal.Carousel.Prepend(this.Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
		}

		/// <summary>
		/// Removes a child widget from a carousel.
		/// </summary>
		public void Remove(global::Gtk.Widget child)
		{
			// Takes the child widget itself rather than an index; the same null rule as
			// Append applies.
			Adw.Internal.Carousel.Remove(this.Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
		}

		/// <summary>
		/// Moves a child to a given position.
		/// </summary>
		public void Reorder(global::Gtk.Widget child, int position)
		{
			// Moves an existing child to the given signed position, passed through unchanged as in
			// Insert.
			Adw.Internal.Carousel.Reorder(this.Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle(), position);
		}

		/// <summary>
		/// Scrolls to a specified widget.
		/// 
		/// If <paramref name="animate"/> is `TRUE`, the scroll is animated.
		/// </summary>
		public void ScrollTo(global::Gtk.Widget widget, bool animate)
		{
			// The animate flag picks between an animated scroll and an immediate jump; the widget
			// has its handle read as in the page methods.
			Adw.Internal.Carousel.ScrollTo(this.Handle.DangerousGetHandle(), widget.Handle.DangerousGetHandle(), animate);
		}

		/// <summary>
		/// Sets whether to allow long swipes.
		/// </summary>
		public void SetAllowLongSwipes(bool allowLongSwipes)
		{
			Adw.Internal.Carousel.SetAllowLongSwipes(this.Handle.DangerousGetHandle(), allowLongSwipes);
		}

		/// <summary>
		/// Sets whether the user is able to switch pages by swiping using the
		/// mouse.
		/// </summary>
		public void SetAllowMouseDrag(bool allowMouseDrag)
		{
			Adw.Internal.Carousel.SetAllowMouseDrag(this.Handle.DangerousGetHandle(), allowMouseDrag);
		}

		/// <summary>
		/// Sets whether to allow switching carousel pages by scrolling over
		/// the widget.
		/// </summary>
		public void SetAllowScrollWheel(bool allowScrollWheel)
		{
			Adw.Internal.Carousel.SetAllowScrollWheel(this.Handle.DangerousGetHandle(), allowScrollWheel);
		}

		/// <summary>
		/// Sets whether the user is able to swipe pages.
		/// </summary>
		public void SetInteractive(bool interactive)
		{
			Adw.Internal.Carousel.SetInteractive(this.Handle.DangerousGetHandle(), interactive);
		}

		/// <summary>
		/// Sets the reveal animation duration for a carousel.
		/// </summary>
		public void SetRevealDuration(uint revealDuration)
		{
			Adw.Internal.Carousel.SetRevealDuration(this.Handle.DangerousGetHandle(), revealDuration);
		}

		/// <summary>
		/// Sets spring parameters to use for the scrolling animation.
		/// </summary>
		public void SetScrollParams(global::Adw.SpringParams @params)
		{
			// Passes the handle of the managed parameter object straight to the native setter.
			Adw.Internal.Carousel.SetScrollParams(this.Handle.DangerousGetHandle(), @params.Handle);
		}

		/// <summary>
		/// Sets the spacing between the pages of a carousel.
		/// </summary>
		public void SetSpacing(uint spacing)
		{
			Adw.Internal.Carousel.SetSpacing(this.Handle.DangerousGetHandle(), spacing);
		}

		/// <summary>
		/// Whether long swipes are allowed.
		/// </summary>
		public bool AllowLongSwipes { 
			get {
				return Adw.Internal.Carousel.GetAllowLongSwipes(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetAllowLongSwipes(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Whether the user is able to switch pages by swiping using the mouse.
		/// </summary>
		public bool AllowMouseDrag { 
			get {
				return Adw.Internal.Carousel.GetAllowMouseDrag(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetAllowMouseDrag(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Whether to allow switching carousel pages by scrolling over the widget.
		/// </summary>
		public bool AllowScrollWheel { 
			get {
				return Adw.Internal.Carousel.GetAllowScrollWheel(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetAllowScrollWheel(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Whether the user is able to swipe pages.
		/// </summary>
		public bool Interactive { 
			get {
				return Adw.Internal.Carousel.GetInteractive(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetInteractive(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// The number of pages in a carousel.
		/// </summary>
		public uint NPages {  
			// Read-only, since the count follows from the pages added and removed rather than
			// being set.
			get { 
				return Adw.Internal.Carousel.GetNPages(this.Handle.DangerousGetHandle());
			}
		}

		/// <summary>
		/// The current scroll position in a carousel.
		/// </summary>
		public double Position {  
			// Read-only, with the same page units as GetPosition.
			get { 
				return Adw.Internal.Carousel.GetPosition(this.Handle.DangerousGetHandle());
			}
		}

		/// <summary>
		/// Duration of the reveal animation.
		/// </summary>
		public uint RevealDuration { 
			get {
				return Adw.Internal.Carousel.GetRevealDuration(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetRevealDuration(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Spring parameters to be used for scrolling animations.
		/// </summary>
		public global::Adw.SpringParams ScrollParams { 
			get {
				// Unlike the other properties, this one goes through its property definition
				// instead of the GetScrollParams and SetScrollParams bindings.
				return ScrollParamsPropertyDefinition.Get(this);
			}
	
			set  { 
				ScrollParamsPropertyDefinition.Set(this,value);
			}
		}

		/// <summary>
		/// The spacing between consecutive pages of a carousel.
		/// </summary>
		public uint Spacing { 
			get {
				return Adw.Internal.Carousel.GetSpacing(this.Handle.DangerousGetHandle());
			}
	
			set  { 
				Adw.Internal.Carousel.SetSpacing(this.Handle.DangerousGetHandle(),value);
			}
		}

		/// <summary>
		/// Each definition pairs a native property name with its managed name; among these, only
		/// ScrollParamsPropertyDefinition is used by the members shown here.
		/// </summary>
		public static new readonly global::GObject.Property<bool, Adw.Carousel> AllowLongSwipesPropertyDefinition = new global::GObject.Property<bool, Adw.Carousel> ("allow-long-swipes", "AllowLongSwipes");
		public static new readonly global::GObject.Property<bool, Adw.Carousel> AllowMouseDragPropertyDefinition = new global::GObject.Property<bool, Adw.Carousel> ("allow-mouse-drag", "AllowMouseDrag");
		public static new readonly global::GObject.Property<bool, Adw.Carousel> AllowScrollWheelPropertyDefinition = new global::GObject.Property<bool, Adw.Carousel> ("allow-scroll-wheel", "AllowScrollWheel");
		public static new readonly global::GObject.Property<bool, Adw.Carousel> InteractivePropertyDefinition = new global::GObject.Property<bool, Adw.Carousel> ("interactive", "Interactive");
		public static new readonly global::GObject.Property<uint, Adw.Carousel> NPagesPropertyDefinition = new global::GObject.Property<uint, Adw.Carousel> ("n-pages", "NPages");
		public static new readonly global::GObject.Property<double, Adw.Carousel> PositionPropertyDefinition = new global::GObject.Property<double, Adw.Carousel> ("position", "Position");
		public static new readonly global::GObject.Property<uint, Adw.Carousel> RevealDurationPropertyDefinition = new global::GObject.Property<uint, Adw.Carousel> ("reveal-duration", "RevealDuration");
		public static new readonly global::GObject.Property<Adw.SpringParams, Adw.Carousel> ScrollParamsPropertyDefinition = new global::GObject.Property<Adw.SpringParams, Adw.Carousel> ("scroll-params", "ScrollParams");
		public static new readonly global::GObject.Property<uint, Adw.Carousel> SpacingPropertyDefinition = new global::GObject.Property<uint, Adw.Carousel> ("spacing", "Spacing");
		/// <summary>
		/// Links the native "page-changed" signal to the managed OnPageChanged event through
		/// PageChangedSignalArgs.
		/// </summary>
		public static new readonly global::GObject.Signal<Adw.Carousel, PageChangedSignalArgs> PageChangedSignal = new global::GObject.Signal<Adw.Carousel, PageChangedSignalArgs> ("page-changed", "OnPageChanged");

		public sealed class PageChangedSignalArgs : global::GObject.SignalArgs
		{
			public uint Index { 
				get {
					// Reads slot 1 because a GObject signal's argument array places the emitting
					// instance in slot 0 and the first signal parameter, here the page index,
					// after it.
					return global::GObject.SignalArgs.Extract<uint> (Args[1]);
				}
			}
		}

		public event global::GObject.SignalHandler<Adw.Carousel, Adw.Carousel.PageChangedSignalArgs>? OnPageChanged{
			// after: false connects the handler to run before the signal's default handler; remove
			// disconnects the same delegate instance that was added.
			add => PageChangedSignal.Connect (this, value, after: false);
			remove => PageChangedSignal.Disconnect (this, value);
		}
		}

	/// <summary>
	/// The class structure of <see cref="Adw.Carousel"/>.
	/// </summary>
	public sealed class CarouselClass {
		/// <summary>
		/// The owned handle is the object's whole state and the basis for equality and hashing.
		/// </summary>
		public global::Adw.Internal.CarouselClassOwnedHandle Handle { get; }

		public CarouselClass(global::Adw.Internal.CarouselClassOwnedHandle handle)
		{
			Handle = handle;
		}
		
		/// <summary>
		/// Allocates a fresh owned handle through Create, so each instance made this way starts
		/// with its own structure.
		/// </summary>
		public CarouselClass() : this(global::Adw.Internal.CarouselClassOwnedHandle.Create()) { }
			
		
		public bool Equals (CarouselClass? other)
		{
			// Null is never equal; same-instance references short-circuit to true before the
			// handles are compared.
			if (other is null)
				return false;

			if (object.ReferenceEquals (this, other))
				return true;

			return this.Handle.Equals (other.Handle);
		}
		
		public override bool Equals (object? obj)
		{
			// The as-cast yields null for any object that is not a CarouselClass, so such
			// comparisons return false.
			return Equals (obj as CarouselClass);
		}

		public override int GetHashCode ()
		{
			// Hashes the handle, matching Equals so that equal instances produce equal hash codes.
			return this.Handle.GetHashCode ();
		}
	}
}
