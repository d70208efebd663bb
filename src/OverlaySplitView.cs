namespace Adw
{
    using System;

    /// <summary><para>
    /// An overlaid sidebar and main content widget like `AdwSplitView`.
    /// </para><para>
    /// <see cref="Adw.OverlaySplitView"/> displays its sidebar and main content side by
    /// side when expanded. If collapsed, e.g. on narrow window sizes, the sidebar gets
    /// overlaid on top of the main content, possibly obscuring it.
    /// </para><para>
    /// Like `AdwFlap`, `GtkPopover` popovers and modal `GtkWindow` windows, the
    /// overlaid sidebar can be swiped in from the side, see
    /// <see cref="Adw.OverlaySplitView.EnableShowGesture"/> and
    /// <see cref="Adw.OverlaySplitView.EnableHideGesture"/>.
    /// </para><para>
    /// ## CSS nodes
    /// </para><para>
    /// `AdwOverlaySplitView` has a main CSS node with name overlaysplitview and
    /// `.background`, `.sidebar` and `.sidebar-#{position}` style classes.
    /// </para><para>
    /// It contains the node `splitview-sidebar` for pre-rendered handheld shadows
    /// around the sidebar. The shadow style can be conditionally expanded with the
    /// `:overlaid` CSS state. Its `:end-overlaid` and `:start-overlaid` substates
    /// indicate the sidebar being overlaid on top of the content.
    /// </para></summary>
    [global::GObject.HandleAttribute<Adw.Internal.OverlaySplitViewHandle>]
    public sealed class OverlaySplitView : Gtk.Widget, Swipeable, global::GObject.GTypeProvider, global::GObject.InstanceFactory
    {
        /// <summary>
        /// Each definition pairs the native property name with the managed property name. Content
        /// and Sidebar read and write through these definitions, while the other properties go
        /// through the typed getter and setter methods.
        /// </summary>
        public static readonly global::GObject.Property<bool, OverlaySplitView> CollapsedPropertyDefinition = new global::GObject.Property<bool, OverlaySplitView>("collapsed", "Collapsed");

        /// <summary>
        /// Content has no dedicated property accessor pair; the Content property reads and writes
        /// through this definition, while GetContent and SetContent call the native functions
        /// directly.
        /// </summary>
        public static readonly global::GObject.Property<Gtk.Widget, OverlaySplitView> ContentPropertyDefinition = new global::GObject.Property<Gtk.Widget, OverlaySplitView>("content", "Content");

        public static readonly global::GObject.Property<bool, OverlaySplitView> EnableHideGesturePropertyDefinition = new global::GObject.Property<bool, OverlaySplitView>("enable-hide-gesture", "EnableHideGesture");

        public static readonly global::GObject.Property<bool, OverlaySplitView> EnableShowGesturePropertyDefinition = new global::GObject.Property<bool, OverlaySplitView>("enable-show-gesture", "EnableShowGesture");

        public static readonly global::GObject.Property<double, OverlaySplitView> MaxSidebarWidthPropertyDefinition = new global::GObject.Property<double, OverlaySplitView>("max-sidebar-width", "MaxSidebarWidth");

        public static readonly global::GObject.Property<double, OverlaySplitView> MinSidebarWidthPropertyDefinition = new global::GObject.Property<double, OverlaySplitView>("min-sidebar-width", "MinSidebarWidth");

        public static readonly global::GObject.Property<bool, OverlaySplitView> PinSidebarPropertyDefinition = new global::GObject.Property<bool, OverlaySplitView>("pin-sidebar", "PinSidebar");

        public static readonly global::GObject.Property<bool, OverlaySplitView> ShowSidebarPropertyDefinition = new global::GObject.Property<bool, OverlaySplitView>("show-sidebar", "ShowSidebar");

        /// <summary>
        /// Like Content, the Sidebar property goes through this definition rather than through
        /// GetSidebar and SetSidebar.
        /// </summary>
        public static readonly global::GObject.Property<Gtk.Widget, OverlaySplitView> SidebarPropertyDefinition = new global::GObject.Property<Gtk.Widget, OverlaySplitView>("sidebar", "Sidebar");

        public static readonly global::GObject.Property<Gtk.PackType, OverlaySplitView> SidebarPositionPropertyDefinition = new global::GObject.Property<Gtk.PackType, OverlaySplitView>("sidebar-position", "SidebarPosition");

        /// <summary>
        /// The fraction is only a preference; the resulting width is clamped between the minimum
        /// and maximum sidebar widths, which are measured in the unit given by sidebar-width-unit.
        /// </summary>
        public static readonly global::GObject.Property<double, OverlaySplitView> SidebarWidthFractionPropertyDefinition = new global::GObject.Property<double, OverlaySplitView>("sidebar-width-fraction", "SidebarWidthFraction");

        /// <summary>
        /// This unit applies to the minimum and maximum sidebar widths, so changing it changes how
        /// both numbers are read.
        /// </summary>
        public static readonly global::GObject.Property<LengthUnit, OverlaySplitView> SidebarWidthUnitPropertyDefinition = new global::GObject.Property<LengthUnit, OverlaySplitView>("sidebar-width-unit", "SidebarWidthUnit");

        [Version("1.4")]
        public static global::Adw.OverlaySplitView New()
        {
            var result = Adw.Internal.OverlaySplitView.New();
            // The handle is wrapped with ownsHandle false, so the wrapper does not take ownership
            // of the reference returned by the constructor call.
            return CreateIntern(result, false);
        }

        /// <summary><para>
        /// Whether the sidebar is collapsed.
        /// </para><para>
        /// Request for the sidebar to be shown or hidden via
        /// <see cref="Adw.OverlaySplitView.ShowSidebar"/>.
        /// </para></summary>
        public bool Collapsed
        {
            get
            {
                return GetCollapsed();
            }

            set
            {
                SetCollapsed(value);
            }
        }

        /// <summary><para>
        /// The content widget.
        /// </para></summary>
        public Gtk.Widget Content
        {
            get
            {
                return ContentPropertyDefinition.Get(this);
            }

            set
            {
                ContentPropertyDefinition.Set(this, value);
            }
        }

        /// <summary><para>
        /// Whether the hide gesture is allowed.
        /// </para><para>
        /// The hide gesture doesn't work with mouse input, use buttons or keyboard
        /// shortcuts instead.
        /// </para></summary>
        public bool EnableHideGesture
        {
            get
            {
                return GetEnableHideGesture();
            }

            set
            {
                SetEnableHideGesture(value);
            }
        }

        /// <summary><para>
        /// Whether the show gesture is allowed.
        /// </para><para>
        /// The show gesture doesn't work with mouse input, use buttons or keyboard
        /// shortcuts instead.
        /// </para></summary>
        public bool EnableShowGesture
        {
            get
            {
                return GetEnableShowGesture();
            }

            set
            {
                SetEnableShowGesture(value);
            }
        }

        /// <summary><para>
        /// The maximum sidebar width.
        /// </para></summary>
        public double MaxSidebarWidth
        {
            get
            {
                return GetMaxSidebarWidth();
            }

            set
            {
                SetMaxSidebarWidth(value);
            }
        }

        /// <summary><para>
        /// The minimum sidebar width.
        /// </para></summary>
        public double MinSidebarWidth
        {
            get
            {
                return GetMinSidebarWidth();
            }

            set
            {
                SetMinSidebarWidth(value);
            }
        }

        /// <summary><para>
        /// Whether the sidebar widget is pinned.
        /// </para><para>
        /// If the sidebar is pinned, it allows showing the sidebar when the widget is
        /// collapsed, which can be useful if the sidebar needs to be always visible
        /// even when there is not enough space, e.g. on wider form-factor devices.
        /// </para></summary>
        public bool PinSidebar
        {
            get
            {
                return GetPinSidebar();
            }

            set
            {
                SetPinSidebar(value);
            }
        }

        /// <summary><para>
        /// Whether the sidebar is shown.
        /// </para></summary>
        public bool ShowSidebar
        {
            get
            {
                return GetShowSidebar();
            }

            set
            {
                SetShowSidebar(value);
            }
        }

        /// <summary><para>
        /// The sidebar widget.
        /// </para></summary>
        public Gtk.Widget Sidebar
        {
            get
            {
                return SidebarPropertyDefinition.Get(this);
            }

            set
            {
                SidebarPropertyDefinition.Set(this, value);
            }
        }

        /// <summary><para>
        /// The side of the split view the sidebar is shown in.
        /// </para></summary>
        public Gtk.PackType SidebarPosition
        {
            get
            {
                return GetSidebarPosition();
            }

            set
            {
                SetSidebarPosition(value);
            }
        }

        /// <summary><para>
        /// The preferred width of the sidebar as a fraction of the widget width.
        /// </para><para>
        /// The fraction will always be clamped by
        /// <see cref="Adw.OverlaySplitView.MinSidebarWidth"/> and
        /// <see cref="Adw.OverlaySplitView.MaxSidebarWidth"/>.
        /// </para></summary>
        public double SidebarWidthFraction
        {
            get
            {
                return GetSidebarWidthFraction();
            }

            set
            {
                SetSidebarWidthFraction(value);
            }
        }

        /// <summary><para>
        /// The unit used for sidebar width and the related size constraints.
        /// </para></summary>
        public LengthUnit SidebarWidthUnit
        {
            get
            {
                return GetSidebarWidthUnit();
            }

            set
            {
                SetSidebarWidthUnit(value);
            }
        }

        /// <summary><para>
        /// Gets the fraction of the split view's progress that is currently
        /// displayed.
        /// </para></summary>
        /// <returns><para>
        /// The fraction of progress that is currently displayed, between 0 and 1
        /// </para></returns>
        public unsafe double GetCancelProgress()
        {
            // The swipe methods call the Swipeable interface functions on this widget's own
            // handle, so the split view answers them as a swipeable.
            var result = Adw.Internal.Swipeable.GetCancelProgress(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the total distance that the swipe can travel, can be 0 to indicate that
        /// swiping is disabled.
        /// </para></summary>
        /// <returns><para>
        /// The total distance to be traveled
        /// </para></returns>
        public unsafe double GetDistance()
        {
            // A distance of 0 means swiping is currently disabled, so callers should check for it
            // before dividing by this value.
            var result = Adw.Internal.Swipeable.GetDistance(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the fraction of the split view's progress.
        /// </para></summary>
        /// <returns><para>
        /// The fraction of progress, between 0 and 1
        /// </para></returns>
        public unsafe double GetProgress()
        {
            var result = Adw.Internal.Swipeable.GetProgress(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the swipe area size for a given direction and state, used to detect where
        /// swipe should be started.
        /// </para></summary>
        /// <param name="navigationDirection"><para>
        /// Direction of the swipe will start from
        /// </para></param>
        /// <param name="isDrag"><para>
        /// If the swipe is a swipe drag
        /// </para></param>
        /// <param name="rect"><para>
        /// Location where the swipe will start from
        /// </para></param>
        public unsafe void GetSwipeArea(Adw.NavigationDirection navigationDirection, bool isDrag, out Gdk.Rectangle rect)
        {
            // A fresh rectangle is created first so the native call has memory to write into; its
            // handle is passed as the output location and the result is read back through rect.
            rect = new Gdk.Rectangle();
            Adw.Internal.Swipeable.GetSwipeArea(this.Handle.DangerousGetHandle(), navigationDirection, isDrag, rect.Handle);
        }

        /// <summary><para>
        /// Requests that a new accessibility announcement be made.
        /// </para><para>
        /// Depending on the accessibility API in use, this will either queue an
        /// announcement, or send an announcement as soon as possible.
        /// </para><para>
        /// This function is meant for visually impaired users that may not be able to
        /// perceive visual state changes or system notifications.
        /// </para><para>
        /// Announcements can be interrupted by user input.
        /// </para><para>
        /// Note that Orca already provides announcements for UI controls that receive
        /// input focus.
        /// </para></summary>
        /// <param name="message"><para>
        /// The string to be announced
        /// </para></param>
        /// <param name="priority"><para>
        /// The priority of the announcement
        /// </para></param>
        [Version("4.14")]
        public unsafe void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
        {
            // The message is converted to a native UTF-8 copy that lives only for this call; the
            // using declaration frees it when the method returns, after the native call has read
            // it.
            using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
            Gtk.Internal.Accessible.Announce(this.Handle.DangerousGetHandle(), messageOwnedHandle, priority);
        }

        [Version("4.10")]
        public unsafe Gtk.Accessible GetAccessibleParent()
        {
            var result = Gtk.Internal.Accessible.GetAccessibleParent(this.Handle.DangerousGetHandle());
            // The parent is wrapped with ownsHandle true and may be null. It comes back typed as
            // the Accessible interface through a helper wrapper rather than as a concrete class.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
        }

        public unsafe Gtk.AccessibleRole GetAccessibleRole()
        {
            var result = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
            return result;
        }

        [Version("4.10")]
        public unsafe Gtk.ATContext? GetAtContext()
        {
            var result = Gtk.Internal.Accessible.GetAtContext(this.Handle.DangerousGetHandle());
            // The returned context is wrapped with ownsHandle true, so the wrapper takes over the
            // reference the native call hands back.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ATContext>(result, true);
        }

        [Version("4.10")]
        public unsafe bool GetBounds(out int x, out int y, out int width, out int height)
        {
            // The bounds come back through out parameters; the boolean result reports whether they
            // could be obtained, so check it before using x, y, width and height.
            var result = Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
            return result;
        }

        [Version("4.10")]
        public unsafe Gtk.Accessible? GetFirstAccessibleChild()
        {
            var result = Gtk.Internal.Accessible.GetFirstAccessibleChild(this.Handle.DangerousGetHandle());
            // A null result means there is no accessible child; the wrapper is created with
            // ownsHandle true.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
        }

        [Version("4.10")]
        public unsafe Gtk.Accessible? GetNextAccessibleSibling()
        {
            var result = Gtk.Internal.Accessible.GetNextAccessibleSibling(this.Handle.DangerousGetHandle());
            // A null result means there is no next sibling; the wrapper is created with ownsHandle
            // true.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
        }

        [Version("4.10")]
        public unsafe bool GetPlatformState(Gtk.AccessiblePlatformState state)
        {
            var result = Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
            return result;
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

        [Version("4.10")]
        public unsafe void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
        {
            // A null parent or sibling is passed to the native call as a zero pointer.
            Gtk.Internal.Accessible.SetAccessibleParent(this.Handle.DangerousGetHandle(), ((GObject.Object?) parent)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero, ((GObject.Object?) nextSibling)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero);
        }

        [Version("4.10")]
        public unsafe void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
        {
            // A null sibling is passed to the native call as a zero pointer.
            Gtk.Internal.Accessible.UpdateNextAccessibleSibling(this.Handle.DangerousGetHandle(), ((GObject.Object?) newSibling)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero);
        }

        [Version("4.18")]
        public unsafe void UpdatePlatformState(Gtk.AccessiblePlatformState state)
        {
            Gtk.Internal.Accessible.UpdatePlatformState(this.Handle.DangerousGetHandle(), state);
        }

        /// <summary>
        /// Reading goes through GetAccessibleRole, but writing goes through the Accessible
        /// interface property definition, because no setter function is called here.
        /// </summary>
        public Gtk.AccessibleRole AccessibleRole
        {
            get
            {
                return GetAccessibleRole();
            }

            set
            {
                Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
            }
        }

        /// <summary><para>
        /// Get a string that uniquely identifies this widget.
        /// </para></summary>
        /// <returns><para>
        /// The id
        /// </para></returns>
        public unsafe string GetBuildableId()
        {
            var result = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle());
            // The native string is converted to a managed string before it is returned.
            var stringResult = result.ConvertToString();
            return stringResult;
        }

        /// <summary><para>
        /// Gets whether the split view is collapsed.
        /// </para></summary>
        /// <returns><para>
        /// Whether the split view is collapsed
        /// </para></returns>
        [Version("1.4")]
        public unsafe bool GetCollapsed()
        {
            var result = Adw.Internal.OverlaySplitView.GetCollapsed(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the content widget of the split view.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.Content"/>.
        /// </para></summary>
        /// <returns><para>
        /// The content widget
        /// </para></returns>
        [Version("1.4")]
        public unsafe Gtk.Widget GetContent()
        {
            var result = Adw.Internal.OverlaySplitView.GetContent(this.Handle.DangerousGetHandle());
            // Unlike the accessible getters, the content widget is wrapped with ownsHandle false,
            // because the split view keeps its own reference to it. The result may be null even
            // though the return type does not say so.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(result, false);
        }

        /// <summary><para>
        /// Gets whether the hide gesture is allowed.
        /// </para></summary>
        /// <returns><para>
        /// Whether the hide gesture is enabled
        /// </para></returns>
        [Version("1.4")]
        public unsafe bool GetEnableHideGesture()
        {
            var result = Adw.Internal.OverlaySplitView.GetEnableHideGesture(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets whether the show gesture is allowed.
        /// </para></summary>
        /// <returns><para>
        /// Whether the show gesture is enabled
        /// </para></returns>
        [Version("1.4")]
        public unsafe bool GetEnableShowGesture()
        {
            var result = Adw.Internal.OverlaySplitView.GetEnableShowGesture(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the maximum sidebar width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.MaxSidebarWidth"/>.
        /// </para></summary>
        /// <returns><para>
        /// The maximum sidebar width
        /// </para></returns>
        [Version("1.4")]
        public unsafe double GetMaxSidebarWidth()
        {
            var result = Adw.Internal.OverlaySplitView.GetMaxSidebarWidth(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the minimum sidebar width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.MinSidebarWidth"/>.
        /// </para></summary>
        /// <returns><para>
        /// The minimum sidebar width
        /// </para></returns>
        [Version("1.4")]
        public unsafe double GetMinSidebarWidth()
        {
            var result = Adw.Internal.OverlaySplitView.GetMinSidebarWidth(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets whether the sidebar is pinned.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.PinSidebar"/>.
        /// </para></summary>
        /// <returns><para>
        /// Whether the sidebar is pinned
        /// </para></returns>
        [Version("1.4")]
        public unsafe bool GetPinSidebar()
        {
            var result = Adw.Internal.OverlaySplitView.GetPinSidebar(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets whether the sidebar is shown.
        /// </para></summary>
        /// <returns><para>
        /// Whether the sidebar is shown
        /// </para></returns>
        [Version("1.4")]
        public unsafe bool GetShowSidebar()
        {
            var result = Adw.Internal.OverlaySplitView.GetShowSidebar(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the sidebar widget of the split view.
        /// </para></summary>
        /// <returns><para>
        /// The sidebar widget
        /// </para></returns>
        [Version("1.4")]
        public unsafe Gtk.Widget GetSidebar()
        {
            var result = Adw.Internal.OverlaySplitView.GetSidebar(this.Handle.DangerousGetHandle());
            // The sidebar is wrapped with ownsHandle false as well, and the result may be null
            // when no sidebar is set.
            return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(result, false);
        }

        /// <summary><para>
        /// Gets the side of the split view the sidebar is shown in.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarPosition"/>.
        /// </para></summary>
        /// <returns><para>
        /// The side the sidebar is shown in
        /// </para></returns>
        [Version("1.4")]
        public unsafe Gtk.PackType GetSidebarPosition()
        {
            var result = Adw.Internal.OverlaySplitView.GetSidebarPosition(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets the preferred width of the sidebar as a fraction of the widget width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarWidthFraction"/>.
        /// </para></summary>
        /// <returns><para>
        /// The preferred sidebar width
        /// </para></returns>
        [Version("1.4")]
        public unsafe double GetSidebarWidthFraction()
        {
            var result = Adw.Internal.OverlaySplitView.GetSidebarWidthFraction(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Gets unit used for sidebar width and size constraints of @self.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarWidthUnit"/>.
        /// </para></summary>
        /// <returns><para>
        /// The width unit of @self
        /// </para></returns>
        [Version("1.4")]
        public unsafe Adw.LengthUnit GetSidebarWidthUnit()
        {
            var result = Adw.Internal.OverlaySplitView.GetSidebarWidthUnit(this.Handle.DangerousGetHandle());
            return result;
        }

        /// <summary><para>
        /// Sets whether the split view is collapsed.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.Collapsed"/>.
        /// </para></summary>
        /// <param name="collapsed"><para>
        /// Whether the split view should be collapsed
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetCollapsed(bool collapsed)
        {
            Adw.Internal.OverlaySplitView.SetCollapsed(this.Handle.DangerousGetHandle(), collapsed);
        }

        /// <summary><para>
        /// Sets the content widget of the split view.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.Content"/>.
        /// </para></summary>
        /// <param name="content"><para>
        /// The content widget
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetContent(Gtk.Widget content)
        {
            // A null content widget is passed as a zero pointer, which clears the content even
            // though the parameter is declared non-nullable.
            Adw.Internal.OverlaySplitView.SetContent(this.Handle.DangerousGetHandle(), content == null ? global::System.IntPtr.Zero : content.Handle.DangerousGetHandle());
        }

        /// <summary><para>
        /// Sets whether the hide gesture is allowed.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.EnableHideGesture"/>.
        /// </para></summary>
        /// <param name="enableHideGesture"><para>
        /// Whether the hide gesture is enabled
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetEnableHideGesture(bool enableHideGesture)
        {
            Adw.Internal.OverlaySplitView.SetEnableHideGesture(this.Handle.DangerousGetHandle(), enableHideGesture);
        }

        /// <summary><para>
        /// Sets whether the show gesture is allowed.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.EnableShowGesture"/>.
        /// </para></summary>
        /// <param name="enableShowGesture"><para>
        /// Whether the show gesture is enabled
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetEnableShowGesture(bool enableShowGesture)
        {
            Adw.Internal.OverlaySplitView.SetEnableShowGesture(this.Handle.DangerousGetHandle(), enableShowGesture);
        }

        /// <summary><para>
        /// Sets the maximum sidebar width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.MaxSidebarWidth"/>.
        /// </para></summary>
        /// <param name="width"><para>
        /// The maximum sidebar width
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetMaxSidebarWidth(double width)
        {
            Adw.Internal.OverlaySplitView.SetMaxSidebarWidth(this.Handle.DangerousGetHandle(), width);
        }

        /// <summary><para>
        /// Sets the minimum sidebar width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.MinSidebarWidth"/>.
        /// </para></summary>
        /// <param name="width"><para>
        /// The minimum sidebar width
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetMinSidebarWidth(double width)
        {
            Adw.Internal.OverlaySplitView.SetMinSidebarWidth(this.Handle.DangerousGetHandle(), width);
        }

        /// <summary><para>
        /// Sets whether the sidebar is pinned.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.PinSidebar"/>.
        /// </para></summary>
        /// <param name="pinSidebar"><para>
        /// Whether the sidebar is pinned
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetPinSidebar(bool pinSidebar)
        {
            Adw.Internal.OverlaySplitView.SetPinSidebar(this.Handle.DangerousGetHandle(), pinSidebar);
        }

        /// <summary><para>
        /// Sets whether the sidebar is shown.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.ShowSidebar"/>.
        /// </para></summary>
        /// <param name="showSidebar"><para>
        /// Whether to show the sidebar
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetShowSidebar(bool showSidebar)
        {
            Adw.Internal.OverlaySplitView.SetShowSidebar(this.Handle.DangerousGetHandle(), showSidebar);
        }

        /// <summary><para>
        /// Sets the sidebar widget of the split view.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.Sidebar"/>.
        /// </para></summary>
        /// <param name="sidebar"><para>
        /// The sidebar widget
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetSidebar(Gtk.Widget? sidebar)
        {
            // A null sidebar is passed as a zero pointer, which removes the current sidebar.
            Adw.Internal.OverlaySplitView.SetSidebar(this.Handle.DangerousGetHandle(), sidebar == null ? global::System.IntPtr.Zero : sidebar.Handle.DangerousGetHandle());
        }

        /// <summary><para>
        /// Sets the side of the split view the sidebar is shown in.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarPosition"/>.
        /// </para></summary>
        /// <param name="position"><para>
        /// The preferred sidebar position
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetSidebarPosition(Gtk.PackType position)
        {
            Adw.Internal.OverlaySplitView.SetSidebarPosition(this.Handle.DangerousGetHandle(), position);
        }

        /// <summary><para>
        /// Sets the preferred width of the sidebar as a fraction of the widget width.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarWidthFraction"/>.
        /// </para></summary>
        /// <param name="fraction"><para>
        /// The preferred sidebar width
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetSidebarWidthFraction(double fraction)
        {
            Adw.Internal.OverlaySplitView.SetSidebarWidthFraction(this.Handle.DangerousGetHandle(), fraction);
        }

        /// <summary><para>
        /// Sets unit used for sidebar width and size constraints of @self.
        /// </para><para>
        /// See <see cref="Adw.OverlaySplitView.SidebarWidthUnit"/>.
        /// </para></summary>
        /// <param name="unit"><para>
        /// The width unit
        /// </para></param>
        [Version("1.4")]
        public unsafe void SetSidebarWidthUnit(Adw.LengthUnit unit)
        {
            Adw.Internal.OverlaySplitView.SetSidebarWidthUnit(this.Handle.DangerousGetHandle(), unit);
        }

        /// <summary>
        /// Every path that wraps a native pointer in this class goes through here, so the
        /// ownsHandle flag decides whether the handle releases its reference when it is disposed.
        /// </summary>
        private static OverlaySplitView CreateIntern(global::System.IntPtr handle, bool ownsHandle)
        {
            return new OverlaySplitView(new Adw.Internal.OverlaySplitViewHandle(handle, ownsHandle));
        }

        /// <summary>Initializes a new instance of the <see cref="OverlaySplitView"/> class.</summary>
        public OverlaySplitView(Adw.Internal.OverlaySplitViewHandle handle) : base(handle)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="OverlaySplitView"/> class.</summary>
        public OverlaySplitView(params global::GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.OverlaySplitViewHandle.Create(constructArguments))
        {
        }

        /// <summary>Retrieves the GType that was registered with GLib for this class.</summary>
        /// <returns>The GType registered for this class.</returns>
        public static new global::GObject.Type GetGType()
        {
            return (global::GObject.Type) Adw.Internal.OverlaySplitView.GetGType();
        }

        /// <summary>
        /// The GObject layer calls this factory to wrap existing native instances of this type. The
        /// caller decides whether the new wrapper owns the handle.
        /// </summary>
        static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return CreateIntern(handle, ownsHandle);
        }
    }
}
