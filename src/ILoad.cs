/*
 * Generic proxy for a native interface whose Load method takes no arguments and returns a TEntity.
 * The static constructor builds the closed native class from ILoad`1 and TEntity's native class,
 * then looks up the method handle on it. Load dispatches to the implementer and converts the
 * returned pointer back to TEntity.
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
    /// <typeparam name="TEntity"></typeparam>
    public class ILoad<TEntity> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_TEntity_0;

        static ILoad()
        {
            // Closing the generic needs Il2CppClassPointerStore<TEntity> to hold TEntity's native
            // class before this line runs.
            Il2CppClassPointerStore<ILoad<TEntity>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "ILoad`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TEntity>.NativeClassPtr)) })).TypeHandle.value);
            NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_TEntity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoad<TEntity>>.NativeClassPtr, 100663301);
        }

        [CallerCount(0)]
        public unsafe virtual TEntity Load()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            void** ptr = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_TEntity_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // valueTypeWouldBeBoxed is true because il2cpp_runtime_invoke hands back value-type
            // results as boxed objects; reference-type results are wrapped from the pointer
            // instead.
            return IL2CPP.PointerToValueGeneric<TEntity>(result, isFieldPointer: false, valueTypeWouldBeBoxed: true);
        }

        public ILoad(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
