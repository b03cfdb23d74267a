/*
 * Wraps a native class that holds two GameObject references, stored in its _immediate and _delay
 * fields, and exposes its two-argument constructor, its Destroy method and both fields to managed
 * code. The static constructor resolves and initializes the native class and caches the field and
 * method handles that every other member uses. C# runs that static constructor before the first
 * instance is created or a static field is read, so the handles are set before any call. The
 * constructor and Destroy forward to native methods through il2cpp_runtime_invoke. The properties
 * read and write the native object's memory directly at offsets the runtime reports.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components
{
    public class CaptiveDestroyer : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr__immediate;

        private static readonly IntPtr NativeFieldInfoPtr__delay;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_GameObject_GameObject_0;

        private static readonly IntPtr NativeMethodInfoPtr_Destroy_Public_Virtual_Final_New_Void_0;

        static CaptiveDestroyer()
        {
            // Storing the class pointer lets Il2CppClassPointerStore lookups for this type
            // resolve, and the class_init call runs the native static initialization before any
            // field offset or method is used.
            Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks.Components", "CaptiveDestroyer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr);
            NativeFieldInfoPtr__immediate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr, "_immediate");
            NativeFieldInfoPtr__delay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr, "_delay");
            // Method handles are looked up by metadata token against the class pointer stored just
            // above, so that store must come first.
            NativeMethodInfoPtr__ctor_Public_Void_GameObject_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr, 100663308);
            NativeMethodInfoPtr_Destroy_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr, 100663309);
        }

        [CallerCount(93)]
        [CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe CaptiveDestroyer(GameObject immediate, GameObject delay)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CaptiveDestroyer>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // The chained constructor has already allocated the native object, so 'this' has a
            // pointer by now; the argument slots follow parameter order, immediate then delay.
            void** ptr = stackalloc void*[2];
            ptr[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(immediate);
            ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(delay);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_GameObject_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            // An exception thrown inside the native constructor comes back in exc and is rethrown
            // here as a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906538, XrefRangeEnd = 906543, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual void Destroy()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // Unlike the interface proxies in this namespace, Destroy invokes the cached method
            // handle directly and does no virtual lookup on the object's runtime class.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Destroy_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe GameObject _immediate
        {
            get
            {
                // The field address is the native object's base pointer plus the runtime-reported
                // offset of _immediate.
                IntPtr address = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__immediate));
                // A zero pointer reads as null; otherwise each read builds a new GameObject
                // wrapper around the stored pointer, so two reads can return distinct wrapper
                // instances.
                return (*(IntPtr*)address != IntPtr.Zero) ? new GameObject(*(IntPtr*)address) : null;
            }
            set
            {
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier rather than a plain pointer write,
                // so the native collector records the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__immediate)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe GameObject _delay
        {
            get
            {
                IntPtr address = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delay));
                // Same rule as _immediate: zero gives null, otherwise a fresh wrapper.
                return (*(IntPtr*)address != IntPtr.Zero) ? new GameObject(*(IntPtr*)address) : null;
            }
            set
            {
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delay)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Wraps an existing native pointer without running any native constructor; the public
        /// constructor chains here after il2cpp_object_new.
        /// </summary>
        public CaptiveDestroyer(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
