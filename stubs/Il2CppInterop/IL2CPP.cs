// Stand-in for Il2CppInterop.Runtime: IL2CPP (the runtime's exported functions and the proxy
// helpers), Il2CppClassPointerStore<T> and Il2CppException, over the in-process runtime in
// GameAssembly.cs.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string klass) => GameAssembly.FindClass(assemblyName, namespaze, klass);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => GameAssembly.Class(clazz).Fields.GetValueOrDefault(fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => GameAssembly.Class(clazz).Methods.Find(m => m.Token == token)?.Pointer ?? IntPtr.Zero;

        /// <summary>
        /// The stand-in game's classes have no static initializers to run.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)GameAssembly.Class(klass).Size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                return GameAssembly.Method(method).Body(obj, param);
            }
            catch (Exception e)
            {
                exc = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System", "Exception"));
                GameAssembly.Attach(exc, e.Message);
                return IntPtr.Zero;
            }
        }

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => GameAssembly.FindVirtual(obj, GameAssembly.Method(method).Name);

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)GameAssembly.Field(field).Offset;

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + GameAssembly.HeaderSize;

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => GameAssembly.Class(klass).TypePointer;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => GameAssembly.Class(type).Pointer;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null || obj.Pointer == IntPtr.Zero)
                throw new NullReferenceException();
            return obj.Pointer;
        }

        /// <summary>
        /// A native result as T: zero gives default, a boxed value type is unboxed, a proxy type
        /// wraps the pointer. src/ passes a returned object, never a field's address.
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (pointer == IntPtr.Zero)
                return default;
            if (typeof(T).IsValueType)
                return Unsafe.Read<T>((void*)il2cpp_object_unbox(pointer));
            return (T)Activator.CreateInstance(typeof(T), pointer);
        }
    }

    /// <summary>
    /// The native class of a proxy type; reading it runs T's static constructor, which looks the
    /// class up.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        private static IntPtr nativeClassPtr;

        public static IntPtr NativeClassPtr
        {
            get
            {
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                return nativeClassPtr;
            }
            set => nativeClassPtr = value;
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(GameAssembly.Attached<string>(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}
