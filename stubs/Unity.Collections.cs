// Stand-in for the game's Unity.Collections proxies that src/ uses: the Allocator enum (the one
// value that is used; the stand-in takes Unity's number for it) and the value-type proxy
// NativeArray<T>, which registers its closed native class.
using System;
using GameAssembly;
using Il2CppInterop.Runtime;

namespace Unity.Collections
{
    public enum Allocator
    {
        Persistent = 4,
    }

    public sealed class NativeArray<T> : Il2CppSystem.ValueType
    {
        static NativeArray()
        {
            Il2CppClassPointerStore<NativeArray<T>>.NativeClassPtr = NativeRuntime.Close(UnityCollections.Dll, "Unity.Collections", "NativeArray`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public NativeArray(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
