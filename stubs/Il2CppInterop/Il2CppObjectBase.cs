// Stand-in for Il2CppInterop's Il2CppObjectBase: a managed proxy holding the pointer of the native
// object it wraps (zero for a managed decorator that has none).
using System;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}
