/*
 * Exposes a native IL2CPP class to managed code through Il2CppInterop. The static constructor
 * looks up the native class, its activateAction field and two methods once, and the constructor,
 * Deactivate and the activateAction property use those cached handles to call into the native
 * object or to read and write it. Calls go through il2cpp_runtime_invoke, and any native exception
 * it reports is raised again as a managed exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete;

public class ActionDeactivatable : Il2CppSystem.Object
{
    private static readonly nint NativeFieldInfoPtr_activateAction;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Action_0;

    private static readonly nint NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0;

    [CallerCount(152)]
    [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ActionDeactivatable(Il2CppSystem.Action activateAction)
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr))
    {
        nint exc = IntPtr.Zero;
        // The native constructor takes one argument, so a one-slot stack array carries the
        // action's native pointer.
        void** ptr = stackalloc void*[1];
        *((IntPtr*)ptr) = IL2CPP.Il2CppObjectBaseToPtr(activateAction);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Deactivate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        // Deactivate takes no arguments, so the argument array passed to the invoke is null.
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static ActionDeactivatable()
    {
        Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete", "ActionDeactivatable");
        // Runs the class's native static initialization before any instance is created or any of
        // its methods are invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr);
        NativeFieldInfoPtr_activateAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr, "activateAction");
        NativeMethodInfoPtr__ctor_Public_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr, 100663328);
        NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionDeactivatable>.NativeClassPtr, 100663329);
    }

    public ActionDeactivatable(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Il2CppSystem.Action activateAction
    {
        get
        {
            // The field sits at a fixed byte offset inside the native object; the pointer-sized
            // slot there holds the action's native address, and a zero address becomes null.
            nint address = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_activateAction));
            nint pointer = *(nint*)address;
            return pointer == 0 ? null : new Il2CppSystem.Action(pointer);
        }
        set
        {
            nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier rather than writing the slot directly,
            // so the native collector is told about the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint)((byte*)obj + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_activateAction)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
