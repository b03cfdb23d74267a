// Stand-in for the game's IL2CPP runtime (GameAssembly), managed and in-process. An object is a
// block of unmanaged memory: its class pointer, a header, then its fields, 8 bytes each. Class,
// field and method pointers are GC handles of their descriptions and stay valid for the process.
// Method bodies are managed code: the game's own (GameImages) or a caller's (DefineClass,
// DefineMethod). A managed exception inside a body becomes a native exception object.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Game;

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>
    /// A native method's body: runs on self with the argument pointers (an object's pointer, or a
    /// value's address) and returns an object pointer, a boxed value or zero.
    /// </summary>
    public unsafe delegate IntPtr MethodBody(IntPtr self, void** args);

    internal class Il2CppClassInfo
    {
        internal string Image, Namespace, Name;
        internal Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();
        internal List<Il2CppMethodInfo> Methods = new List<Il2CppMethodInfo>();
        internal IntPtr Pointer, TypePointer;

        internal int Size => GameAssembly.HeaderSize + 8 * Fields.Count;
    }

    internal class Il2CppMethodInfo
    {
        internal string Name;
        internal int Token;
        internal MethodBody Body;
        internal IntPtr Pointer;
    }

    internal class Il2CppFieldInfo
    {
        internal int Offset;
    }

    public static unsafe class GameAssembly
    {
        internal const int HeaderSize = 16;

        private static readonly object definitions = new object();
        private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<string, IntPtr> closedGenerics = new Dictionary<string, IntPtr>();
        private static readonly ConcurrentDictionary<IntPtr, object> attached = new ConcurrentDictionary<IntPtr, object>();

        static GameAssembly()
        {
            GameImages.Load();
        }

        /// <summary>
        /// Defines a native class in an image, with its instance fields in order.
        /// </summary>
        public static IntPtr DefineClass(string image, string namespaze, string name, params string[] fields)
        {
            Il2CppClassInfo klass = new Il2CppClassInfo { Image = image, Namespace = namespaze, Name = name };
            for (int i = 0; i < fields.Length; i++)
                klass.Fields[fields[i]] = Handle(new Il2CppFieldInfo { Offset = HeaderSize + 8 * i });
            klass.Pointer = Handle(klass);
            klass.TypePointer = Handle(klass);
            lock (definitions)
                classes[$"{image}|{namespaze}|{name}"] = klass.Pointer;
            return klass.Pointer;
        }

        /// <summary>
        /// Adds a method to a native class; an abstract one has no body.
        /// </summary>
        public static IntPtr DefineMethod(IntPtr klass, string name, int token, MethodBody body)
        {
            Il2CppMethodInfo method = new Il2CppMethodInfo { Name = name, Token = token, Body = body };
            method.Pointer = Handle(method);
            lock (definitions)
                Class(klass).Methods.Add(method);
            return method.Pointer;
        }

        internal static IntPtr FindClass(string image, string namespaze, string name)
        {
            lock (definitions)
                return classes.GetValueOrDefault($"{image}|{namespaze}|{name}");
        }

        /// <summary>
        /// The closed class of a generic definition over its argument classes, made once for each
        /// argument list, with the definition's methods and tokens.
        /// </summary>
        internal static IntPtr MakeGeneric(IntPtr definition, IntPtr[] arguments)
        {
            string key = definition + ":" + string.Join(",", arguments);
            lock (definitions)
            {
                if (!closedGenerics.TryGetValue(key, out IntPtr closed))
                {
                    Il2CppClassInfo open = Class(definition);
                    closed = DefineClass(open.Image, open.Namespace, $"{open.Name}[{string.Join(",", arguments.Select(a => Class(a).Name))}]");
                    foreach (Il2CppMethodInfo method in open.Methods)
                        DefineMethod(closed, method.Name, method.Token, method.Body);
                    closedGenerics[key] = closed;
                }
                return closed;
            }
        }

        internal static Il2CppClassInfo Class(IntPtr klass) => (Il2CppClassInfo)GCHandle.FromIntPtr(klass).Target;

        internal static Il2CppMethodInfo Method(IntPtr method) => (Il2CppMethodInfo)GCHandle.FromIntPtr(method).Target;

        internal static Il2CppFieldInfo Field(IntPtr field) => (Il2CppFieldInfo)GCHandle.FromIntPtr(field).Target;

        internal static Il2CppClassInfo ClassOf(IntPtr obj) => Class(*(IntPtr*)obj);

        internal static IntPtr FindVirtual(IntPtr obj, string name) => ClassOf(obj).Methods.Find(m => m.Name == name)?.Pointer ?? IntPtr.Zero;

        internal static IntPtr* FieldAddress(IntPtr obj, string name) => (IntPtr*)(obj + Field(ClassOf(obj).Fields[name]).Offset);

        /// <summary>
        /// A native call from native code: the method of obj's class with that name.
        /// </summary>
        internal static IntPtr Call(IntPtr obj, string name, void** args = null)
        {
            if (obj == IntPtr.Zero)
                throw new NullReferenceException();
            return Method(FindVirtual(obj, name)).Body(obj, args);
        }

        /// <summary>
        /// Managed state that a native object of the stand-ins carries: a delegate, a name, a
        /// message.
        /// </summary>
        internal static void Attach(IntPtr obj, object value) => attached[obj] = value;

        internal static T Attached<T>(IntPtr obj) => (T)attached[obj];

        private static IntPtr Handle(object value) => GCHandle.ToIntPtr(GCHandle.Alloc(value));
    }
}
