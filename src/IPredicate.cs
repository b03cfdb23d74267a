/*
 * Proxy for a native interface whose Test method takes no arguments and returns a bool. The static
 * constructor caches the class and method handles, and Test dispatches to the implementer and
 * converts its boxed result back to a managed bool.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IPredicate : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Test_Public_Abstract_Virtual_New_Boolean_0;

        static IPredicate()
        {
            Il2CppClassPointerStore<IPredicate>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IPredicate");
            NativeMethodInfoPtr_Test_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPredicate>.NativeClassPtr, 100663302);
        }

        [CallerCount(0)]
        public unsafe virtual bool Test()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Test_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // il2cpp_runtime_invoke returns value-type results boxed, so the bool is read through
            // the pointer to the unboxed data of the returned object.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        public IPredicate(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
