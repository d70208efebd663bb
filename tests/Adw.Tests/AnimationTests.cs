/*
 * These tests check animation wrappers. A timed animation's settings must read back the same way
 * through properties, getter methods and property definitions. Reference counts show who holds the
 * target and the animation, and wrappers made by the legacy constructors must be cached so that
 * NewFromPointer returns them. A raw SpringAnimationHandle must own a new spring animation built
 * from construct properties. Reference counts and type names are read straight out of instance
 * memory.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class AnimationTests {
		private readonly AppFixture fixture;

		public AnimationTests(AppFixture fixture) => this.fixture = fixture;

		private static IntPtr Ptr(GObject.Object obj) => obj.Handle.DangerousGetHandle();

		// GObject's ref_count follows the class pointer of the instance.
		private static int RefCount(IntPtr ptr) => Marshal.ReadInt32(ptr, IntPtr.Size);

		/// <summary>
		/// An instance starts with its class pointer and a class starts with its GType, so two
		/// reads give the type, whose ToString is compared with type names.
		/// </summary>
		private static string TypeName(IntPtr ptr) => new GObject.Type((nuint) Marshal.ReadIntPtr(Marshal.ReadIntPtr(ptr))).ToString();

		/// <summary>
		/// A minimal boxed record that only hands the raw spring-params pointer to Value.Set; it
		/// takes no reference of its own.
		/// </summary>
		private sealed class Boxed(IntPtr ptr) : GLib.BoxedRecord {
			public nint GetHandle() => ptr;
		}

		[Fact]
		public void TimedAnimationReadsBackWhatIsSet() {
			fixture.Run(() => {
				// Arguments are the widget, value-from 0, value-to 100, duration 250 and the
				// target; every other setting is checked at its default.
				var animation = Adw.TimedAnimation.New(Gtk.Label.New("x"), 0, 100, 250, Adw.NoneAnimationTarget.New());
				Assert.Equal(0, animation.ValueFrom);
				Assert.Equal(100, animation.ValueTo);
				Assert.Equal(250u, animation.Duration);
				Assert.Equal(Adw.Easing.EaseOutCubic, animation.Easing);
				Assert.Equal(1u, animation.RepeatCount);
				Assert.False(animation.Reverse);
				Assert.False(animation.Alternate);

				// Values are written through the properties and read back through the getter
				// methods, so both paths must reach the same native state.
				animation.Easing = Adw.Easing.Linear;
				animation.RepeatCount = 3;
				animation.Alternate = true;
				animation.Reverse = true;
				animation.Duration = 500;
				animation.ValueFrom = 10;
				animation.ValueTo = 20;
				Assert.Equal(Adw.Easing.Linear, animation.GetEasing());
				Assert.Equal(3u, animation.GetRepeatCount());
				Assert.True(animation.GetAlternate());
				Assert.True(animation.GetReverse());
				Assert.Equal(500u, animation.GetDuration());
				Assert.Equal(10, animation.GetValueFrom());
				Assert.Equal(20, animation.GetValueTo());

				Adw.TimedAnimation.EasingPropertyDefinition.Set(animation, Adw.Easing.EaseInOutBounce);
				Assert.Equal(Adw.Easing.EaseInOutBounce, animation.Easing);
			});
		}

		[Fact]
		public void NoneTargetIsKeptByItsAnimation() {
			fixture.Run(() => {
				var target = Adw.NoneAnimationTarget.New();
				Assert.Equal("AdwNoneAnimationTarget", TypeName(Ptr(target)));
				Assert.Equal("AdwNoneAnimationTarget", Adw.NoneAnimationTarget.GetGType().ToString());
				// A new target is held only by its wrapper, giving a count of 1 before any
				// animation takes it.
				Assert.Equal(1, RefCount(Ptr(target)));

				var animation = Adw.TimedAnimation.New(Gtk.Label.New("x"), 0, 1, 10, target);
				var targetProperty = new GObject.Property<Adw.AnimationTarget, Adw.Animation>("target", "Target");
				Assert.Same(target, targetProperty.Get(animation));
				// The wrapper keeps its own reference beside the one the animation took over, and
				// the animation is held by its wrapper alone.
				Assert.Equal(2, RefCount(Ptr(target)));
				Assert.Equal(1, RefCount(Ptr(animation)));
				// With owned false, NewFromPointer finds the cached wrapper instead of making a
				// second one.
				Assert.Same(animation, Adw.TimedAnimation.NewFromPointer(Ptr(animation), false));
			});
		}

		[Fact]
		public void LegacyConstructorsCacheTheirWrappers() {
			fixture.Run(() => {
#pragma warning disable CS0618
				// The legacy constructors are obsolete, hence the suppressed CS0618, but they must
				// still register their wrappers so that the lookups below return the same objects.
				var target = new Adw.NoneAnimationTarget();
				var animation = new Adw.TimedAnimation(
					new GObject.ConstructArgument("widget", new GObject.Value(Gtk.Label.New("x"))),
					new GObject.ConstructArgument("target", new GObject.Value(target)));
#pragma warning restore CS0618
				Assert.Equal(1, RefCount(Ptr(animation)));
				Assert.Same(animation, Adw.TimedAnimation.NewFromPointer(Ptr(animation), false));
				Assert.Same(target, Adw.NoneAnimationTarget.NewFromPointer(Ptr(target), false));
			});
		}

		[Fact]
		public void SpringAnimationHandleOwnsANewSpringAnimation() {
			fixture.Run(() => {
				var label = Gtk.Label.New("x");
				var target = Adw.NoneAnimationTarget.New();
				// The parameters are damping ratio 1, mass 1 and stiffness 100.
				var springParams = Adw.Internal.SpringParams.New(1, 1, 100);
				using var paramsValue = new GObject.Value(new GObject.Type(Adw.Internal.SpringParams.GetGType()));
				paramsValue.Set(new Boxed(springParams));
				// The test's own reference to the params is dropped right after Set, so from here
				// on only the value holds them.
				Adw.Internal.SpringParams.Unref(springParams);

				// The native animation is made from construct properties alone, with value-to
				// given as a double.
				var handle = Adw.Internal.SpringAnimationHandle.Create([
					new("widget", new GObject.Value(label)),
					new("target", new GObject.Value(target)),
					new("spring-params", paramsValue),
					new("value-to", new GObject.Value(100.0))]);
				var ptr = handle.DangerousGetHandle();
				Assert.Equal("AdwSpringAnimation", TypeName(ptr));
				// Before any wrapper exists, the handle holds the only reference to the new
				// animation.
				Assert.Equal(1, RefCount(ptr));
				// Wrapping with owned false gives the wrapper a reference of its own beside the
				// handle's, which is why it is disposed first below.
				var animation = GObject.Internal.InstanceWrapper.WrapHandle<GObject.Object>(ptr, false);
				Assert.Same(label, new GObject.Property<Gtk.Widget, GObject.Object>("widget", "Widget").Get(animation));
				Assert.Same(target, new GObject.Property<GObject.Object, GObject.Object>("target", "Target").Get(animation));
				// The estimate is worked out from the spring parameters.
				Assert.True(new GObject.Property<uint, GObject.Object>("estimated-duration", "EstimatedDuration").Get(animation) > 0);

				// Once the wrapper has dropped its own reference, releasing the handle frees the
				// animation, which drops its reference to the target.
				var targetRefs = RefCount(Ptr(target));
				animation.Dispose();
				handle.Dispose();
				Assert.Equal(targetRefs - 1, RefCount(Ptr(target)));
			});
		}
	}
}
