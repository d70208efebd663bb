namespace Adw
{
	using System;
	using System.Runtime.InteropServices;

	[global::GObject.HandleAttribute<global::Adw.Internal.WrapLayoutHandle>]
	public partial class WrapLayout : global::Gtk.LayoutManager, global::Gtk.Orientable
	{
		/// <summary>
		/// The handle is passed on as the base handle type so the LayoutManager base stores it. Every
		/// accessor below reads it back through Handle.DangerousGetHandle().
		/// </summary>
		protected internal WrapLayout(Adw.Internal.WrapLayoutHandle handle) : base(handle)
		{
		}

		[global::System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated code")]
		public WrapLayout(params global::GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
		{
		}

		[global::System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected WrapLayout(global::GObject.CreationData data) : base(data)
		{
		}

		/// <summary>
		/// Every native-to-managed path that receives a freshly created pointer comes through here.
		/// Registering the toggle reference first and then dropping the construction reference
		/// leaves the managed wrapper holding the native object through the toggle reference alone.
		/// </summary>
		static WrapLayout CreateInstance(global::System.IntPtr ptr)
		{
			var handle = new Adw.Internal.WrapLayoutHandle(ptr);
			var obj = new Adw.WrapLayout(handle);
			// This must come before the Unref below. Reversed, the construction reference could be
			// the last one and the native object could be freed before the wrapper takes hold of
			// it.
			global::GObject.Internal.InstanceCache.AddToggleRef(obj);
			// This releases the reference returned by the native constructor. Without it, each
			// wrapper created here would keep one extra native reference alive for good.
			global::GObject.Internal.Object.Unref(ptr);
			
			return obj;
		}

		/// <summary>
		/// This supports the obsolete params constructor. The native object is created before any
		/// managed constructor runs, and the ownership steps are deferred to Setup, which receives
		/// the finished wrapper.
		/// </summary>
		static global::GObject.CreationData CreateLegacy(global::GObject.ConstructArgument[] arguments)
		{
			// GetGType of this class rather than the base type, so the native object is a
			// WrapLayout and the given construct arguments are applied to it.
			var handle = new Adw.Internal.WrapLayoutHandle(global::GObject.Internal.Object.NewWithProperties(Adw.Internal.WrapLayout.GetGType(), arguments));

			return new global::GObject.CreationData {
				Handle = handle,
				Setup = (obj) =>
				{
					// Same order as in CreateInstance: the toggle reference is added before the
					// construction reference is released, so the count never reaches zero in
					// between.
					global::GObject.Internal.InstanceCache.AddToggleRef(obj);
					global::GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle());
				}
			};
		}

		/// <summary>
		/// Hides the inherited GetGType so callers get this class's registered type and not the
		/// layout manager base type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated code")]
		public static new global::GObject.Type GetGType() => Adw.Internal.WrapLayout.GetGType();

		/// <summary>
		/// Construct a object
		/// </summary>
		/// <remarks>
		/// This is a convenience method which will call the underlying constructor and subsequently set the underlying handle
		/// to take ownership of the memory. Use this whenever you do not need to do something between the constructor and handle
		/// assignment.
		/// </remarks>
		/// <param name="constructArguments">The construct arguments for the constructor</param>
		public static global::Adw.WrapLayout NewWithProperties(global::GObject.ConstructArgument[] constructArguments) 
		{
			// Construct arguments must name properties that exist on the WrapLayout type. The
			// returned pointer then goes through the same ownership steps as New().
			var ptr = global::GObject.Internal.Object.NewWithProperties(global::Adw.Internal.WrapLayout.GetGType() , constructArguments);
			return CreateInstance(ptr);
		}

		/// <summary>
		/// ownsHandle is passed straight through to the wrapping helper and says whether ptr
		/// carries a reference handed over to the wrapper. Passing the wrong value unbalances the
		/// native reference count.
		/// </summary>
		public static global::Adw.WrapLayout NewFromPointer(global::System.IntPtr ptr, bool ownsHandle) => GObject.Internal.InstanceWrapper.WrapHandle<global::Adw.WrapLayout>(ptr, ownsHandle);
		/// <summary>
		/// Create a new `AdwWrapLayout`.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated code")]
		[Version("1.7")]
		public static global::Adw.WrapLayout New() 
		{
			var ptr = Adw.Internal.WrapLayout.New();
			return CreateInstance(ptr);
		}

		/// <summary>
		/// The ownership flag is ignored here. Unlike CreateInstance, no Unref follows the toggle
		/// reference, so the reference behind ptr is left as it is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated code")]
		static object global::GObject.InstanceFactory.Create(global::System.IntPtr ptr, bool _)
		{
			var handle = new Adw.Internal.WrapLayoutHandle(ptr);
			var obj = new Adw.WrapLayout(handle);
			global::GObject.Internal.InstanceCache.AddToggleRef(obj);
			return obj;
		}

		#region Orientable

		/// <summary>
		/// Orientation is read through the orientable interface entry points, not through a
		/// wrap-layout specific call.
		/// </summary>
		public global::Gtk.Orientation GetOrientation() => global::Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());

		public void SetOrientation(global::Gtk.Orientation orientation) => global::Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), orientation);

		/// <summary>
		/// This is the explicit interface form of GetOrientation/SetOrientation. Both paths read
		/// and write the same native state, and nothing is cached on the managed side.
		/// </summary>
		global::Gtk.Orientation global::Gtk.Orientable.Orientation
		{
			get => global::Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
			set => global::Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), value);
		}

		#endregion
		/// <summary>
		/// Gets the alignment for a row.
		/// </summary>
		/// <remarks>
		/// Every member marked 1.7 calls native entry points that the loaded library must export,
		/// or the call fails when it is first made.
		/// </remarks>
		[Version ("1.7")]
		public float GetAlign()
		{
			float gResult = global::Adw.Internal.WrapLayout.GetAlign(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the amount of space between two children, in pixels.
		/// </summary>
		[Version ("1.7")]
		public int GetChildSpacing()
		{
			int gResult = global::Adw.Internal.WrapLayout.GetChildSpacing(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the `AdwLengthUnit` used by the layout to interpret
		/// the child spacing value.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.LengthUnit GetChildSpacingUnit()
		{
			// Enum results come straight from native code unchecked, so a value outside the
			// declared members passes through unchanged.
			global::Adw.LengthUnit gResult = global::Adw.Internal.WrapLayout.GetChildSpacingUnit(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the justification mode of the layout.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.JustifyMode GetJustify()
		{
			global::Adw.JustifyMode gResult = global::Adw.Internal.WrapLayout.GetJustify(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets whether to justify the last line of text.
		/// </summary>
		[Version ("1.7")]
		public bool GetJustifyLastLine()
		{
			bool gResult = global::Adw.Internal.WrapLayout.GetJustifyLastLine(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets whether rows will have the same height.
		/// </summary>
		[Version ("1.7")]
		public bool GetLineHomogeneous()
		{
			bool gResult = global::Adw.Internal.WrapLayout.GetLineHomogeneous(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the amount of space between two rows, in pixels.
		/// </summary>
		[Version ("1.7")]
		public int GetLineSpacing()
		{
			int gResult = global::Adw.Internal.WrapLayout.GetLineSpacing(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the `AdwLengthUnit` used by the layout to interpret
		/// the line spacing value.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.LengthUnit GetLineSpacingUnit()
		{
			global::Adw.LengthUnit gResult = global::Adw.Internal.WrapLayout.GetLineSpacingUnit(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the natural line length of the layout, in pixels.
		/// </summary>
		[Version ("1.7")]
		public int GetNaturalLineLength()
		{
			int gResult = global::Adw.Internal.WrapLayout.GetNaturalLineLength(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the `AdwLengthUnit` used by the layout to interpret
		/// the natural line length value.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.LengthUnit GetNaturalLineLengthUnit()
		{
			global::Adw.LengthUnit gResult = global::Adw.Internal.WrapLayout.GetNaturalLineLengthUnit(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the pack direction of the layout.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.PackDirection GetPackDirection()
		{
			global::Adw.PackDirection gResult = global::Adw.Internal.WrapLayout.GetPackDirection(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets the wrap policy of the layout.
		/// </summary>
		[Version ("1.7")]
		public global::Adw.WrapPolicy GetWrapPolicy()
		{
			global::Adw.WrapPolicy gResult = global::Adw.Internal.WrapLayout.GetWrapPolicy(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Gets whether to show the rows in reverse order.
		/// </summary>
		[Version ("1.7")]
		public bool GetWrapReverse()
		{
			bool gResult = global::Adw.Internal.WrapLayout.GetWrapReverse(
				Handle.DangerousGetHandle());
			
			return gResult;
		}

		/// <summary>
		/// Sets the alignment for a row.
		/// </summary>
		[Version ("1.7")]
		public void SetAlign(float align)
		{
			// The float is passed to native code as is; this wrapper applies no range check or
			// clamping.
			global::Adw.Internal.WrapLayout.SetAlign(
				Handle.DangerousGetHandle(),
				align);
		}

		/// <summary>
		/// Sets the amount of space between two children, in pixels.
		/// </summary>
		[Version ("1.7")]
		public void SetChildSpacing(int childSpacing)
		{
			// Spacing values are read in the unit chosen by SetChildSpacingUnit, so change the unit
			// and the number together.
			global::Adw.Internal.WrapLayout.SetChildSpacing(
				Handle.DangerousGetHandle(),
				childSpacing);
		}

		/// <summary>
		/// Sets the `AdwLengthUnit` to use by the layout to interpret
		/// the child spacing value.
		/// </summary>
		[Version ("1.7")]
		public void SetChildSpacingUnit(global::Adw.LengthUnit unit)
		{
			global::Adw.Internal.WrapLayout.SetChildSpacingUnit(
				Handle.DangerousGetHandle(),
				unit);
		}

		/// <summary>
		/// Sets the justification mode of the layout.
		/// </summary>
		[Version ("1.7")]
		public void SetJustify(global::Adw.JustifyMode justify)
		{
			global::Adw.Internal.WrapLayout.SetJustify(
				Handle.DangerousGetHandle(),
				justify);
		}

		/// <summary>
		/// Sets whether to justify the last line of text.
		/// </summary>
		[Version ("1.7")]
		public void SetJustifyLastLine(bool justifyLastLine)
		{
			global::Adw.Internal.WrapLayout.SetJustifyLastLine(
				Handle.DangerousGetHandle(),
				justifyLastLine);
		}

		/// <summary>
		/// Sets whether rows should have the same height.
		/// </summary>
		[Version ("1.7")]
		public void SetLineHomogeneous(bool homogeneous)
		{
			global::Adw.Internal.WrapLayout.SetLineHomogeneous(
				Handle.DangerousGetHandle(),
				homogeneous);
		}

		/// <summary>
		/// Sets the amount of space between two rows, in pixels.
		/// </summary>
		[Version ("1.7")]
		public void SetLineSpacing(int lineSpacing)
		{
			global::Adw.Internal.WrapLayout.SetLineSpacing(
				Handle.DangerousGetHandle(),
				lineSpacing);
		}

		/// <summary>
		/// Sets the `AdwLengthUnit` to use by the layout to interpret
		/// the line spacing value.
		/// </summary>
		[Version ("1.7")]
		public void SetLineSpacingUnit(global::Adw.LengthUnit unit)
		{
			global::Adw.Internal.WrapLayout.SetLineSpacingUnit(
				Handle.DangerousGetHandle(),
				unit);
		}

		/// <summary>
		/// Sets the natural line length of the layout, in pixels.
		/// </summary>
		[Version ("1.7")]
		public void SetNaturalLineLength(int naturalLineLength)
		{
			// The natural length is read in the unit set by SetNaturalLineLengthUnit.
			global::Adw.Internal.WrapLayout.SetNaturalLineLength(
				Handle.DangerousGetHandle(),
				naturalLineLength);
		}

		/// <summary>
		/// Sets the `AdwLengthUnit` to use by the layout to interpret
		/// the natural line length value.
		/// </summary>
		[Version ("1.7")]
		public void SetNaturalLineLengthUnit(global::Adw.LengthUnit unit)
		{
			global::Adw.Internal.WrapLayout.SetNaturalLineLengthUnit(
				Handle.DangerousGetHandle(),
				unit);
		}

		/// <summary>
		/// Sets the pack direction of the layout.
		/// </summary>
		[Version ("1.7")]
		public void SetPackDirection(global::Adw.PackDirection packDirection)
		{
			global::Adw.Internal.WrapLayout.SetPackDirection(
				Handle.DangerousGetHandle(),
				packDirection);
		}

		/// <summary>
		/// Sets the wrap policy of the layout.
		/// </summary>
		[Version ("1.7")]
		public void SetWrapPolicy(global::Adw.WrapPolicy wrapPolicy)
		{
			global::Adw.Internal.WrapLayout.SetWrapPolicy(
				Handle.DangerousGetHandle(),
				wrapPolicy);
		}

		/// <summary>
		/// Sets whether to show the rows in reverse order.
		/// </summary>
		[Version ("1.7")]
		public void SetWrapReverse(bool wrapReverse)
		{
			global::Adw.Internal.WrapLayout.SetWrapReverse(
				Handle.DangerousGetHandle(),
				wrapReverse);
		}

		/// <summary>
		/// The alignment for the whole track of lines with
		/// [property@Adw.WrapLayout:line-homogeneous] set to `FALSE`.
		/// </summary>
		public float Align
		{
			// Each get and set calls into native code. The wrapper keeps no copy, so a read always
			// returns what the native layout currently holds.
			get => global::Adw.Internal.WrapLayout.GetAlign(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetAlign(Handle.DangerousGetHandle(), value);
		}

		/// <summary>
		/// The first string is the native property name used for binding and notification and must
		/// match it exactly. The second is the managed name.
		/// </summary>
		public static readonly global::GObject.Property<float, WrapLayout> AlignPropertyDefinition = new global::GObject.Property<float, WrapLayout>("align", "Align");

		/// <summary>
		/// The amount of space between two children, interpreted according
		/// to [property@Adw.WrapLayout:child-spacing-unit]
		/// </summary>
		public int ChildSpacing
		{
			get => global::Adw.Internal.WrapLayout.GetChildSpacing(Handle.DangerousGetHandle());
			// The number is stored as given. How long it is on screen depends on ChildSpacingUnit,
			// so changing the unit alone changes the spacing.
			set => global::Adw.Internal.WrapLayout.SetChildSpacing(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<int, WrapLayout> ChildSpacingPropertyDefinition = new global::GObject.Property<int, WrapLayout>("child-spacing", "ChildSpacing");

		/// <summary>
		/// The `AdwLengthUnit` the [property@Adw.WrapLayout:child-spacing] value
		/// should be interpreted with.
		/// </summary>
		public global::Adw.LengthUnit ChildSpacingUnit
		{
			get => global::Adw.Internal.WrapLayout.GetChildSpacingUnit(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetChildSpacingUnit(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.LengthUnit, WrapLayout> ChildSpacingUnitPropertyDefinition = new global::GObject.Property<global::Adw.LengthUnit, WrapLayout>("child-spacing-unit", "ChildSpacingUnit");

		/// <summary>
		/// The justification mode of the layout.
		/// </summary>
		public global::Adw.JustifyMode Justify
		{
			get => global::Adw.Internal.WrapLayout.GetJustify(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetJustify(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.JustifyMode, WrapLayout> JustifyPropertyDefinition = new global::GObject.Property<global::Adw.JustifyMode, WrapLayout>("justify", "Justify");

		/// <summary>
		/// Whether to justify the last line of text when
		/// [property@Adw.WrapLayout:line-homogeneous] is set to `FALSE`.
		/// </summary>
		public bool JustifyLastLine
		{
			get => global::Adw.Internal.WrapLayout.GetJustifyLastLine(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetJustifyLastLine(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<bool, WrapLayout> JustifyLastLinePropertyDefinition = new global::GObject.Property<bool, WrapLayout>("justify-last-line", "JustifyLastLine");

		/// <summary>
		/// Whether rows should have the same height.
		/// </summary>
		public bool LineHomogeneous
		{
			get => global::Adw.Internal.WrapLayout.GetLineHomogeneous(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetLineHomogeneous(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<bool, WrapLayout> LineHomogeneousPropertyDefinition = new global::GObject.Property<bool, WrapLayout>("line-homogeneous", "LineHomogeneous");

		/// <summary>
		/// The amount of space between two rows, interpreted
		/// according to [property@Adw.WrapLayout:line-spacing-unit]
		/// </summary>
		public int LineSpacing
		{
			get => global::Adw.Internal.WrapLayout.GetLineSpacing(Handle.DangerousGetHandle());
			// Like ChildSpacing, this value is interpreted through LineSpacingUnit. Set both
			// together when switching units.
			set => global::Adw.Internal.WrapLayout.SetLineSpacing(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<int, WrapLayout> LineSpacingPropertyDefinition = new global::GObject.Property<int, WrapLayout>("line-spacing", "LineSpacing");

		/// <summary>
		/// The `AdwLengthUnit` the [property@Adw.WrapLayout:line-spacing]
		/// value should be interpreted with.
		/// </summary>
		public global::Adw.LengthUnit LineSpacingUnit
		{
			get => global::Adw.Internal.WrapLayout.GetLineSpacingUnit(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetLineSpacingUnit(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.LengthUnit, WrapLayout> LineSpacingUnitPropertyDefinition = new global::GObject.Property<global::Adw.LengthUnit, WrapLayout>("line-spacing-unit", "LineSpacingUnit");

		/// <summary>
		/// The line length to aim for, interpreted according to
		/// [property@Adw.WrapLayout:natural-line-length-unit].
		/// </summary>
		public int NaturalLineLength
		{
			get => global::Adw.Internal.WrapLayout.GetNaturalLineLength(Handle.DangerousGetHandle());
			// This value is interpreted through NaturalLineLengthUnit. Set both together when
			// switching units.
			set => global::Adw.Internal.WrapLayout.SetNaturalLineLength(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<int, WrapLayout> NaturalLineLengthPropertyDefinition = new global::GObject.Property<int, WrapLayout>("natural-line-length", "NaturalLineLength");

		/// <summary>
		/// The `AdwLengthUnit` the [property@Adw.WrapLayout:natural-line-length] value
		/// should be interpreted with.
		/// </summary>
		public global::Adw.LengthUnit NaturalLineLengthUnit
		{
			get => global::Adw.Internal.WrapLayout.GetNaturalLineLengthUnit(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetNaturalLineLengthUnit(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.LengthUnit, WrapLayout> NaturalLineLengthUnitPropertyDefinition = new global::GObject.Property<global::Adw.LengthUnit, WrapLayout>("natural-line-length-unit", "NaturalLineLengthUnit");

		/// <summary>
		/// The direction to pack children in.
		/// </summary>
		public global::Adw.PackDirection PackDirection
		{
			get => global::Adw.Internal.WrapLayout.GetPackDirection(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetPackDirection(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.PackDirection, WrapLayout> PackDirectionPropertyDefinition = new global::GObject.Property<global::Adw.PackDirection, WrapLayout>("pack-direction", "PackDirection");

		/// <summary>
		/// The wrap policy used by the layout.
		/// </summary>
		public global::Adw.WrapPolicy WrapPolicy
		{
			get => global::Adw.Internal.WrapLayout.GetWrapPolicy(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetWrapPolicy(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<global::Adw.WrapPolicy, WrapLayout> WrapPolicyPropertyDefinition = new global::GObject.Property<global::Adw.WrapPolicy, WrapLayout>("wrap-policy", "WrapPolicy");

		/// <summary>
		/// Whether to display rows in reverse order.
		/// </summary>
		public bool WrapReverse
		{
			get => global::Adw.Internal.WrapLayout.GetWrapReverse(Handle.DangerousGetHandle());
			set => global::Adw.Internal.WrapLayout.SetWrapReverse(Handle.DangerousGetHandle(), value);
		}

		public static readonly global::GObject.Property<bool, WrapLayout> WrapReversePropertyDefinition = new global::GObject.Property<bool, WrapLayout>("wrap-reverse", "WrapReverse");
	}

	/// <summary>
	/// This wraps the class structure through an owned handle. The handle is fixed at construction
	/// and never replaced.
	/// </summary>
	public sealed partial class WrapLayoutClass
	{
		public Adw.Internal.WrapLayoutClassOwnedHandle Handle { get; }

		public WrapLayoutClass(Adw.Internal.WrapLayoutClassOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Each call allocates a new owned handle, so two instances built this way hold distinct
		/// handles.
		/// </summary>
		public WrapLayoutClass() : this(Adw.Internal.WrapLayoutClassOwnedHandle.Create())
		{
		}   

		public bool Equals(WrapLayoutClass other)
		{
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			// Equality is decided by the handle, so two separate wrappers over an equal handle
			// compare equal.
			return Handle.Equals(other.Handle);
		}

		/// <summary>
		/// Reference equality short-circuits first. Any object that is not a WrapLayoutClass, null
		/// included, compares unequal.
		/// </summary>
		public override bool Equals(object obj) => ReferenceEquals(this, obj) || (obj is WrapLayoutClass other && Equals(other));
		/// <summary>
		/// The hash comes from Handle, the same value Equals compares, so equal instances hash
		/// alike as dictionaries and sets require.
		/// </summary>
		public override int GetHashCode() => Handle.GetHashCode();
	}
}
