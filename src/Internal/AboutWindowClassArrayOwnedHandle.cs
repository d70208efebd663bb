namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds no members; the class structure is reached through the handle types below.
	/// </summary>
	public partial class AboutWindowClass
	{
	}

	///<summary>The opaque object representing a [] <see cref="AboutWindowClass"/>.</summary>
	public partial class AboutWindowClassArrayOwnedHandle : AboutWindowClassArrayHandle
	{
		///<summary>Allocates a native array containing the given <see cref="Adw.AboutWindowClass"/> values. Must be freed with free().</summary>
		///<param name="data">Data used to fill the array.</param>
		///<returns>Handle that must be freed.</returns>
		/// <remarks>
		/// Allocates data.Length struct-sized slots and copies each wrapper's struct bytes into
		/// them in order, so element i lands i struct sizes past the start.
		/// </remarks>
		public static AboutWindowClassArrayOwnedHandle Create (Adw.AboutWindowClass[] data)
		{
			int structSize = Marshal.SizeOf<AboutWindowClassData>();
			// A single block for all elements, for example 2 elements of 24 bytes give 48 bytes.
			var result = Marshal.AllocHGlobal (structSize * data.Length);
			var curr = result;
			for (int i = 0; i < data.Length; i++) {
				// Copies each element's native struct by value; the sources keep ownership of
				// their own memory.
				Marshal.StructureToPtr (Marshal.PtrToStructure<AboutWindowClassData> (data[i].Handle.DangerousGetHandle ()), curr, false);
				curr += structSize;
			}
			return new AboutWindowClassArrayOwnedHandle (result);
		}
		protected override bool ReleaseHandle ()
		{
			// Must match the AllocHGlobal in Create.
			Marshal.FreeHGlobal (this.handle);
			return true;
		}
	}
}
