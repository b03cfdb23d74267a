/*
 * Lets managed code use an object that lives in the IL2CPP runtime: it reads and writes that
 * object's IsTriggered flag and calls its SendTrigger, LateTick, ResetTrigger and Test methods.
 * The static constructor looks up the native class, field and method handles once. Every member
 * then uses those handles together with this instance's native pointer. Property access reads or
 * writes memory at the field's offset. Each method call goes through il2cpp_runtime_invoke and
 * turns any native exception into a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components;

public class TriggerPredicater : Il2CppSystem.Object
{
    /// <summary>
    /// Set once in the static constructor; only its offset is used, to find the flag inside each
    /// native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_IsTriggered;

    /// <summary>
    /// Method handles are found by metadata token, not by name, so every call below is bound to one
    /// specific native method.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_SendTrigger_Public_Virtual_Final_New_Void_0;

    private static readonly nint NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0;

    private static readonly nint NativeMethodInfoPtr_ResetTrigger_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_Test_Public_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    public bool IsTriggered
    {
        get
        {
            unsafe
            {
                // The flag's address is the native object's base pointer plus the field's offset,
                // and it is read as a one-byte bool.
                nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsTriggered);
                return *(bool*)address;
            }
        }
        // Writes the field's memory directly, so no native setter or other native code runs when
        // the flag changes.
        set
        {
            unsafe
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsTriggered)) = value;
            }
        }
    }

    [CallerCount(11)]
    [CachedScanResults(RefRangeStart = 248866, RefRangeEnd = 248877, XrefRangeStart = 248866, XrefRangeEnd = 248877, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual void SendTrigger()
    {
        // The result is not kept; the same conversion happens again in the invoke call below.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        unsafe
        {
            // A null argument array is passed because the native method takes no parameters.
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SendTrigger_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            // A non-zero exc means the native side threw; that exception is raised here as a
            // managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    [CallerCount(15)]
    [CachedScanResults(RefRangeStart = 747108, RefRangeEnd = 747123, XrefRangeStart = 747108, XrefRangeEnd = 747123, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual void LateTick()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        unsafe
        {
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    [CallerCount(15)]
    [CachedScanResults(RefRangeStart = 747108, RefRangeEnd = 747123, XrefRangeStart = 747108, XrefRangeEnd = 747123, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void ResetTrigger()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        unsafe
        {
            void** ptr = null;
            // The native method is private, but it is called through its handle, so managed
            // callers can still reach it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ResetTrigger_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 36780, RefRangeEnd = 36782, XrefRangeStart = 36780, XrefRangeEnd = 36782, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public bool Test()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        unsafe
        {
            void** ptr = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Test_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns the bool boxed as an object; il2cpp_object_unbox gives a pointer
            // to the value inside.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe TriggerPredicater()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr))
    {
        // By this point the chained constructor has allocated a native object but not initialised
        // it. Calling the native .ctor is what sets up its fields.
        IntPtr exc = default(IntPtr);
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static TriggerPredicater()
    {
        // This lookup must come first, because the field and method lookups below all take this
        // class pointer. il2cpp_runtime_class_init runs the native class's static setup before any
        // handle is used.
        Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks.Components", "TriggerPredicater");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr);
        NativeFieldInfoPtr_IsTriggered = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, "IsTriggered");
        NativeMethodInfoPtr_SendTrigger_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, 100663317);
        NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, 100663318);
        NativeMethodInfoPtr_ResetTrigger_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, 100663319);
        NativeMethodInfoPtr_Test_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, 100663320);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TriggerPredicater>.NativeClassPtr, 100663321);
    }

    /// <summary>
    /// Wraps a native object that already exists, without allocating a new one or running the
    /// native constructor.
    /// </summary>
    public TriggerPredicater(nint pointer)
        : base(pointer)
    {
    }
}
