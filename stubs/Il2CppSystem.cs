// Stand-in for the Il2CppSystem proxies of the game's mscorlib that src/ derives from or calls:
// only those members. A proxy whose class pointer is read registers it in its static constructor,
// closing the native generic over its arguments as src/'s generic proxies do.
using System;
using GameAssembly;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>System.Object's equality: the same native object.</summary>
        public virtual bool Equals(Object obj) => Pointer == IL2CPP.Il2CppObjectBaseToPtr(obj);
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    /// <summary>A native System.RuntimeType object holding a class's type handle.</summary>
    public unsafe class Type : Object
    {
        public Type(IntPtr pointer)
            : base(pointer)
        {
        }

        public RuntimeTypeHandle TypeHandle =>
            new RuntimeTypeHandle { value = NativeRuntime.At<IntPtr>(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), Mscorlib.TypeHandle) };

        public static Type internal_from_handle(IntPtr handle)
        {
            // Allocates a new RuntimeType object on every call, so two calls with one handle give
            // two distinct objects. IL2CPP's own internal_from_handle instead returns the type
            // object the runtime keeps for that class.
            var type = NativeRuntime.New(Mscorlib.RuntimeType);
            NativeRuntime.At<IntPtr>(type, Mscorlib.TypeHandle) = handle;
            return new Type(type);
        }

        /// <summary>The class closed over the arguments' classes, built once for each argument list.</summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            var types = (IntPtr*)NativeRuntime.ArrayData(typeArguments.Pointer);
            var arguments = new NativeClass[NativeRuntime.ArrayLength(typeArguments.Pointer)];
            for (int i = 0; i < arguments.Length; i++)
                arguments[i] = NativeRuntime.From<NativeClass>(new Type(types[i]).TypeHandle.value);
            return internal_from_handle(NativeRuntime.From<NativeClass>(TypeHandle.value).Close(arguments).Handle);
        }
    }

    public sealed class ReadOnlySpan<T> : ValueType
    {
        public ReadOnlySpan(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.IO
{
    public abstract class Stream : Object
    {
        protected Stream(IntPtr pointer)
            : base(pointer)
        {
        }

        public abstract bool CanRead { get; }

        public abstract bool CanSeek { get; }

        public abstract bool CanWrite { get; }

        public abstract long Length { get; }

        public abstract long Position { get; }

        public abstract void Flush();
    }
}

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
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = NativeRuntime.Close(Mscorlib.Dll, "System.Collections.Generic", "List`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public List(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Queue<T> : Object
    {
        static Queue()
        {
            Il2CppClassPointerStore<Queue<T>>.NativeClassPtr = NativeRuntime.Close(Mscorlib.Dll, "System.Collections.Generic", "Queue`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        }

        public Queue(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Dictionary<TKey, TValue> : Object
    {
        static Dictionary()
        {
            Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = NativeRuntime.Close(Mscorlib.Dll, "System.Collections.Generic", "Dictionary`2", Il2CppClassPointerStore<TKey>.NativeClassPtr, Il2CppClassPointerStore<TValue>.NativeClassPtr);
        }

        public Dictionary(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public abstract class EqualityComparer<T> : Object
    {
        protected EqualityComparer(IntPtr pointer)
            : base(pointer)
        {
        }

        public abstract bool Equals(T x, T y);

        public abstract int GetHashCode(T obj);
    }
}
