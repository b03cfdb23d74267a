/*
 * Xunit tests of the interface proxies over native objects. Some proxies wrap objects of the
 * game's own classes. Others wrap objects of classes the test defines at run time through
 * Implement, whose bodies are lambdas that record their arguments or return pointers. The
 * runtime's virtual lookup matches a method by name on the object's class, so the token 0 that
 * Implement gives every method does not stop calls from reaching it.
 */
using System;
using System.Collections.Generic;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Xunit;
using NativeList = Il2CppSystem.Collections.Generic.List<UnityEngine.GameObject>;

public unsafe class InterfaceTests
{
    /// <summary>
    /// A native object of a class this test defines, whose methods run the given bodies.
    /// </summary>
    private static IntPtr Implement(string name, params (string Method, MethodBody Body)[] methods)
    {
        IntPtr klass = GameAssembly.DefineClass("Tests.dll", "Tests", name);
        foreach ((string method, MethodBody body) in methods)
            GameAssembly.DefineMethod(klass, method, 0, body);
        // The class has no fields, so the new object is only its class pointer and header.
        return IL2CPP.il2cpp_object_new(klass);
    }

    [Fact]
    public void ActivatableAndDeactivatable_RunTheGameClassMethods()
    {
        bool deactivated = false;
        ActionDeactivatable actionDeactivatable = new ActionDeactivatable((System.Action)(() => deactivated = true));

        // NullActivatable's native Activate does nothing, so this line only has to run without
        // throwing.
        new IActivatable(new NullActivatable().Pointer).Activate();
        new IDeactivatable(actionDeactivatable.Pointer).Deactivate();

        Assert.True(deactivated);
    }

    [Fact]
    public void Destroyable_DestroysTheCaptiveDestroyersGameObjects()
    {
        GameObject immediate = new GameObject("immediate");
        GameObject delay = new GameObject("delay");

        // Both GameObjects are destroyed at once, because the native Destroy body marks _delay
        // immediately too.
        new IDestroyable(new CaptiveDestroyer(immediate, delay).Pointer).Destroy();

        Assert.False(immediate);
        Assert.False(delay);
    }

    [Fact]
    public void TriggerAndPredicate_ShareTheTriggerPredicatersFlag()
    {
        TriggerPredicater predicater = new TriggerPredicater();
        // Both proxies wrap the same pointer, so SendTrigger through ITrigger changes the native
        // IsTriggered field that IPredicate's Test reads.
        IPredicate predicate = new IPredicate(predicater.Pointer);
        Assert.False(predicate.Test());

        new ITrigger(predicater.Pointer).SendTrigger();

        Assert.True(predicate.Test());
    }

    [Fact]
    public void Filter_HandsTheCandidatesOverAndWrapsTheResult()
    {
        GameObject kept = new GameObject("kept");
        GameObject destroyed = new GameObject("destroyed");
        // A null _delay is let be by the native Destroy body, so only this object is marked
        // destroyed.
        new CaptiveDestroyer(destroyed, null).Destroy();
        NativeList candidates = new NativeList();
        candidates.Add(kept);
        candidates.Add(destroyed);
        // The body wraps args[0] as a list again and reads each item back as a GameObject; the
        // bool conversion drops the destroyed one. It returns the new list's pointer as the native
        // result.
        IntPtr filter = Implement("AliveFilter", ("Filter", (self, args) =>
        {
            NativeList alive = new NativeList();
            // This wraps the candidates' own pointer, so the items attached by the constructor
            // above are visible here.
            NativeList given = new NativeList((IntPtr)args[0]);
            for (int i = 0; i < given.Count; i++)
                if (given[i])
                    alive.Add(given[i]);
            return alive.Pointer;
        }));
        // A zero result becomes null on the managed side, which the Null assertion below relies
        // on.
        IntPtr emptyFilter = Implement("NullFilter", ("Filter", (self, args) => IntPtr.Zero));

        // The enumerable proxy wraps the same native list as candidates, so the filter body
        // receives that pointer.
        var result = new IFilter<GameObject>(filter).Filter(new Il2CppSystem.Collections.Generic.IEnumerable<GameObject>(candidates.Pointer));

        // The result is wrapped as a list again; its items were attached when the body built the
        // list, so Count is 1, holding only "kept".
        NativeList alive = new NativeList(result.Pointer);
        Assert.Equal(1, alive.Count);
        Assert.Equal("kept", alive[0].name);
        Assert.Null(new IFilter<GameObject>(emptyFilter).Filter(null));
        // Closed generic classes are made once for each argument list, so different arguments give
        // different class pointers.
        Assert.NotEqual(Il2CppClassPointerStore<IFilter<GameObject>>.NativeClassPtr, Il2CppClassPointerStore<IFilter<Il2CppSystem.Object>>.NativeClassPtr);
    }

    [Fact]
    public void LoadAndSave_HandTheEntityAcross()
    {
        GameObject stored = new GameObject("stored");
        IntPtr saved = IntPtr.Zero;
        IntPtr store = Implement("Store", ("Load", (self, args) => stored.Pointer), ("Save", (self, args) =>
        {
            saved = (IntPtr)args[0];
            return IntPtr.Zero;
        }));
        GameObject entity = new GameObject("entity");

        // The Load body returns stored's pointer, which comes back as a GameObject proxy whose
        // name reads the attached "stored".
        GameObject loaded = new ILoad<GameObject>(store).Load();
        new ISave<GameObject>(store).Save(entity);

        Assert.Equal("stored", loaded.name);
        // A reference argument reaches the body as the object's pointer itself, so saved equals
        // entity.Pointer.
        Assert.Equal(entity.Pointer, saved);
    }

    [Fact]
    public void Usecase_BeginAndFinishEachRunTheirOwnMethod()
    {
        List<string> steps = new List<string>();
        IntPtr usecase = Implement("Usecase", ("Begin", (self, args) =>
        {
            steps.Add("Begin");
            return IntPtr.Zero;
        }), ("Finish", (self, args) =>
        {
            steps.Add("Finish");
            return IntPtr.Zero;
        }));

        new IUsecase(usecase).Begin();
        new IUsecase(usecase).Finish();

        Assert.Equal(new[] { "Begin", "Finish" }, steps);
    }

    [Fact]
    public void Switchable_HandsTheValueAcross()
    {
        List<bool> switched = new List<bool>();
        IntPtr switchable = Implement("Switchable", ("Switch", (self, args) =>
        {
            // A value argument arrives as its address, so the body reads the bool through a
            // pointer; true and then false must arrive in call order.
            switched.Add(*(bool*)args[0]);
            return IntPtr.Zero;
        }));

        new ISwitchable(switchable).Switch(true);
        new ISwitchable(switchable).Switch(false);

        Assert.Equal(new[] { true, false }, switched);
    }

    [Fact]
    public void Toggle_WrapsANativeObjectOfItsType()
    {
        // IToggle declares no methods; an object of its class is allocated directly, and the proxy
        // must keep that exact pointer.
        IntPtr toggle = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IToggle>.NativeClassPtr);

        Assert.Equal(toggle, new IToggle(toggle).Pointer);
    }
}
