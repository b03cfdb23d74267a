/*
 * Proxy for a native interface whose one method, Deactivate, takes no arguments and returns
 * nothing. The static constructor records the class pointer and the interface method handle, and
 * Deactivate forwards to the native object's own implementation.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IDeactivatable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Deactivate_Public_Abstract_Virtual_New_Void_0;

        static IDeactivatable()
        {
            Il2CppClassPointerStore<IDeactivatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IDeactivatable");
            NativeMethodInfoPtr_Deactivate_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDeactivatable>.NativeClassPtr, 100663298);
        }

        [CallerCount(0)]
        public unsafe virtual void Deactivate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // The interface handle is resolved against the object's actual class first, so an
            // implementer's override runs rather than the abstract declaration.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deactivate_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public IDeactivatable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
