/*
 * Runs each library component once against the in-process game runtime and prints what happened. A
 * CaptiveDestroyer destroys two GameObjects. A TriggerPredicater is set and then cleared by
 * LateTick. The two Reverse decorators turn Activate into a native Deactivate and Deactivate into
 * a managed Activate. A NullActivatable is called through an IActivatable proxy.
 */
using System;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Decorators;
using UnityEngine;

// What a mod inside the game does with the library, here on the stand-ins.
public static class Program
{
    public static void Main()
    {
        GameObject immediate = new GameObject("immediate");
        GameObject delay = new GameObject("delay");
        new CaptiveDestroyer(immediate, delay).Destroy();
        // The (bool) cast uses GameObject's implicit conversion, which is false once the native
        // object is marked destroyed; Destroy marks both at once here, so both print False.
        Console.WriteLine($"CaptiveDestroyer.Destroy: immediate exists {(bool)immediate}, delay exists {(bool)delay}");

        TriggerPredicater predicater = new TriggerPredicater();
        predicater.SendTrigger();
        Console.WriteLine($"TriggerPredicater after SendTrigger: Test {predicater.Test()}");
        // LateTick's native body calls ResetTrigger on the same object, so the flag set by
        // SendTrigger is cleared and the next Test gives False.
        predicater.LateTick();
        Console.WriteLine($"TriggerPredicater after LateTick: Test {predicater.Test()}");

        ActionDeactivatable deactivatable = new ActionDeactivatable((System.Action)(() => Console.WriteLine("ActionDeactivatable: action ran")));
        // The ActionDeactivatable's pointer is wrapped again as an IDeactivatable proxy over the
        // same native object, so Activate on the decorator reaches its native Deactivate and
        // prints the action's line.
        new ReverseActivatable(new IDeactivatable(deactivatable.Pointer)).Activate();

        new ReverseDeactivatable(new ActionActivatable(() => Console.WriteLine("ActionActivatable: action ran"))).Deactivate();

        // NullActivatable's native Activate body returns zero and does nothing else, so only the
        // next line prints.
        new IActivatable(new NullActivatable().Pointer).Activate();
        Console.WriteLine("NullActivatable: activated, nothing happened");
    }
}
