/*
 * Proxy for a native interface with a single parameterless Activate method. Calling Activate on
 * this wrapper runs the implementation that the underlying native object's class provides. The
 * static constructor caches the class pointer and the interface method handle that Activate
 * resolves against.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IActivatable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0;

        static IActivatable()
        {
            Il2CppClassPointerStore<IActivatable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IActivatable");
            NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IActivatable>.NativeClassPtr, 100663297);
        }

        [CallerCount(0)]
        public unsafe virtual void Activate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // il2cpp_object_get_virtual_method maps the interface method handle to the matching
            // method of the object's runtime class, and that method is then invoked with no
            // arguments.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public IActivatable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
