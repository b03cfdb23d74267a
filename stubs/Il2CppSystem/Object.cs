// Stand-in for the game's generated Il2CppSystem proxies: Object, Action and Type, over mscorlib's
// native classes in the in-process runtime.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object()
        {
            Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
        }

        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Action : Object
    {
        static Action()
        {
            Il2CppClassPointerStore<Action>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Action");
        }

        public Action(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// A native System.Action whose Invoke runs the managed delegate.
        /// </summary>
        public static implicit operator Action(System.Action action)
        {
            // Il2CppInterop converts through DelegateSupport into a native delegate; this stub
            // allocates a bare object and attaches the managed delegate, which only the Action
            // Invoke body defined for it reads.
            IntPtr pointer = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Action>.NativeClassPtr);
            GameAssembly.Attach(pointer, action);
            return new Action(pointer);
        }
    }

    /// <summary>
    /// A type, held by its native type handle.
    /// </summary>
    public class Type : Il2CppObjectBase
    {
        public Type(IntPtr pointer)
            : base(pointer)
        {
        }

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Pointer };

        public static Type internal_from_handle(IntPtr handle) => new Type(handle);

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            IntPtr[] arguments = new IntPtr[typeArguments.Count];
            for (int i = 0; i < arguments.Length; i++)
                arguments[i] = IL2CPP.il2cpp_class_from_type(typeArguments[i].Pointer);
            return new Type(IL2CPP.il2cpp_class_get_type(GameAssembly.MakeGeneric(IL2CPP.il2cpp_class_from_type(Pointer), arguments)));
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }
}
