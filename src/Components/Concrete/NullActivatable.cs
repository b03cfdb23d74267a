/*
 * Wraps a native IL2CPP object so that managed code can create it and call its Activate method.
 * The static constructor has to run first. It resolves the native class from assembly, namespace
 * and type name strings, initializes that class, and caches the method handles that Activate and
 * the parameterless constructor invoke. Each call turns this wrapper into its native pointer,
 * invokes the cached handle with no arguments, and rethrows any native exception as a managed one.
 */
#nullable disable

using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete
{
    public class NullActivatable : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Activate()
        {
            // The returned pointer is discarded, so this line is there only for the conversion's
            // own not-null check before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // A null argument array, because the native method takes no parameters.
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            // Native exceptions arrive only through exc, so without this check failures
            // would pass silently.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NullActivatable()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NullActivatable>.NativeClassPtr))
        {
            // The chained constructor has already allocated the native object and stored its
            // pointer, so the native constructor body below runs on that object.
            IntPtr exc = default;
            void** ptr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static NullActivatable()
        {
            Il2CppClassPointerStore<NullActivatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete", "NullActivatable");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NullActivatable>.NativeClassPtr);
            // Handles are looked up by token inside the resolved class, so the class pointer must
            // be set first.
            NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullActivatable>.NativeClassPtr, 100663330);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullActivatable>.NativeClassPtr, 100663331);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor; the
        /// parameterless constructor chains here right after allocation.
        /// </summary>
        public NullActivatable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
