/*
 * Holds the cached native class and Switch method handles, looked up once in the static
 * constructor. Switch forwards its single flag to the native implementation through one argument
 * slot.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    /// <summary>
    /// Proxy for the native ISwitchable interface; Switch dispatches to the native implementer.
    /// </summary>
    public class ISwitchable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Switch_Public_Abstract_Virtual_New_Void_Boolean_0;

        static ISwitchable()
        {
            Il2CppClassPointerStore<ISwitchable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "ISwitchable");
            NativeMethodInfoPtr_Switch_Public_Abstract_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISwitchable>.NativeClassPtr, 100663304);
        }

        [CallerCount(0)]
        public unsafe virtual void Switch(bool value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The slot points at the parameter's own stack copy, which stays valid because the
            // invoke completes before Switch returns.
            void** ptr = stackalloc void*[1];
            // A value type is passed by the address of its value.
            *ptr = &value;
            // Dispatch resolves the interface handle against the object's runtime class before
            // invoking it with the flag.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Switch_Public_Abstract_Virtual_New_Void_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ISwitchable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
