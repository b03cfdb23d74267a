// Stand-in for Il2CppInterop's Il2CppReferenceArray<T>: the array of proxies that
// Il2CppSystem.Type.MakeGenericType takes.
using System.Collections.ObjectModel;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppReferenceArray<T> : ReadOnlyCollection<T>
    {
        public Il2CppReferenceArray(T[] items)
            : base(items)
        {
        }
    }
}
