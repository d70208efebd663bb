namespace Adw
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <c>AdwSpinnerPaintable</c> is a <c>GdkPaintable</c> that displays an <c>AdwSpinner</c>.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Use <see cref="Adw.SpinnerPaintable.New"/> to create a paintable for a
	/// widget. You will then use Gdk.Paintable&apos;s API to draw the spinner.
	/// </para>
	/// <para>
	/// This element can be particularly useful if you want to have a spinner which
	/// draws content outside of its widget bounds.
	/// </para>
	/// </remarks>
	[GObject.HandleAttribute<Adw.Internal.SpinnerPaintableHandle>]
	public sealed class SpinnerPaintable : GObject.Object, Gdk.Paintable, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.SymbolicPaintable, GObject.InstanceFactory 
	{
		/// <summary>
		/// The first string is the native signal name used for connecting. The second names the
		/// managed event that exposes it.
		/// </summary>
		public static readonly GObject.Signal<Gdk.Paintable> InvalidateContentsSignal = new GObject.Signal<Gdk.Paintable>("invalidate-contents", "OnInvalidateContents");
		public static readonly GObject.Signal<Gdk.Paintable> InvalidateSizeSignal = new GObject.Signal<Gdk.Paintable>("invalidate-size", "OnInvalidateSize");
		/// <summary>
		/// "widget" is the native property name. The Widget property reads and writes only through
		/// this definition.
		/// </summary>
		public static readonly GObject.Property<Gtk.Widget, SpinnerPaintable> WidgetPropertyDefinition = new GObject.Property<Gtk.Widget, SpinnerPaintable>("widget", "Widget");
		
		protected internal SpinnerPaintable(Adw.Internal.SpinnerPaintableHandle handle) : base(handle)
		{
		}
		
		[Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1007:This call uses a constructor, which is deprecated.", Justification = "Regular C# constructors are to be removed in the future. Use method calls like BigInt.Create(...) or class initializers instead.")]
		public SpinnerPaintable(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
		{
			
		}


		[Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected SpinnerPaintable(GObject.CreationData data) : base(data) {}


		public static new SpinnerPaintable NewWithProperties(GObject.ConstructArgument[] constructArguments)
		{
			return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
		}
		
		public static new SpinnerPaintable NewFromPointer(nint ptr, bool ownsHandle)
		{
			return GObject.Internal.InstanceWrapper.WrapHandle<SpinnerPaintable>(ptr, ownsHandle);
		}
		
		/// <summary>
		/// Creates a new <c>AdwSpinnerPaintable</c> for the given widget.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("1.6")]
		public static SpinnerPaintable New(Gtk.Widget widget)
		{
			// A null widget is passed on as a null pointer, even though the parameter is declared
			// non-nullable.
			return CreateInstance(Adw.Internal.SpinnerPaintable.New((widget is null ? IntPtr.Zero : widget.Handle.DangerousGetHandle())));
		}


		/// <summary>
		/// The paintable is a plain GObject, not a floating one, so the constructor's reference is
		/// already a full one and no RefSink is done. Count: 1 after New, 2 after AddToggleRef, 1
		/// after Unref.
		/// </summary>
		private static SpinnerPaintable CreateInstance(nint ptr)
		{
			// Create instance - This code does not destroy/release unmanaged resources directly - So disable the CA1806 warning to do not hint for that
			Adw.Internal.SpinnerPaintableHandle handle = new (ptr);
			var instance = new SpinnerPaintable(handle);
			// This must run before the Unref below. Otherwise the count reaches zero and the
			// native object is freed under the wrapper.
			GObject.Internal.InstanceCache.AddToggleRef(instance);

			// A managed instance is holding the native instance proper, so both can be released. The GC will release the managed instance, if it is not referenced anymore.
			GObject.Internal.Object.Unref(ptr);
			
			return instance;
		}


		/// <summary>
		/// Setup repeats the CreateInstance sequence (toggle ref, then a single unref) on the
		/// object the base constructor produced.
		/// </summary>
		private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
		{
			Adw.Internal.SpinnerPaintableHandle handle = new Adw.Internal.SpinnerPaintableHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));
			return new GObject.CreationData{
				Handle = handle,
				Setup = obj =>
				{
					GObject.Internal.InstanceCache.AddToggleRef(obj);
					GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle()); // Drop the construction reference
				},
			};
		}


		public static new GObject.Type GetGType() => (GObject.Type) Adw.Internal.SpinnerPaintable.GetGType();
		/// <summary>
		/// Ownership flag ignored. Only the toggle ref is added, with no unref, in contrast to
		/// CreateInstance.
		/// </summary>
		static object GObject.InstanceFactory.Create(nint ptr, bool _)
		{
			var instance = new SpinnerPaintable(new Adw.Internal.SpinnerPaintableHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}
		
		/// <summary>
		/// Computes a concrete size for a `GdkPaintable`.
		/// </summary>
		/// <param name="concreteWidth">
		/// return location for concrete width
		/// </param>
		/// <param name="concreteHeight">
		/// return location for concrete height
		/// </param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe void ComputeConcreteSize(double specifiedWidth, double specifiedHeight, double defaultWidth, double defaultHeight, out double concreteWidth, out double concreteHeight)
		{
			// A specified width or height of 0 counts as unspecified, and that dimension is then
			// filled from the intrinsic size or the defaults.
			Gdk.Internal.Paintable.ComputeConcreteSize(this.Handle.DangerousGetHandle(), specifiedWidth, specifiedHeight, defaultWidth, defaultHeight, out concreteWidth, out concreteHeight);
		}
		
		/// <summary>
		/// Gets the current image for this <c>paintable</c>.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe Gdk.Paintable? GetCurrentImage()
		{
			var retVal = Gdk.Internal.Paintable.GetCurrentImage(this.Handle.DangerousGetHandle());
			// true hands the returned image reference to the wrapper. The helper type stands in
			// for the Gdk.Paintable interface.
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapHandle<Gdk.PaintableHelper>(retVal, true);
			return retValMarshaled == null ? null : (Gdk.Paintable) retValMarshaled;
		}
		
		/// <summary>
		/// Gets flags to give an indication what sort of paintable `paintable` is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe Gdk.PaintableFlags GetFlags()
		{
			var retVal = Gdk.Internal.Paintable.GetFlags(this.Handle.DangerousGetHandle());
			return retVal;
		}
		
		/// <summary>
		/// Gets the preferred aspect ratio the `paintable` would like to be
		/// displayed at.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The aspect ratio is the width divided by the height, so a value of 0.5
		/// means that the paintable prefers to be displayed twice as high as it is
		/// wide.
		/// 
		/// Consumers of this interface can use this to preserve aspect ratio when
		/// displaying this paintable, though they are not required to do so.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe double GetIntrinsicAspectRatio()
		{
			// Example: an intrinsic width of 16 and height of 32 give 0.5. A result of 0 means
			// there is no preferred ratio.
			var retVal = Gdk.Internal.Paintable.GetIntrinsicAspectRatio(this.Handle.DangerousGetHandle());
			return retVal;
		}
		
		/// <summary>
		/// Gets the height that the paintable prefers to be drawn at.
		/// </summary>
		/// <remarks>
		/// <para>
		///  If the paintable does not have a preferred height, 0 is returned.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe int GetIntrinsicHeight()
		{
			var retVal = Gdk.Internal.Paintable.GetIntrinsicHeight(this.Handle.DangerousGetHandle());
			return retVal;
		}
		
		/// <summary>
		/// Gets the width that the paintable prefers to be drawn at.
		/// </summary>
		/// <remarks>
		/// <para>
		///  If the paintable does not have a preferred width, 0 is returned.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe int GetIntrinsicWidth()
		{
			var retVal = Gdk.Internal.Paintable.GetIntrinsicWidth(this.Handle.DangerousGetHandle());
			return retVal;
		}
		
		/// <summary>
		/// Invalidates the current drawing contents of <c>paintable</c>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This emits the <see cref="Gdk.Paintable.OnInvalidateContents"/> signal and makes
		/// widgets drawing the <c>paintable</c> repeat their drawing as soon as possible.
		/// 
		/// When implementing any paintable, this variant needs to be called whenever
		/// the contents of the paintable change.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe void InvalidateContents()
		{
			Gdk.Internal.Paintable.InvalidateContents(this.Handle.DangerousGetHandle());
		}
		
		/// <summary>
		/// Invalidates the size of the paintable.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This emits the <see cref="Gdk.Paintable.OnInvalidateSize"/> signal, asking widgets to change
		/// their size requests accordingly.
		/// 
		/// When implementing any paintable, this variant needs to be called whenever
		/// the size of the paintable changes.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe void InvalidateSize()
		{
			Gdk.Internal.Paintable.InvalidateSize(this.Handle.DangerousGetHandle());
		}
		
		/// <summary>
		/// Snapshots the given paintable with the given <c>width</c> and <c>height</c>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The paintable is drawn at the current (0,0) offset of the
		/// <c>snapshot</c>. If <c>snapshot</c> is not at (0, 0), the caller
		/// must translate accordingly.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		public unsafe void Snapshot(Gdk.Snapshot snapshot, double width, double height)
		{
			// snapshot must not be null, since its handle is read directly.
			Gdk.Internal.Paintable.Snapshot(this.Handle.DangerousGetHandle(), snapshot.Handle.DangerousGetHandle(), width, height);
		}
		
		/// <summary>
		/// Snapshots the given paintable with the given <c>width</c> and <c>height</c>,
		/// using the given <c>colors</c> to render any symbolic colors.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The paintable is drawn at the current (0,0) offset of the <c>snapshot</c>.
		/// If <c>snapshot</c> is not at (0, 0), the caller needs to translate
		/// accordingly.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.6")]
		public unsafe void SnapshotSymbolic(Gdk.Snapshot snapshot, double width, double height, Gdk.RGBA[] colors)
		{
			// The color count comes from the same array the marshalled buffer was built from, so
			// the native side reads exactly colors.Length entries. A null array throws.
			var colorsOwnedHandle = Gdk.Internal.RGBAArrayOwnedHandle.Create(colors);
			Gtk.Internal.SymbolicPaintable.SnapshotSymbolic(this.Handle.DangerousGetHandle(), snapshot.Handle.DangerousGetHandle(), width, height, colorsOwnedHandle, (nuint) colors.Length);
		}
		
		/// <summary>
		/// Snapshots the given paintable with the given <c>width</c> and <c>height</c>,
		/// using the given <c>colors</c> to render the symbolic colors and the given
		/// <c>weight</c> to possibly adjust them to the current font weight.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The paintable is drawn at the current (0,0) offset of the <c>snapshot</c>.
		/// If <c>snapshot</c> is not at (0, 0), the caller needs to translate
		/// accordingly.
		/// </para>
		/// <para>
		/// Since GTK 4.22, contrast colors may be adjusted depending on the weight.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("4.22")]
		public unsafe void SnapshotWithWeight(Gdk.Snapshot snapshot, double width, double height, Gdk.RGBA[] colors, double weight)
		{
			var colorsOwnedHandle = Gdk.Internal.RGBAArrayOwnedHandle.Create(colors);
			// As in SnapshotSymbolic, the count and the buffer both come from colors. weight is
			// passed through unchanged.
			Gtk.Internal.SymbolicPaintable.SnapshotWithWeight(this.Handle.DangerousGetHandle(), snapshot.Handle.DangerousGetHandle(), width, height, colorsOwnedHandle, (nuint) colors.Length, weight);
		}
		
		/// <summary>
		/// Emitted when the contents of the <c>paintable</c> change.
		/// </summary>
		public event GObject.SignalHandler<Gdk.Paintable> OnInvalidateContents
		{
			// Only the same delegate instance that was added will be disconnected on removal.
			add => InvalidateContentsSignal.Connect(this, value);
			remove => InvalidateContentsSignal.Disconnect(this, value);
		}
		
		/// <summary>
		/// Emitted when the size of the <c>paintable</c> change.
		/// </summary>
		public event GObject.SignalHandler<Gdk.Paintable> OnInvalidateSize
		{
			// Only the same delegate instance that was added will be disconnected on removal.
			add => InvalidateSizeSignal.Connect(this, value);
			remove => InvalidateSizeSignal.Disconnect(this, value);
		}
		
		/// <summary>
		/// Returns the widget that the <see cref="Adw.SpinnerPaintable"/> was created for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("1.6")]
		public unsafe Gtk.Widget? GetWidget()
		{
			var retVal = Adw.Internal.SpinnerPaintable.GetWidget(this.Handle.DangerousGetHandle());
			// false means the returned reference is not transferred to the caller. The result is
			// null when no widget is set.
			var retValMarshaled = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(retVal, false);
			return retValMarshaled;
		}
		
		/// <summary>
		/// Sets the widget that the <see cref="Adw.SpinnerPaintable"/> should be drawn for.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This is used as the widget will provide the style information when
		/// rendering the spinner.
		/// </para>
		/// </remarks>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "GirCore1009:Used library annotation from another library version", Justification = "This instance is bound to this version of the library.")]
		[VersionAttribute("1.6")]
		public unsafe void SetWidget(Gtk.Widget? widget)
		{
			// Passing null clears the widget, and the native side then has no widget to take style
			// information from.
			Adw.Internal.SpinnerPaintable.SetWidget(this.Handle.DangerousGetHandle(), (widget is null ? IntPtr.Zero : widget.Handle.DangerousGetHandle()));
		}
		
		/// <summary>
		/// The <see cref="Adw.SpinnerPaintable"/> widget
		/// </summary>
		public Gtk.Widget Widget
		{
			get => WidgetPropertyDefinition.Get(this);
			set => WidgetPropertyDefinition.Set(this, value);
		}
	}
}
