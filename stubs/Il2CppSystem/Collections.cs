// Stand-in for the game's generated Il2CppSystem.Collections.Generic proxies: IEnumerable<T> and
// List<T>. A native List`1 carries its item pointers.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Object
    {
        public IEnumerable(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class List<T> : Object
    {
        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");
        }

        public List()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr))
        {
            GameAssembly.Attach(Pointer, new System.Collections.Generic.List<IntPtr>());
        }

        public List(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Items sit in a managed list attached to the pointer, not in native memory as the
        /// generated proxy reads them.
        /// </summary>
        private System.Collections.Generic.List<IntPtr> Items => GameAssembly.Attached<System.Collections.Generic.List<IntPtr>>(Pointer);

        public int Count => Items.Count;

        public T this[int index] => IL2CPP.PointerToValueGeneric<T>(Items[index], false, true);

        public void Add(T item) => Items.Add(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)item));
    }
}
