// Stand-in for the native classes of the game's Facepunch.System.dll that the proxies in src/
// reach, each with the methods, by token, that the proxies call, doing the work that their names
// give.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace GameAssembly
{
    public static unsafe class FacepunchSystem
    {
        public const string Dll = "Facepunch.System.dll";
        /// <summary>The value that the stand-in chooses for NativeMemoryStream.MaxSupportedCapacity.</summary>
        public const int MaxSupportedCapacity = 1 << 30;

        internal static void Register()
        {
            NativeRuntime.Register(Dll, "Facepunch.Crypt", "Md5", false, c =>
            {
                c.Method(100663798, "Calculate", 1, (self, args) =>
                    Hex(MD5.HashData(Encoding.UTF8.GetBytes(NativeRuntime.ToManaged(NotNull((IntPtr)args[0], "input"))))));
                c.Method(100663799, "Calculate", 1, (self, args) =>
                {
                    var input = NotNull((IntPtr)args[0], "input");
                    return Hex(MD5.HashData(new ReadOnlySpan<byte>(NativeRuntime.ArrayData(input), NativeRuntime.ArrayLength(input))));
                });
                c.Method(100663800, ".ctor", 0, (self, args) => IntPtr.Zero);
            });
            RegisterStringView();
            RegisterNativeMemoryStream();
            RegisterIntrusive("IntrusiveLinkedList`1", "ILinkedListNode`1", "next", 100663378, ordered: false);
            RegisterIntrusive("IntrusiveMinHeap`1", "IMinHeapNode`1", "child", 100663383, ordered: true);
            RegisterLimitCollections();
            // The game's hidden data blocks: held zeroed, their contents are not the stand-in's to give.
            NativeRuntime.Register(Dll, "", "<PrivateImplementationDetails>", false, c =>
            {
                c.Field("33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B", DataBlock(c, 1321), isStatic: true);
                c.Field("E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701", DataBlock(c, 2620), isStatic: true);
                c.Field("F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3", DataBlock(c, 146), isStatic: true);
            });
        }

        private static NativeClass DataBlock(NativeClass outer, int size) =>
            outer.Nest("__StaticArrayInitTypeSize=" + size, true, c => c.Size += size);

        /// <summary>
        /// A value type whose nodes link themselves through the node interface's link (tokens:
        /// get_Empty, Add, Pop, then the interface's getter and setter, then get_order). A linked
        /// list adds at its head; a min-heap keeps its nodes in order, lowest first.
        /// </summary>
        private static void RegisterIntrusive(string name, string nodeName, string link, int token, bool ordered)
        {
            var node = NativeRuntime.Register(Dll, "", nodeName, false, c =>
            {
                c.Method(token + 3, "get_" + link, 0, null);
                c.Method(token + 4, "set_" + link, 1, null);
                if (ordered)
                    c.Method(token + 5, "get_order", 0, null);
            });
            NativeRuntime.Register(Dll, "", name, true, c =>
            {
                var nodeType = node.Close(c.Arguments);
                var head = c.Field("head", c.Arguments[0]);
                IntPtr getLink = nodeType.Methods[token + 3].Handle, setLink = nodeType.Methods[token + 4].Handle;
                ref IntPtr Head(IntPtr self) => ref Field<IntPtr>(self, head);
                int Order(IntPtr n) => *(int*)(NativeRuntime.CallVirtual(n, nodeType.Methods[token + 5].Handle) + NativeRuntime.HeaderSize);
                c.Method(token, "get_Empty", 0, (self, args) => NativeRuntime.Box(Head(self) == IntPtr.Zero));
                c.Method(token + 1, "Add", 1, (self, args) =>
                {
                    IntPtr added = (IntPtr)args[0], before = IntPtr.Zero, after = Head(self);
                    while (ordered && after != IntPtr.Zero && Order(after) <= Order(added))
                        after = NativeRuntime.CallVirtual(before = after, getLink);
                    NativeRuntime.CallVirtual(added, setLink, after);
                    if (before == IntPtr.Zero)
                        Head(self) = added;
                    else
                        NativeRuntime.CallVirtual(before, setLink, added);
                    return IntPtr.Zero;
                });
                c.Method(token + 2, "Pop", 0, (self, args) =>
                {
                    var top = Head(self);
                    if (top != IntPtr.Zero)
                    {
                        Head(self) = NativeRuntime.CallVirtual(top, getLink);
                        NativeRuntime.CallVirtual(top, setLink, IntPtr.Zero);
                    }
                    return top;
                });
            });
        }

        /// <summary>
        /// LimitList`1 and LimitDictionary`2: a List`1 and a Dictionary`2 that queue what is added
        /// in entries and, past maxCapacity, drop the oldest entry.
        /// </summary>
        private static void RegisterLimitCollections()
        {
            NativeRuntime.Register(Dll, "", "LimitList`1", false, c =>
            {
                var item = c.Arguments[0];
                c.Extends(Mscorlib.List.Close(item));
                var record = Limit(c, 100663391, item);
                void Add(IntPtr self, long slot)
                {
                    var items = Mscorlib.Sequence(self);
                    items.Add(slot);
                    int index = record(self, slot) is long oldest ? items.FindIndex(s => Mscorlib.Key(item, s).Equals(Mscorlib.Key(item, oldest))) : -1;
                    if (index >= 0)
                        items.RemoveAt(index);
                }
                c.Method(100663392, "Add", 1, (self, args) =>
                {
                    Add(self, Mscorlib.Slot(item, args[0]));
                    return IntPtr.Zero;
                });
                c.Method(100663393, "AddRange", 1, (self, args) =>
                {
                    foreach (var slot in Mscorlib.Sequence((IntPtr)args[0]).ToArray())
                        Add(self, slot);
                    return IntPtr.Zero;
                });
            });
            NativeRuntime.Register(Dll, "", "LimitDictionary`2", false, c =>
            {
                var key = c.Arguments[0];
                c.Extends(Mscorlib.Dictionary.Close(c.Arguments));
                var record = Limit(c, 100663389, key);
                c.Method(100663390, "Add", 2, (self, args) =>
                {
                    var map = Mscorlib.Map(self);
                    long added = Mscorlib.Slot(key, args[0]);
                    map.Add(Mscorlib.Key(key, added), Mscorlib.Slot(c.Arguments[1], args[1]));
                    if (record(self, added) is long oldest)
                        map.Remove(Mscorlib.Key(key, oldest));
                    return IntPtr.Zero;
                });
            });
        }

        /// <summary>
        /// Adds the fields maxCapacity and entries (a Queue`1) and the constructor(int) that sets
        /// them; gives the call that queues an added entry and, past the cap, dequeues the oldest.
        /// </summary>
        private static Func<IntPtr, long, long?> Limit(NativeClass c, int constructorToken, NativeClass entry)
        {
            var maxCapacity = c.Field("maxCapacity", Mscorlib.Int32);
            var queueType = Mscorlib.Queue.Close(entry);
            var entries = c.Field("entries", queueType);
            c.Method(constructorToken, ".ctor", 1, (self, args) =>
            {
                NativeRuntime.At<int>(self, maxCapacity) = *(int*)args[0];
                NativeRuntime.At<IntPtr>(self, entries) = NativeRuntime.New(queueType);
                return IntPtr.Zero;
            });
            return (self, added) =>
            {
                var queue = NativeRuntime.At<IntPtr>(self, entries);
                Mscorlib.Sequence(queue).Add(added);
                return Mscorlib.Sequence(queue).Count > NativeRuntime.At<int>(self, maxCapacity) ? Mscorlib.Dequeue(queue) : null;
            };
        }

        /// <summary>A System.IO.Stream over a NativeArray of bytes that grows as it is written to.</summary>
        private static void RegisterNativeMemoryStream()
        {
            NativeRuntime.Register(Dll, "Facepunch", "NativeMemoryStream", false, c =>
            {
                c.Extends(Mscorlib.Stream);
                var bufferType = UnityCollections.NativeArray.Close(Mscorlib.Byte);
                var buffer = c.Field("_buffer", bufferType);
                var capacity = c.Field("_capacity", Mscorlib.Int32);
                var length = c.Field("_length", Mscorlib.Int32);
                var position = c.Field("_position", Mscorlib.Int32);
                var disposeArray = c.Field("_disposeArray", Mscorlib.Boolean);
                var allocator = c.Field("_allocator", UnityCollections.Allocator);
                var maxSupportedCapacity = c.Field("MaxSupportedCapacity", Mscorlib.Int32, isStatic: true);
                c.StaticInit = () => *(int*)maxSupportedCapacity.StaticAddress = MaxSupportedCapacity;
                // The buffer's pointer, length and allocator, where NativeArray`1 lays them out in _buffer.
                int lengthAt = bufferType.Fields[1].Offset - NativeRuntime.HeaderSize, allocatorAt = bufferType.Fields[2].Offset - NativeRuntime.HeaderSize;
                ref IntPtr Data(IntPtr self) => ref NativeRuntime.At<IntPtr>(self, buffer);
                void Allocate(IntPtr self, int size)
                {
                    var old = Data(self);
                    Data(self) = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
                    if (old != IntPtr.Zero)
                        Buffer.MemoryCopy((void*)old, (void*)Data(self), size, NativeRuntime.At<int>(self, length));
                    NativeRuntime.At<int>(self, buffer, lengthAt) = size;
                    NativeRuntime.At<int>(self, capacity) = size;
                }
                c.Method(100663642, ".ctor", 3, (self, args) =>
                {
                    Allocate(self, *(int*)args[0]);
                    NativeRuntime.At<int>(self, buffer, allocatorAt) = NativeRuntime.At<int>(self, allocator) = *(int*)args[1];
                    NativeRuntime.At<bool>(self, disposeArray) = *(bool*)args[2];
                    return IntPtr.Zero;
                });
                c.Method(100663643, "get_Buffer", 0, (self, args) => NativeRuntime.Box(bufferType, (void*)(self + buffer.Offset)));
                c.Method(100663644, "get_CanRead", 0, (self, args) => NativeRuntime.Box(Data(self) != IntPtr.Zero));
                c.Method(100663645, "get_CanSeek", 0, (self, args) => NativeRuntime.Box(Data(self) != IntPtr.Zero));
                c.Method(100663646, "get_CanWrite", 0, (self, args) => NativeRuntime.Box(Data(self) != IntPtr.Zero));
                c.Method(100663647, "get_Length", 0, (self, args) => NativeRuntime.Box((long)NativeRuntime.At<int>(self, length)));
                c.Method(100663648, "get_Position", 0, (self, args) => NativeRuntime.Box((long)NativeRuntime.At<int>(self, position)));
                c.Method(100663650, "Flush", 0, (self, args) => IntPtr.Zero);
                c.Method(100663654, "Write", 3, (self, args) =>
                {
                    var array = NotNull((IntPtr)args[0], "buffer");
                    var bytes = new ReadOnlySpan<byte>(NativeRuntime.ArrayData(array), NativeRuntime.ArrayLength(array)).Slice(*(int*)args[1], *(int*)args[2]);
                    ref int at = ref NativeRuntime.At<int>(self, position);
                    if (at + bytes.Length > NativeRuntime.At<int>(self, capacity))
                        Allocate(self, Math.Max(at + bytes.Length, 2 * NativeRuntime.At<int>(self, capacity)));
                    bytes.CopyTo(new Span<byte>((void*)(Data(self) + at), bytes.Length));
                    at += bytes.Length;
                    NativeRuntime.At<int>(self, length) = Math.Max(NativeRuntime.At<int>(self, length), at);
                    return IntPtr.Zero;
                });
            });
        }

        private static NativeClass stringView;
        private static NativeField source, start, end;

        /// <summary>The value type StringView: the characters of _source from _start up to _end.</summary>
        private static void RegisterStringView()
        {
            stringView = NativeRuntime.Register(Dll, "Facepunch", "StringView", true, c =>
            {
                source = c.Field("_source", Mscorlib.String);
                start = c.Field("_start", Mscorlib.Int32);
                end = c.Field("_end", Mscorlib.Int32);
                c.Method(100663730, "get_Length", 0, (self, args) => NativeRuntime.Box(Field<int>(self, end) - Field<int>(self, start)));
                c.Method(100663732, ".ctor", 1, (self, args) =>
                {
                    ViewWhole(self, (IntPtr)args[0]);
                    return IntPtr.Zero;
                });
                c.Method(100663735, "op_Implicit", 1, (self, args) =>
                {
                    var view = NativeRuntime.New(stringView);
                    ViewWhole(view + NativeRuntime.HeaderSize, (IntPtr)args[0]);
                    return view;
                });
                c.Method(100663736, "op_Implicit", 1, (self, args) =>
                {
                    var chars = View((IntPtr)args[0]);
                    var span = stackalloc long[2];
                    fixed (char* first = chars)
                        span[0] = (long)first;
                    span[1] = chars.Length;
                    return NativeRuntime.Box(Mscorlib.ReadOnlySpan.Close(Mscorlib.Char), span);
                });
                c.Method(100663737, "op_Explicit", 1, (self, args) => NativeRuntime.NewString(new string(View((IntPtr)args[0]))));
                c.Method(100663738, "ToString", 0, (self, args) => NativeRuntime.NewString(new string(View(self))));
                c.Method(100663739, "GetHashCode", 0, (self, args) => NativeRuntime.Box(string.GetHashCode(View(self))));
                c.Method(100663740, "Equals", 1, (self, args) =>
                {
                    var obj = (IntPtr)args[0];
                    return NativeRuntime.Box(obj != IntPtr.Zero && NativeRuntime.ClassOf(obj) == stringView
                        && View(self).SequenceEqual(View(obj + NativeRuntime.HeaderSize)));
                });
                c.Method(100663741, "Equals", 1, (self, args) => NativeRuntime.Box(View(self).SequenceEqual(View((IntPtr)args[0]))));
                c.Method(100663742, "op_Equality", 2, (self, args) => NativeRuntime.Box(View((IntPtr)args[0]).SequenceEqual(View((IntPtr)args[1]))));
                c.Method(100663743, "op_Inequality", 2, (self, args) => NativeRuntime.Box(!View((IntPtr)args[0]).SequenceEqual(View((IntPtr)args[1]))));
                c.Method(100663745, "StartsWith", 1, (self, args) => NativeRuntime.Box(View(self).StartsWith(View((IntPtr)args[0]))));
                c.Method(100663749, "Contains", 1, (self, args) => NativeRuntime.Box(View(self).IndexOf(View((IntPtr)args[0])) >= 0));
                c.Nest("ComparerIgnoreCase", false, comparer =>
                {
                    var instance = comparer.Field("Instance", comparer, isStatic: true);
                    comparer.Method(100663750, "Equals", 2, (self, args) =>
                        NativeRuntime.Box(View((IntPtr)args[0]).Equals(View((IntPtr)args[1]), StringComparison.OrdinalIgnoreCase)));
                    comparer.Method(100663751, "GetHashCode", 1, (self, args) =>
                        NativeRuntime.Box(string.GetHashCode(View((IntPtr)args[0]), StringComparison.OrdinalIgnoreCase)));
                    comparer.Method(100663752, ".ctor", 0, (self, args) => IntPtr.Zero);
                    comparer.StaticInit = () => *(IntPtr*)instance.StaticAddress = NativeRuntime.New(comparer);
                });
            });
        }

        /// <summary>A field of the value type whose unboxed data is at data.</summary>
        private static ref T Field<T>(IntPtr data, NativeField field) where T : unmanaged => ref NativeRuntime.At<T>(data - NativeRuntime.HeaderSize, field);

        private static void ViewWhole(IntPtr data, IntPtr str)
        {
            Field<IntPtr>(data, source) = NotNull(str, "source");
            Field<int>(data, start) = 0;
            Field<int>(data, end) = NativeRuntime.Chars(str).Length;
        }

        private static ReadOnlySpan<char> View(IntPtr data) =>
            NativeRuntime.Chars(Field<IntPtr>(data, source))[Field<int>(data, start)..Field<int>(data, end)];

        private static IntPtr NotNull(IntPtr obj, string name) => obj != IntPtr.Zero ? obj : throw new ArgumentNullException(name);

        private static IntPtr Hex(byte[] hash) => NativeRuntime.NewString(Convert.ToHexStringLower(hash));
    }
}
