/*
 * Proxy for a native interface with a single parameterless SendTrigger method. The static
 * constructor caches the class pointer and method handle, and SendTrigger runs the wrapped
 * object's own implementation.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class ITrigger : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_SendTrigger_Public_Abstract_Virtual_New_Void_0;

        static ITrigger()
        {
            Il2CppClassPointerStore<ITrigger>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "ITrigger");
            NativeMethodInfoPtr_SendTrigger_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ITrigger>.NativeClassPtr, 100663305);
        }

        [CallerCount(0)]
        public unsafe virtual void SendTrigger()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            // No arguments are passed; the interface handle is first mapped to the concrete method
            // of the object's class, and any native exception is rethrown on the next line.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SendTrigger_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ITrigger(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
