namespace Adw
{
	/// <summary>
	/// Managed wrapper for the native wrap layout; every getter and setter forwards to the native
	/// object through the raw pointer of the handle named in this attribute.
	/// </summary>
	[global::GObject.HandleAttribute<global::Adw.Internal.WrapLayoutHandle>]
	public class WrapLayout :
		global::Gtk.LayoutManager,
		global::Gtk.Orientable,
		global::GObject.GTypeProvider,
		global::GObject.InstanceFactory
	{
		[Version("1.7")]
		public static global::Adw.WrapLayout New() 
		{
			// Passes ownsHandle true, so the managed handle takes ownership of the native
			// reference returned by the native constructor.
			return global::Adw.WrapLayout.CreateIntern(global::Adw.Internal.WrapLayout.New(), ownsHandle: true);
		}

		public WrapLayout(global::Adw.Internal.WrapLayoutHandle handle) : base(handle)
		{
		}

		/// <summary>
		/// Builds the native instance from the given construct arguments using this managed type,
		/// then hands the resulting handle to the handle constructor.
		/// </summary>
		public WrapLayout(params global::GObject.ConstructArgument[] constructArguments) : this(global::Adw.Internal.WrapLayoutHandle.For<global::Adw.WrapLayout>(constructArguments))
		{
		}

		/// <summary>
		/// Hides the inherited GetGType so callers get this class's registered type and not the
		/// layout manager base type.
		/// </summary>
		public static new global::GObject.Type GetGType()
		{
			return (GObject.Type) global::Adw.Internal.WrapLayout.GetGType();
		}

		/// <summary>
		/// Factory hook used when a native pointer must be wrapped; ownsHandle tells whether the
		/// wrapper takes over a reference or only borrows it.
		/// </summary>
		static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
		{
			return global::Adw.WrapLayout.CreateIntern(handle, ownsHandle);
		}

		private static global::Adw.WrapLayout CreateIntern(nint handle, bool ownsHandle)
		{
			return new WrapLayout(new global::Adw.Internal.WrapLayoutHandle(handle, ownsHandle));
		}

		public global::Gtk.Orientation GetOrientation() 
		{
			// Orientation is read through the orientable interface entry points, not through a
			// wrap-layout specific call.
			return global::Gtk.Internal.Orientable.GetOrientation(this.Handle.DangerousGetHandle());
		}

		public void SetOrientation(global::Gtk.Orientation orientation) 
		{
			global::Gtk.Internal.Orientable.SetOrientation(this.Handle.DangerousGetHandle(), orientation);
		}

		/// <summary>
		/// Explicit interface property that reuses the same native calls as GetOrientation and
		/// SetOrientation, so both paths always agree.
		/// </summary>
		global::Gtk.Orientation global::Gtk.Orientable.Orientation {
			get {
				return global::Gtk.Internal.Orientable.GetOrientation(this.Handle.DangerousGetHandle());
			}
		
			set {
				global::Gtk.Internal.Orientable.SetOrientation(this.Handle.DangerousGetHandle(), value);
			}
		}

		/// <summary>
		/// Every member marked 1.7 calls native entry points that the loaded library must export,
		/// or the call fails when it is first made.
		/// </summary>
		[Version("1.7")]
		public float GetAlign() 
		{
			return global::Adw.Internal.WrapLayout.GetAlign(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public int GetChildSpacing() 
		{
			return global::Adw.Internal.WrapLayout.GetChildSpacing(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public global::Adw.LengthUnit GetChildSpacingUnit() 
		{
			// Enum results come straight from native code unchecked, so a value outside the
			// declared members passes through unchanged.
			var retVal = global::Adw.Internal.WrapLayout.GetChildSpacingUnit(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public global::Adw.JustifyMode GetJustify() 
		{
			var retVal = global::Adw.Internal.WrapLayout.GetJustify(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public bool GetJustifyLastLine() 
		{
			return global::Adw.Internal.WrapLayout.GetJustifyLastLine(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public bool GetLineHomogeneous() 
		{
			return global::Adw.Internal.WrapLayout.GetLineHomogeneous(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public int GetLineSpacing() 
		{
			return global::Adw.Internal.WrapLayout.GetLineSpacing(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public global::Adw.LengthUnit GetLineSpacingUnit() 
		{
			var retVal = global::Adw.Internal.WrapLayout.GetLineSpacingUnit(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public int GetNaturalLineLength() 
		{
			return global::Adw.Internal.WrapLayout.GetNaturalLineLength(this.Handle.DangerousGetHandle());
		}

		[Version("1.7")]
		public global::Adw.LengthUnit GetNaturalLineLengthUnit() 
		{
			var retVal = global::Adw.Internal.WrapLayout.GetNaturalLineLengthUnit(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public global::Adw.PackDirection GetPackDirection() 
		{
			var retVal = global::Adw.Internal.WrapLayout.GetPackDirection(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public global::Adw.WrapPolicy GetWrapPolicy() 
		{
			var retVal = global::Adw.Internal.WrapLayout.GetWrapPolicy(this.Handle.DangerousGetHandle());
			return retVal;
		}

		[Version("1.7")]
		public bool GetWrapReverse() 
		{
			return global::Adw.Internal.WrapLayout.GetWrapReverse(this.Handle.DangerousGetHandle());
		}

		/// <summary>
		/// The float is passed to native code as is; this wrapper applies no range check or
		/// clamping.
		/// </summary>
		[Version("1.7")]
		public void SetAlign(float align) 
		{
			global::Adw.Internal.WrapLayout.SetAlign(this.Handle.DangerousGetHandle(), align);
		}

		/// <summary>
		/// Spacing values are read in the unit chosen by SetChildSpacingUnit, so change the unit
		/// and the number together.
		/// </summary>
		[Version("1.7")]
		public void SetChildSpacing(int childSpacing) 
		{
			global::Adw.Internal.WrapLayout.SetChildSpacing(this.Handle.DangerousGetHandle(), childSpacing);
		}

		[Version("1.7")]
		public void SetChildSpacingUnit(global::Adw.LengthUnit unit) 
		{
			global::Adw.Internal.WrapLayout.SetChildSpacingUnit(this.Handle.DangerousGetHandle(), unit);
		}

		[Version("1.7")]
		public void SetJustify(global::Adw.JustifyMode justify) 
		{
			global::Adw.Internal.WrapLayout.SetJustify(this.Handle.DangerousGetHandle(), justify);
		}

		[Version("1.7")]
		public void SetJustifyLastLine(bool justifyLastLine) 
		{
			global::Adw.Internal.WrapLayout.SetJustifyLastLine(this.Handle.DangerousGetHandle(), justifyLastLine);
		}

		[Version("1.7")]
		public void SetLineHomogeneous(bool homogeneous) 
		{
			global::Adw.Internal.WrapLayout.SetLineHomogeneous(this.Handle.DangerousGetHandle(), homogeneous);
		}

		[Version("1.7")]
		public void SetLineSpacing(int lineSpacing) 
		{
			global::Adw.Internal.WrapLayout.SetLineSpacing(this.Handle.DangerousGetHandle(), lineSpacing);
		}

		[Version("1.7")]
		public void SetLineSpacingUnit(global::Adw.LengthUnit unit) 
		{
			global::Adw.Internal.WrapLayout.SetLineSpacingUnit(this.Handle.DangerousGetHandle(), unit);
		}

		/// <summary>
		/// The natural length is read in the unit set by SetNaturalLineLengthUnit.
		/// </summary>
		[Version("1.7")]
		public void SetNaturalLineLength(int naturalLineLength) 
		{
			global::Adw.Internal.WrapLayout.SetNaturalLineLength(this.Handle.DangerousGetHandle(), naturalLineLength);
		}

		[Version("1.7")]
		public void SetNaturalLineLengthUnit(global::Adw.LengthUnit unit) 
		{
			global::Adw.Internal.WrapLayout.SetNaturalLineLengthUnit(this.Handle.DangerousGetHandle(), unit);
		}

		[Version("1.7")]
		public void SetPackDirection(global::Adw.PackDirection packDirection) 
		{
			global::Adw.Internal.WrapLayout.SetPackDirection(this.Handle.DangerousGetHandle(), packDirection);
		}

		[Version("1.7")]
		public void SetWrapPolicy(global::Adw.WrapPolicy wrapPolicy) 
		{
			global::Adw.Internal.WrapLayout.SetWrapPolicy(this.Handle.DangerousGetHandle(), wrapPolicy);
		}

		[Version("1.7")]
		public void SetWrapReverse(bool wrapReverse) 
		{
			global::Adw.Internal.WrapLayout.SetWrapReverse(this.Handle.DangerousGetHandle(), wrapReverse);
		}

		/// <summary>
		/// Each property calls native code on every access; nothing is cached on the managed side.
		/// </summary>
		public float Align { 
			get  {
				return GetAlign();
			}
			set  {
				SetAlign(value);
			}
		}

		public int ChildSpacing { 
			get  {
				return GetChildSpacing();
			}
			set  {
				SetChildSpacing(value);
			}
		}

		public global::Adw.LengthUnit ChildSpacingUnit { 
			get  {
				return GetChildSpacingUnit();
			}
			set  {
				SetChildSpacingUnit(value);
			}
		}

		public global::Adw.JustifyMode Justify { 
			get  {
				return GetJustify();
			}
			set  {
				SetJustify(value);
			}
		}

		public bool JustifyLastLine { 
			get  {
				return GetJustifyLastLine();
			}
			set  {
				SetJustifyLastLine(value);
			}
		}

		public bool LineHomogeneous { 
			get  {
				return GetLineHomogeneous();
			}
			set  {
				SetLineHomogeneous(value);
			}
		}

		public int LineSpacing { 
			get  {
				return GetLineSpacing();
			}
			set  {
				SetLineSpacing(value);
			}
		}

		public global::Adw.LengthUnit LineSpacingUnit { 
			get  {
				return GetLineSpacingUnit();
			}
			set  {
				SetLineSpacingUnit(value);
			}
		}

		public int NaturalLineLength { 
			get  {
				return GetNaturalLineLength();
			}
			set  {
				SetNaturalLineLength(value);
			}
		}

		public global::Adw.LengthUnit NaturalLineLengthUnit { 
			get  {
				return GetNaturalLineLengthUnit();
			}
			set  {
				SetNaturalLineLengthUnit(value);
			}
		}

		public global::Adw.PackDirection PackDirection { 
			get  {
				return GetPackDirection();
			}
			set  {
				SetPackDirection(value);
			}
		}

		public global::Adw.WrapPolicy WrapPolicy { 
			get  {
				return GetWrapPolicy();
			}
			set  {
				SetWrapPolicy(value);
			}
		}

		public bool WrapReverse { 
			get  {
				return GetWrapReverse();
			}
			set  {
				SetWrapReverse(value);
			}
		}

		/// <summary>
		/// The first string is the native property name and must match it exactly; the second names
		/// the managed property.
		/// </summary>
		public static readonly GObject.Property< float, global::Adw.WrapLayout > AlignPropertyDefinition = new ("align", "Align");
		public static readonly GObject.Property< int, global::Adw.WrapLayout > ChildSpacingPropertyDefinition = new ("child-spacing", "ChildSpacing");
		public static readonly GObject.Property< global::Adw.LengthUnit, global::Adw.WrapLayout > ChildSpacingUnitPropertyDefinition = new ("child-spacing-unit", "ChildSpacingUnit");
		public static readonly GObject.Property< global::Adw.JustifyMode, global::Adw.WrapLayout > JustifyPropertyDefinition = new ("justify", "Justify");
		public static readonly GObject.Property< bool, global::Adw.WrapLayout > JustifyLastLinePropertyDefinition = new ("justify-last-line", "JustifyLastLine");
		public static readonly GObject.Property< bool, global::Adw.WrapLayout > LineHomogeneousPropertyDefinition = new ("line-homogeneous", "LineHomogeneous");
		public static readonly GObject.Property< int, global::Adw.WrapLayout > LineSpacingPropertyDefinition = new ("line-spacing", "LineSpacing");
		public static readonly GObject.Property< global::Adw.LengthUnit, global::Adw.WrapLayout > LineSpacingUnitPropertyDefinition = new ("line-spacing-unit", "LineSpacingUnit");
		public static readonly GObject.Property< int, global::Adw.WrapLayout > NaturalLineLengthPropertyDefinition = new ("natural-line-length", "NaturalLineLength");
		public static readonly GObject.Property< global::Adw.LengthUnit, global::Adw.WrapLayout > NaturalLineLengthUnitPropertyDefinition = new ("natural-line-length-unit", "NaturalLineLengthUnit");
		public static readonly GObject.Property< global::Adw.PackDirection, global::Adw.WrapLayout > PackDirectionPropertyDefinition = new ("pack-direction", "PackDirection");
		public static readonly GObject.Property< global::Adw.WrapPolicy, global::Adw.WrapLayout > WrapPolicyPropertyDefinition = new ("wrap-policy", "WrapPolicy");
		public static readonly GObject.Property< bool, global::Adw.WrapLayout > WrapReversePropertyDefinition = new ("wrap-reverse", "WrapReverse");
	}

	/// <summary>
	/// Wraps an owned handle to the class structure; equality and hashing follow the handle, not
	/// this wrapper instance.
	/// </summary>
	public sealed class WrapLayoutClass
	{
		public global::Adw.Internal.WrapLayoutClassOwnedHandle Handle { get; }
		public WrapLayoutClass(global::Adw.Internal.WrapLayoutClassOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Allocates a new class structure through the owned handle's Create.
		/// </summary>
		public WrapLayoutClass() : this(global::Adw.Internal.WrapLayoutClassOwnedHandle.Create()) {}
		public bool Equals(global::Adw.WrapLayoutClass? other)
		{
			if(other == null)
			{
				return false;
			}
			if(ReferenceEquals(this, other))
			{
				return true;
			}
			// Two wrappers are equal when their handles compare equal, even when they are
			// different objects.
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object? obj)
		{
			// Checks reference identity first, then a type test, so null or another type gives
			// false.
			return ReferenceEquals(this, obj) || (obj as global::Adw.WrapLayoutClass is {} other && Equals(other));
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}
}
