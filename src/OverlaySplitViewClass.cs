/*
 * Wraps an owned native class-structure handle and compares wrappers by that handle, so two
 * separate instances over equal handles count as equal and hash alike.
 */
namespace Adw
{
    public sealed class OverlaySplitViewClass
    {
        public Adw.Internal.OverlaySplitViewClassOwnedHandle Handle { get; }

        public OverlaySplitViewClass(Adw.Internal.OverlaySplitViewClassOwnedHandle handle)
        {
            Handle = handle;
        }

        /// <summary>Initializes a new instance of the <see cref="OverlaySplitViewClass"/> class.</summary>
        public OverlaySplitViewClass() : this(Adw.Internal.OverlaySplitViewClassOwnedHandle.Create())
        {
        }

        /// <summary>
        /// A null argument gives false, and the same reference gives true without asking the
        /// handle; otherwise the handles decide.
        /// </summary>
        public bool Equals(OverlaySplitViewClass other)
        {
            if (other is null)
            {
                return false;
            }
            else if (ReferenceEquals(this, other))
            {
                return true;
            }
            else
            {
                return Handle.Equals(other.Handle);
            }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            else
            {
                // A null or non-OverlaySplitViewClass object fails the pattern match and yields
                // false.
                return obj is OverlaySplitViewClass o && Equals(o);
            }
        }

        public override int GetHashCode()
        {
            // Hashes only the handle, which keeps this in step with Equals.
            return Handle.GetHashCode();
        }
    }
}
