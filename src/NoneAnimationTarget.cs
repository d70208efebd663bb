/*
 * Provides a managed wrapper for an animation target that has no members of its own beyond
 * creation. New, NewWithProperties and the legacy constructor all create the native object, link
 * it to the wrapper with a toggle reference, and then release the construction reference.
 */
namespace Adw;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

[GObject.HandleAttribute<Adw.Internal.NoneAnimationTargetHandle>()]
public sealed class NoneAnimationTarget : Adw.AnimationTarget, GObject.GTypeProvider, GObject.InstanceFactory
{
    protected internal NoneAnimationTarget(Adw.Internal.NoneAnimationTargetHandle handle) : base(handle)
    {
    }

    [System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public NoneAnimationTarget(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
    {
    }

    [System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected NoneAnimationTarget(GObject.CreationData data) : base(data)
    {
    }

    public static NoneAnimationTarget NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        return CreateInstance(GObject.Internal.Object.NewWithProperties(NoneAnimationTarget.GetGType(), constructArguments));
    }

    public static NoneAnimationTarget NewFromPointer(nint ptr, bool ownsHandle)
    {
        return GObject.Internal.InstanceWrapper.WrapHandle<NoneAnimationTarget>(ptr, ownsHandle);
    }

    [Version("1.9")]
    public static NoneAnimationTarget New()
    {
        return CreateInstance(Adw.Internal.NoneAnimationTarget.New());
    }

    private static NoneAnimationTarget CreateInstance(nint ptr)
    {
        // Unlike the navigation view, there is no RefSink step here. Unref drops the construction
        // reference right after the toggle reference is added, leaving the toggle reference to
        // keep the object alive.
        var instance = new NoneAnimationTarget(new Adw.Internal.NoneAnimationTargetHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        GObject.Internal.Object.Unref(ptr);
        return instance;
    }

    private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        // Setup runs once the base constructor holds the handle and performs the same
        // toggle-reference and Unref steps as CreateInstance.
        var handle = new Adw.Internal.NoneAnimationTargetHandle(GObject.Internal.Object.NewWithProperties(NoneAnimationTarget.GetGType(), arguments));
        return new GObject.CreationData
        {
            Handle = handle,
            Setup = obj =>
            {
                GObject.Internal.InstanceCache.AddToggleRef(obj);
                var h = obj.Handle.DangerousGetHandle();
                GObject.Internal.Object.Unref(h);
            }
        };
    }

    public static new GObject.Type GetGType() => (GObject.Type) Internal.NoneAnimationTarget.GetGType();

    /// <summary>
    /// Wraps a pointer from native code with a toggle reference only, without dropping any
    /// reference.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint ptr, bool ownsHandle)
    {
        var instance = new NoneAnimationTarget(new Adw.Internal.NoneAnimationTargetHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        return instance;
    }
}
