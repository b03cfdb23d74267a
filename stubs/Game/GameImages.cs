// Stand-in for the game's native code: the classes of mscorlib.dll, UnityEngine.CoreModule.dll
// and ST.AllPurpose.ABR.dll that src/ uses, with their fields, method tokens and bodies, loaded
// into the in-process runtime when it starts.
using System;
using Il2CppInterop.Runtime;
using static Il2CppInterop.Runtime.Runtime.GameAssembly;

namespace Game
{
    internal static unsafe class GameImages
    {
        private const string Abr = "ST.AllPurpose.ABR.dll";

        private const string Frameworks = "ST.AllPurpose.ApplicationBusinessFrameworks";

        internal static void Load()
        {
            DefineClass("mscorlib.dll", "System", "Object");
            DefineClass("mscorlib.dll", "System", "Boolean", "m_value");
            DefineMethod(DefineClass("mscorlib.dll", "System", "Action"), "Invoke", 0, (self, args) =>
            {
                Attached<System.Action>(self)();
                return IntPtr.Zero;
            });
            DefineClass("mscorlib.dll", "System", "Exception");
            DefineClass("mscorlib.dll", "System.Collections.Generic", "List`1");
            // A bool field marks destruction here; Unity instead tells a destroyed object by its
            // native engine object being gone.
            DefineClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject", "destroyed");

            Interface("IActivatable", ("Activate", 100663297));
            Interface("IDeactivatable", ("Deactivate", 100663298));
            Interface("IDestroyable", ("Destroy", 100663299));
            Interface("IFilter`1", ("Filter", 100663300));
            Interface("ILoad`1", ("Load", 100663301));
            Interface("IPredicate", ("Test", 100663302));
            Interface("ISave`1", ("Save", 100663303));
            Interface("ISwitchable", ("Switch", 100663304));
            Interface("IToggle");
            Interface("ITrigger", ("SendTrigger", 100663305));
            Interface("IUsecase", ("Begin", 100663306), ("Finish", 100663307));

            IntPtr captiveDestroyer = DefineClass(Abr, Frameworks + ".Components", "CaptiveDestroyer", "_immediate", "_delay");
            DefineMethod(captiveDestroyer, ".ctor", 100663308, (self, args) =>
            {
                *FieldAddress(self, "_immediate") = (IntPtr)args[0];
                *FieldAddress(self, "_delay") = (IntPtr)args[1];
                return IntPtr.Zero;
            });
            DefineMethod(captiveDestroyer, "Destroy", 100663309, (self, args) =>
            {
                // _delay goes by Unity's deferred Destroy, at the end of the frame; the stand-in
                // engine has no frame loop, so it goes now too.
                Destroy(*FieldAddress(self, "_immediate"));
                Destroy(*FieldAddress(self, "_delay"));
                return IntPtr.Zero;
            });

            IntPtr triggerPredicater = DefineClass(Abr, Frameworks + ".Components", "TriggerPredicater", "IsTriggered");
            DefineMethod(triggerPredicater, "SendTrigger", 100663317, (self, args) => SetTriggered(self, true));
            DefineMethod(triggerPredicater, "LateTick", 100663318, (self, args) => Call(self, "ResetTrigger"));
            DefineMethod(triggerPredicater, "ResetTrigger", 100663319, (self, args) => SetTriggered(self, false));
            DefineMethod(triggerPredicater, "Test", 100663320, (self, args) => Box(*(bool*)FieldAddress(self, "IsTriggered")));
            DefineMethod(triggerPredicater, ".ctor", 100663321, (self, args) => SetTriggered(self, false));

            IntPtr actionDeactivatable = DefineClass(Abr, Frameworks + ".Components.Concrete", "ActionDeactivatable", "activateAction");
            DefineMethod(actionDeactivatable, ".ctor", 100663328, (self, args) =>
            {
                *FieldAddress(self, "activateAction") = (IntPtr)args[0];
                return IntPtr.Zero;
            });
            DefineMethod(actionDeactivatable, "Deactivate", 100663329, (self, args) => Call(*FieldAddress(self, "activateAction"), "Invoke"));

            IntPtr nullActivatable = DefineClass(Abr, Frameworks + ".Components.Concrete", "NullActivatable");
            DefineMethod(nullActivatable, "Activate", 100663330, Nothing);
            DefineMethod(nullActivatable, ".ctor", 100663331, Nothing);
            IntPtr nullDeactivatable = DefineClass(Abr, Frameworks + ".Components.Concrete", "NullDeactivatable");
            DefineMethod(nullDeactivatable, "Deactivate", 100663332, Nothing);
            DefineMethod(nullDeactivatable, ".ctor", 100663333, Nothing);
        }

        private static void Interface(string name, params (string Name, int Token)[] methods)
        {
            IntPtr klass = DefineClass(Abr, Frameworks, name);
            foreach ((string method, int token) in methods)
                DefineMethod(klass, method, token, null);
        }

        private static IntPtr Nothing(IntPtr self, void** args) => IntPtr.Zero;

        private static IntPtr SetTriggered(IntPtr self, bool value)
        {
            *(bool*)FieldAddress(self, "IsTriggered") = value;
            return IntPtr.Zero;
        }

        private static IntPtr Box(bool value)
        {
            IntPtr box = IL2CPP.il2cpp_object_new(FindClass("mscorlib.dll", "System", "Boolean"));
            *(bool*)IL2CPP.il2cpp_object_unbox(box) = value;
            return box;
        }

        /// <summary>
        /// UnityEngine.Object.Destroy of CoreModule: a null object is let be.
        /// </summary>
        private static void Destroy(IntPtr gameObject)
        {
            if (gameObject != IntPtr.Zero)
                *(bool*)FieldAddress(gameObject, "destroyed") = true;
        }
    }
}
