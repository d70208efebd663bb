namespace Adw
{
    using System;

    /// <summary>
    /// <para>The class structure for <see cref="Bin"/>.
    /// </para>
    /// </summary>
    /// <remarks><para>All the fields in the <see cref="BinClass"/> structure are private to
    /// the <see cref="Bin"/> implementation and should never be accessed directly.
    /// </para></remarks>
    public sealed class BinClass
    {
        /// <summary>
        /// Equality and hashing both rest on this handle.
        /// </summary>
        public Adw.Internal.BinClassOwnedHandle Handle { get; }

        public BinClass(Adw.Internal.BinClassOwnedHandle handle)
        {
            Handle = handle;
        }

        /// <summary>Create a new instance and allocate the structure.</summary>
        public BinClass() : this (Adw.Internal.BinClassOwnedHandle.Create())
        {
        }

        /// <summary>
        /// Null is never equal and the same instance always is. Otherwise the handles decide.
        /// </summary>
        public bool Equals(BinClass? other)
        {
            if(other is null) return false;
            if(object.ReferenceEquals(this, other)) return true;
            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            return ReferenceEquals(this, obj) || obj is BinClass o && Equals(o);
        }

        /// <summary>
        /// Hashes the same handle Equals compares, so equal objects hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
