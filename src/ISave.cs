/*
 * Generic proxy for a native interface whose Save method takes one TEntity and returns nothing.
 * The static constructor closes ISave`1 over TEntity's native class and caches the Save handle for
 * that closed class. Save passes the entity's native pointer to the implementer.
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
    public class ISave<TEntity> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_TEntity_0;

        static ISave()
        {
            // Needs TEntity's native class already registered in Il2CppClassPointerStore<TEntity>
            // so the generic can be closed over it.
            Il2CppClassPointerStore<ISave<TEntity>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "ISave`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TEntity>.NativeClassPtr)) })).TypeHandle.value);
            NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_TEntity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISave<TEntity>>.NativeClassPtr, 100663303);
        }

        [CallerCount(0)]
        public unsafe virtual void Save(TEntity entity)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The entity is cast to Il2CppObjectBase, so TEntity must be an interop wrapper type;
            // a value type or an ordinary managed object fails that cast.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)entity);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Save_Public_Abstract_Virtual_New_Void_TEntity_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public ISave(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
