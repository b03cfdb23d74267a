/*
 * Binds this wrapper to a native class that exposes no methods here. The static constructor only
 * registers the class pointer, so instances can be wrapped from native pointers.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    public class IToggle : Il2CppObjectBase
    {
        static IToggle()
        {
            Il2CppClassPointerStore<IToggle>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "IToggle");
        }

        public IToggle(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
