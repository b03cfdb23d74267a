// Stand-in for the game's generated UnityEngine.GameObject proxy over the native GameObject of
// UnityEngine.CoreModule.dll. A destroyed one tests false, as in Unity.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine
{
    public class GameObject : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_destroyed;

        static GameObject()
        {
            Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
            NativeFieldInfoPtr_destroyed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GameObject>.NativeClassPtr, "destroyed");
        }

        public GameObject(string name)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr))
        {
            GameAssembly.Attach(Pointer, name);
        }

        public GameObject(IntPtr pointer)
            : base(pointer)
        {
        }

        public string name => GameAssembly.Attached<string>(Pointer);

        /// <summary>
        /// Unity inherits this from Object and asks the engine; here a field that exists only in
        /// this stub decides.
        /// </summary>
        public static unsafe implicit operator bool(GameObject exists) => exists != null && !*(bool*)(exists.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_destroyed));
    }
}
