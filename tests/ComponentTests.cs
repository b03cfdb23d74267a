/*
 * Xunit tests of the library's components from managed code. They cover the managed
 * ActionActivatable and the Reverse decorators. They also cover proxies over native game classes,
 * whose calls and field reads reach the bodies and fields defined for those classes in the game
 * runtime. Each test builds its own objects, so no test sees another's state.
 */
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Decorators;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;

public class ComponentTests
{
    [Fact]
    public void ActionActivatable_RunsItsActionOnEveryActivate()
    {
        int runs = 0;
        IActivatable activatable = new ActionActivatable(() => runs++);

        activatable.Activate();
        activatable.Activate();

        // Two calls must give two runs, so the action runs on every Activate rather than once.
        Assert.Equal(2, runs);
    }

    [Fact]
    public void ReverseActivatable_DeactivatesTheNativeDeactivatable()
    {
        bool deactivated = false;
        // The cast gives the lambda a type, so the implicit conversion to Il2CppSystem.Action
        // applies and the lambda becomes a native Action whose Invoke the native Deactivate body
        // calls.
        ActionDeactivatable native = new ActionDeactivatable((System.Action)(() => deactivated = true));

        // The native object is viewed through an IDeactivatable proxy on the same pointer, so the
        // decorator's Activate has to reach the game's Deactivate body to set the flag.
        IActivatable activatable = new ReverseActivatable(new IDeactivatable(native.Pointer));

        activatable.Activate();

        Assert.True(deactivated);
    }

    [Fact]
    public void ReverseDeactivatable_ActivatesTheActionActivatable()
    {
        bool activated = false;
        // Here the inner object is the managed ActionActivatable itself, not a proxy over a native
        // pointer.
        IDeactivatable deactivatable = new ReverseDeactivatable(new ActionActivatable(() => activated = true));

        deactivatable.Deactivate();

        Assert.True(activated);
    }

    [Fact]
    public void ActionDeactivatable_RunsItsNativeActionWhichReadsBackAndCanBeReplaced()
    {
        string ran = null;
        Il2CppSystem.Action first = (System.Action)(() => ran = "first");
        ActionDeactivatable deactivatable = new ActionDeactivatable(first);

        deactivatable.Deactivate();
        Assert.Equal("first", ran);
        // Reading the field back wraps the same native pointer that was stored, not a new native
        // Action.
        Assert.Equal(first.Pointer, deactivatable.activateAction.Pointer);

        // Assigning converts a new lambda to a new native Action; the next Deactivate reads the
        // field again, so the second action runs instead of the first.
        deactivatable.activateAction = (System.Action)(() => ran = "second");
        deactivatable.Deactivate();
        Assert.Equal("second", ran);
    }

    [Fact]
    public void ActionDeactivatable_WithoutAnAction_RethrowsTheNativeFailure()
    {
        // A null action leaves the native field at zero.
        ActionDeactivatable deactivatable = new ActionDeactivatable(null);

        Assert.Null(deactivatable.activateAction);
        // The native Deactivate body then calls Invoke on zero, which throws inside the body; the
        // runtime turns that into a native exception object, and the call surfaces here as
        // Il2CppException.
        Assert.Throws<Il2CppException>(() => deactivatable.Deactivate());
    }

    [Fact]
    public void NullActivatableAndNullDeactivatable_DoNothingNatively()
    {
        // Both native bodies return zero without touching anything, so the test only checks that
        // neither call throws.
        new NullActivatable().Activate();
        new NullDeactivatable().Deactivate();
    }

    [Fact]
    public void TriggerPredicater_TestsTrueOnlyBetweenSendTriggerAndReset()
    {
        TriggerPredicater predicater = new TriggerPredicater();
        // The native constructor body clears IsTriggered, so a fresh predicater tests False.
        Assert.False(predicater.Test());

        predicater.SendTrigger();
        Assert.True(predicater.Test());
        Assert.True(predicater.IsTriggered);

        // LateTick runs ResetTrigger through the object's own method lookup, clearing the flag.
        predicater.LateTick();
        Assert.False(predicater.Test());

        predicater.SendTrigger();
        predicater.ResetTrigger();
        Assert.False(predicater.Test());

        // Writing the property sets the same native field that Test reads, so no SendTrigger is
        // needed for True.
        predicater.IsTriggered = true;
        Assert.True(predicater.Test());
    }

    [Fact]
    public void CaptiveDestroyer_DestroysTheGameObjectsItHolds()
    {
        GameObject immediate = new GameObject("immediate");
        GameObject delay = new GameObject("delay");
        GameObject replacement = new GameObject("replacement");
        // The constructor body stores both object pointers in the native _immediate and _delay
        // fields, which the name reads below go through.
        CaptiveDestroyer destroyer = new CaptiveDestroyer(immediate, delay);
        Assert.Equal("immediate", destroyer._immediate.name);
        Assert.Equal("delay", destroyer._delay.name);

        // Replacing _delay writes the native field, so Destroy marks the replacement and leaves
        // the original delay object alive, as the last assertion checks.
        destroyer._delay = replacement;
        destroyer.Destroy();

        Assert.False(immediate);
        Assert.False(replacement);
        Assert.True(delay);
    }
}
