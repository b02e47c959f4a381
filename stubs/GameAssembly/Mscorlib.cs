// Stand-in for the native classes of the game's mscorlib.dll that the proxies, the stand-in's other
// natives and the host's part reach. List`1, Queue`1 and Dictionary`2 keep their elements in a
// managed table keyed by the object pointer, each element an 8-byte slot: an object pointer or a
// primitive's value. The tokens of the natives that the host's part calls are chosen here.
using System;
using System.Collections.Generic;

namespace GameAssembly
{
    public static unsafe class Mscorlib
    {
        public const string Dll = "mscorlib.dll";
        public const int ListCtor = 1, ListAdd = 2, ListCount = 3, ListItem = 4;
        public const int QueueCtor = 11, QueueCount = 12, QueueDequeue = 13;
        public const int DictionaryContainsKey = 21;

        public static NativeClass String, Boolean, Byte, Char, Int32, Int64, Pointer, Array, Exception, RuntimeType;
        public static NativeClass Stream, ReadOnlySpan, List, Queue, Dictionary;
        public static NativeField ExceptionMessage, TypeHandle;
        /// <summary>The managed string and primitives that Il2CppClassPointerStore maps.</summary>
        public static readonly Dictionary<Type, NativeClass> Primitives = new();

        private static readonly Dictionary<IntPtr, List<long>> sequences = new();
        private static readonly Dictionary<IntPtr, Dictionary<object, long>> maps = new();

        internal static void Register()
        {
            String = Class("System", "String", false, null);
            Boolean = Primitive("Boolean", 1);
            Byte = Primitive("Byte", 1);
            Char = Primitive("Char", 2);
            Int32 = Primitive("Int32", 4);
            Int64 = Primitive("Int64", 8);
            Pointer = Primitive("IntPtr", 8);
            Array = Class("System", "Array", false, null);
            Exception = Class("System", "Exception", false, c => ExceptionMessage = c.Field("_message", String));
            RuntimeType = Class("System", "RuntimeType", false, c => TypeHandle = c.Field("_impl", Pointer));
            Primitives[typeof(string)] = String;
            Primitives[typeof(byte)] = Byte;
            Primitives[typeof(int)] = Int32;
            Stream = Class("System.IO", "Stream", false, null);
            ReadOnlySpan = Class("System", "ReadOnlySpan`1", true, c =>
            {
                c.Field("_reference", Pointer);
                c.Field("_length", Int32);
            });
            List = Class("System.Collections.Generic", "List`1", false, c =>
            {
                var item = c.Arguments[0];
                c.Method(ListCtor, ".ctor", 0, (self, args) => IntPtr.Zero);
                c.Method(ListAdd, "Add", 1, (self, args) =>
                {
                    Sequence(self).Add(Slot(item, args[0]));
                    return IntPtr.Zero;
                });
                c.Method(ListCount, "get_Count", 0, (self, args) => NativeRuntime.Box(Sequence(self).Count));
                c.Method(ListItem, "get_Item", 1, (self, args) => FromSlot(item, Sequence(self)[*(int*)args[0]]));
            });
            Queue = Class("System.Collections.Generic", "Queue`1", false, c =>
            {
                var item = c.Arguments[0];
                c.Method(QueueCtor, ".ctor", 0, (self, args) => IntPtr.Zero);
                c.Method(QueueCount, "get_Count", 0, (self, args) => NativeRuntime.Box(Sequence(self).Count));
                c.Method(QueueDequeue, "Dequeue", 0, (self, args) => FromSlot(item, Dequeue(self)));
            });
            Dictionary = Class("System.Collections.Generic", "Dictionary`2", false, c =>
            {
                var key = c.Arguments[0];
                c.Method(DictionaryContainsKey, "ContainsKey", 1, (self, args) => NativeRuntime.Box(Map(self).ContainsKey(Key(key, Slot(key, args[0])))));
            });
        }

        private static NativeClass Class(string ns, string name, bool valueType, Action<NativeClass> define) =>
            NativeRuntime.Register(Dll, ns, name, valueType, define);

        private static NativeClass Primitive(string name, int size) => Class("System", name, true, c => c.Size += size);

        /// <summary>The slot of an argument of type t: the object pointer, or the value that the slot points to.</summary>
        public static long Slot(NativeClass t, void* arg)
        {
            long slot = 0;
            if (t.IsValueType)
                Buffer.MemoryCopy(arg, &slot, sizeof(long), t.ValueSize);
            else
                slot = (long)arg;
            return slot;
        }

        /// <summary>A slot as a native result: the object pointer, or the value boxed.</summary>
        public static IntPtr FromSlot(NativeClass t, long slot) => t.IsValueType ? NativeRuntime.Box(t, &slot) : (IntPtr)slot;

        /// <summary>What equality compares: a string's characters, else the slot itself.</summary>
        public static object Key(NativeClass t, long slot) => t == String ? NativeRuntime.ToManaged((IntPtr)slot) : slot;

        /// <summary>The elements of a List`1 or Queue`1 object, oldest first.</summary>
        public static List<long> Sequence(IntPtr collection)
        {
            if (collection == IntPtr.Zero)
                throw new NullReferenceException();
            return sequences.TryGetValue(collection, out var items) ? items : sequences[collection] = new();
        }

        public static Dictionary<object, long> Map(IntPtr dictionary)
        {
            if (dictionary == IntPtr.Zero)
                throw new NullReferenceException();
            return maps.TryGetValue(dictionary, out var map) ? map : maps[dictionary] = new();
        }

        public static long Dequeue(IntPtr queue)
        {
            var items = Sequence(queue);
            if (items.Count == 0)
                throw new InvalidOperationException("Queue empty.");
            long oldest = items[0];
            items.RemoveAt(0);
            return oldest;
        }
    }
}
