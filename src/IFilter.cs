/*
 * Generic proxy for a native interface whose Filter method takes a sequence of candidates and
 * returns a sequence of the same element type. The native interface is generic, so the static
 * constructor closes the open IFilter`1 definition over the native class of Type. As a result,
 * each managed Type argument gets its own class pointer and method handle. Filter passes the
 * candidates pointer to the implementer and wraps the result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IFilter<Type> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Filter_Public_Abstract_Virtual_New_IEnumerable_1_Type_IEnumerable_1_Type_0;

        static IFilter()
        {
            // This depends on Il2CppClassPointerStore<Type> already holding the native class of
            // the type argument; MakeGenericType closes the open definition over it, and
            // TypeHandle.value yields the closed class pointer.
            Il2CppClassPointerStore<IFilter<Type>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IFilter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<Type>.NativeClassPtr)) })).TypeHandle.value);
            NativeMethodInfoPtr_Filter_Public_Abstract_Virtual_New_IEnumerable_1_Type_IEnumerable_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IFilter<Type>>.NativeClassPtr, 100663300);
        }

        [CallerCount(0)]
        public unsafe virtual Il2CppSystem.Collections.Generic.IEnumerable<Type> Filter(Il2CppSystem.Collections.Generic.IEnumerable<Type> candidates)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The single argument slot holds the pointer of the candidates sequence.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(candidates);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Filter_Public_Abstract_Virtual_New_IEnumerable_1_Type_IEnumerable_1_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result maps to null; any other pointer is wrapped as an IEnumerable proxy
            // without being enumerated here.
            return (result != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.IEnumerable<Type>(result) : null;
        }

        public IFilter(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
