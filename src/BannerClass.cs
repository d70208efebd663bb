namespace Adw
{
    using System;

    /// <summary>
    /// <para>Class structure for <see cref="Banner"/>.
    /// </para>
    /// </summary>
    /// <remarks><para>All the fields in the <see cref="BannerClass"/> structure are private to the
    /// <see cref="Banner"/> implementation and should never be accessed directly.
    /// </para></remarks>
    public sealed class BannerClass
    {
        /// <summary>
        /// Equality and hashing are both based on this handle.
        /// </summary>
        public Adw.Internal.BannerClassOwnedHandle Handle { get; }

        public BannerClass(Adw.Internal.BannerClassOwnedHandle handle)
        {
            Handle = handle;
        }

        /// <summary>Create a new instance and allocate the structure.</summary>
        public BannerClass() : this (Adw.Internal.BannerClassOwnedHandle.Create())
        {
        }

        /// <summary>
        /// Null never compares equal and the same instance always does. In every other case the
        /// handles decide.
        /// </summary>
        public bool Equals(BannerClass? other)
        {
            if(other is null) return false;
            if(object.ReferenceEquals(this, other)) return true;
            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            return ReferenceEquals(this, obj) || obj is BannerClass o && Equals(o);
        }

        /// <summary>
        /// Uses the same handle as Equals, so objects that compare equal also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
