using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.AllPurpose.ApplicationBusinessFrameworks;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks
{
    /// <summary>
    /// Proxy for the native ISwitchable interface; only the class and the Switch method pointer are
    /// resolved, with no managed caller.
    /// </summary>
    public class ISwitchable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Switch_Public_Abstract_Virtual_New_Void_Boolean_0;

        static ISwitchable()
        {
            Il2CppClassPointerStore<ISwitchable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.AllPurpose.ABR.dll", "ST.AllPurpose.ApplicationBusinessFrameworks", "ISwitchable");
            NativeMethodInfoPtr_Switch_Public_Abstract_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISwitchable>.NativeClassPtr, 100663304);
        }

        public ISwitchable(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
