// Stand-in for the managed Gtk binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkExpression pointer. The wrapper takes no reference and drops none, so it stays valid
	/// while its owner (a widget property, say) holds the expression.
	/// </summary>
	public class Expression {
		public IntPtr Handle { get; }

		public Expression(IntPtr handle) => Handle = handle;

		public static GObject.Type GetGType() => Internal.Expression.GetGType();
	}

	/// <summary>
	/// An expression that reads a property of its input object.
	/// </summary>
	public class PropertyExpression : Expression {
		public PropertyExpression(IntPtr handle) : base(handle) { }

		/// <summary>
		/// The new expression's reference stays with it; the wrapper never drops it.
		/// </summary>
		public static PropertyExpression New(GObject.Type thisType, Expression? expression, string propertyName) {
			using var nameHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(propertyName);
			return new PropertyExpression(Internal.Expression.PropertyExpressionNew(thisType, expression?.Handle ?? IntPtr.Zero, nameHandle));
		}
	}
}

namespace Gtk.Internal {
	public static class Expression {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_expression_get_type")]
		public static extern nuint GetGType();

		[DllImport(Lib, EntryPoint = "gtk_property_expression_new")]
		public static extern IntPtr PropertyExpressionNew(nuint thisType, IntPtr expression, GLib.Internal.NonNullableUtf8StringHandle propertyName);

		/// <summary>
		/// Borrowed from the value.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_value_get_expression")]
		public static extern IntPtr ValueGetExpression(IntPtr value);

		/// <summary>
		/// The value takes its own reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_value_set_expression")]
		public static extern void ValueSetExpression(IntPtr value, IntPtr expression);
	}
}
