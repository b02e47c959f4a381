using System;
using GameAssembly;
using Il2CppInterop.Runtime;
using Xunit;

// The stand-in's native model keeps plain tables: one caller at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The host's part: the game's own code that makes and fills native objects, reaching each
    /// native method by token through the runtime.
    /// </summary>
    internal static unsafe class Host
    {
        public static IntPtr Call(IntPtr klass, int token, IntPtr self, params IntPtr[] args)
        {
            IntPtr exc = default;
            fixed (IntPtr* slots = args)
            {
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, token), self, (void**)slots, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return result;
            }
        }
    }
}

namespace Tests
{
    /// <summary>
    /// The host's part: a node class of the game's own, native and with its proxy, that implements
    /// ILinkedListNode`1 (next) and IMinHeapNode`1 (child, order).
    /// </summary>
    internal sealed unsafe class Node : Il2CppSystem.Object
    {
        private const int Constructor = 1;

        private static readonly NativeClass Native = NativeRuntime.Register("Tests.dll", "Tests", "Node", false, c =>
        {
            var order = c.Field("order", Mscorlib.Int32);
            c.Method(Constructor, ".ctor", 1, (self, args) => Set(ref NativeRuntime.At<int>(self, order), *(int*)args[0]));
            c.Method(2, "get_order", 0, (self, args) => NativeRuntime.Box(NativeRuntime.At<int>(self, order)));
            foreach (var (link, token) in new[] { ("next", 3), ("child", 5) })
            {
                var field = c.Field(link, c);
                c.Method(token, "get_" + link, 0, (self, args) => NativeRuntime.At<IntPtr>(self, field));
                c.Method(token + 1, "set_" + link, 1, (self, args) => Set(ref NativeRuntime.At<IntPtr>(self, field), (IntPtr)args[0]));
            }
        });

        static Node()
        {
            Il2CppClassPointerStore<Node>.NativeClassPtr = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", Native.Name);
        }

        public Node(IntPtr pointer)
            : base(pointer)
        {
        }

        public static IntPtr New(int order)
        {
            var node = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Node>.NativeClassPtr);
            Host.Call(Il2CppClassPointerStore<Node>.NativeClassPtr, Constructor, node, (IntPtr)(&order));
            return node;
        }

        private static IntPtr Set<T>(ref T field, T value)
        {
            field = value;
            return IntPtr.Zero;
        }
    }
}
