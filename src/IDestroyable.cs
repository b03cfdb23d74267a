/*
 * Proxy for a native interface with one parameterless Destroy method. The static constructor
 * caches its class and method handles, and Destroy uses them to dispatch to whatever class the
 * wrapped native object really is.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IDestroyable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Destroy_Public_Abstract_Virtual_New_Void_0;

        static IDestroyable()
        {
            Il2CppClassPointerStore<IDestroyable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IDestroyable");
            NativeMethodInfoPtr_Destroy_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDestroyable>.NativeClassPtr, 100663299);
        }

        [CallerCount(0)]
        public unsafe virtual void Destroy()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // Dispatch goes through il2cpp_object_get_virtual_method, unlike
            // CaptiveDestroyer.Destroy, which invokes its handle directly.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Destroy_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public IDestroyable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
