/*
 * Checks the capped and intrusive collection proxies against native objects. The host builds and
 * fills these objects by calling native methods by token through Host.Call. The tests then read
 * the results back through the proxies' fields and methods, and through native List, Queue and
 * Dictionary methods of mscorlib. The helpers New, Items, Dequeue, Int and Bool turn native calls
 * and boxed results into managed values for the assertions. Dequeue drains the queue it reads, so
 * inspecting entries this way leaves the queue empty.
 */
using System;
using System.Linq;
using GameAssembly;
using Il2CppInterop.Runtime;
using Xunit;
using Generic = Il2CppSystem.Collections.Generic;

namespace Tests
{
    public unsafe class CollectionTests
    {
        [Fact]
        public void LimitListKeepsTheNewestItemsUpToItsCap()
        {
            // The cap of 3 goes in as New's maxCapacity argument.
            var list = new LimitList<int>(New(Il2CppClassPointerStore<LimitList<int>>.NativeClassPtr, 100663391, 3));
            var source = New(Il2CppClassPointerStore<Generic.List<int>>.NativeClassPtr, Mscorlib.ListCtor);
            // Fills the source list with 1 to 5. Each int is passed by address, as
            // il2cpp_runtime_invoke takes a pointer for each value-type argument.
            for (int i = 1; i <= 5; i++)
                Host.Call(Il2CppClassPointerStore<Generic.List<int>>.NativeClassPtr, Mscorlib.ListAdd, source, (IntPtr)(&i));
            list.AddRange(new Generic.IEnumerable<int>(source));
            // With a cap of 3, only the newest three of 1 to 5 stay.
            Assert.Equal(new[] { 3, 4, 5 }, Items(list.Pointer));
            Assert.Equal(3, list.maxCapacity);
            list.maxCapacity = 4;
            // Adding 1 to 5 again to 3, 4, 5 gives 3, 4, 5, 1, 2, 3, 4, 5. The newest four under
            // the raised cap are 2, 3, 4, 5.
            list.AddRange(new Generic.IEnumerable<int>(source));
            Assert.Equal(new[] { 2, 3, 4, 5 }, Items(list.Pointer));
            // The entries queue holds the same items, oldest first, and Dequeue empties it here.
            Assert.Equal(new[] { 2, 3, 4, 5 }, Dequeue(list.entries));
            var queue = New(Il2CppClassPointerStore<Generic.Queue<int>>.NativeClassPtr, Mscorlib.QueueCtor);
            list.entries = new Generic.Queue<int>(queue);
            // The setter writes the given queue's native pointer and the getter wraps it again;
            // null round-trips as null.
            Assert.Equal(queue, list.entries.Pointer);
            list.entries = null;
            Assert.Null(list.entries);
            // With no entries queue the native AddRange fails, and the failure reaches the test as
            // an Il2CppException.
            Assert.Throws<Il2CppException>(() => list.AddRange(new Generic.IEnumerable<int>(source)));
        }

        [Fact]
        public void LimitDictionaryDropsTheOldestKeyPastALoweredCap()
        {
            var klass = Il2CppClassPointerStore<LimitDictionary<int, string>>.NativeClassPtr;
            // Starts with a cap of 3, then fills keys 1 to 3 with the values v1 to v3 as native
            // strings.
            var dictionary = new LimitDictionary<int, string>(New(klass, 100663389, 3));
            for (int key = 1; key <= 3; key++)
                Host.Call(klass, 100663390, dictionary.Pointer, (IntPtr)(&key), IL2CPP.ManagedStringToIl2Cpp("v" + key));
            Assert.Equal(3, dictionary.maxCapacity);
            dictionary.maxCapacity = 2;
            int added = 4, dropped = 1, kept = 2;
            // One add past the lowered cap drops only the oldest key. Keys 1, 2, 3 plus key 4,
            // less key 1, leaves 2, 3, 4, which is one more than the cap of 2.
            Host.Call(klass, 100663390, dictionary.Pointer, (IntPtr)(&added), IL2CPP.ManagedStringToIl2Cpp("v4"));
            var baseClass = Il2CppClassPointerStore<Generic.Dictionary<int, string>>.NativeClassPtr;
            // ContainsKey is taken from the base Dictionary class and run on the derived native
            // object.
            Assert.False(Bool(Host.Call(baseClass, Mscorlib.DictionaryContainsKey, dictionary.Pointer, (IntPtr)(&dropped))));
            Assert.True(Bool(Host.Call(baseClass, Mscorlib.DictionaryContainsKey, dictionary.Pointer, (IntPtr)(&kept))));
            Assert.Equal(new[] { 2, 3, 4 }, Dequeue(dictionary.entries));
            dictionary.entries = null;
            Assert.Null(dictionary.entries);
        }

        [Fact]
        public void IntrusiveLinkedListPopsTheLastAddedFirst()
        {
            var list = new IntrusiveLinkedList<Node>();
            Assert.True(list.Empty);
            var nodes = new[] { Node.New(0), Node.New(0), Node.New(0) };
            foreach (var node in nodes)
                Host.Call(Il2CppClassPointerStore<IntrusiveLinkedList<Node>>.NativeClassPtr, 100663379, IL2CPP.il2cpp_object_unbox(list.Pointer), node);
            Assert.False(list.Empty);
            Assert.Equal(nodes[2], list.head.Pointer);
            // Pops run in the reverse order of adding, like a stack.
            Assert.Equal(new[] { nodes[2], nodes[1], nodes[0] }, new[] { list.Pop().Pointer, list.Pop().Pointer, list.Pop().Pointer });
            Assert.True(list.Empty);
            // Popping an empty list gives null, not an exception.
            Assert.Null(list.Pop());
            // Popping clears the node's next link. The last node added pointed to the one before
            // it until it was popped.
            Assert.Null(new ILinkedListNode<Node>(nodes[2]).next);
        }

        [Fact]
        public void IntrusiveMinHeapPopsTheLowestOrderFirst()
        {
            var heap = new IntrusiveMinHeap<Node>();
            foreach (var order in new[] { 5, 1, 3 })
                Host.Call(Il2CppClassPointerStore<IntrusiveMinHeap<Node>>.NativeClassPtr, 100663384, IL2CPP.il2cpp_object_unbox(heap.Pointer), Node.New(order));
            Assert.Equal(1, new IMinHeapNode<Node>(heap.head.Pointer).order);
            // Each pop takes the current lowest order, so the orders come out 1, 3, 5.
            Assert.Equal(new[] { 1, 3, 5 }, new[] { heap.Pop(), heap.Pop(), heap.Pop() }.Select(n => new IMinHeapNode<Node>(n.Pointer).order));
            Assert.True(heap.Empty);
            Assert.Null(heap.Pop());
        }

        [Fact]
        public void NodeInterfacesReadTheLinksOfTheNodesClass()
        {
            var list = new IntrusiveLinkedList<Node>();
            var heap = new IntrusiveMinHeap<Node>();
            // first has order 2 and second has order 1, so second ends up at the head of both the
            // list and the heap.
            IntPtr first = Node.New(2), second = Node.New(1);
            foreach (var node in new[] { first, second })
            {
                Host.Call(Il2CppClassPointerStore<IntrusiveLinkedList<Node>>.NativeClassPtr, 100663379, IL2CPP.il2cpp_object_unbox(list.Pointer), node);
                Host.Call(Il2CppClassPointerStore<IntrusiveMinHeap<Node>>.NativeClassPtr, 100663384, IL2CPP.il2cpp_object_unbox(heap.Pointer), node);
            }
            // Each node keeps its list link and its heap link in separate fields, so being in both
            // collections at once does not mix them: second links to first in both.
            Assert.Equal(first, new ILinkedListNode<Node>(second).next.Pointer);
            Assert.Null(new ILinkedListNode<Node>(first).next);
            Assert.Equal(first, new IMinHeapNode<Node>(second).child.Pointer);
            Assert.Null(new IMinHeapNode<Node>(first).child);
            // The order field stays as the constructor set it.
            Assert.Equal(2, new IMinHeapNode<Node>(first).order);
        }

        /// <summary>The host makes a native object and runs its constructor.</summary>
        private static IntPtr New(IntPtr klass, int constructor, int maxCapacity = 0)
        {
            // Allocates without running a constructor, then calls the given constructor with the
            // address of maxCapacity as its one argument. That value stays 0 where no cap is
            // given.
            var obj = IL2CPP.il2cpp_object_new(klass);
            Host.Call(klass, constructor, obj, (IntPtr)(&maxCapacity));
            return obj;
        }

        private static int[] Items(IntPtr list)
        {
            var klass = Il2CppClassPointerStore<Generic.List<int>>.NativeClassPtr;
            // Native calls return value types boxed, so the count and each item are unboxed. Items
            // are read by index from 0 to count - 1.
            var items = new int[Int(Host.Call(klass, Mscorlib.ListCount, list))];
            for (int i = 0; i < items.Length; i++)
                items[i] = Int(Host.Call(klass, Mscorlib.ListItem, list, (IntPtr)(&i)));
            return items;
        }

        private static int[] Dequeue(Generic.Queue<int> queue)
        {
            var klass = Il2CppClassPointerStore<Generic.Queue<int>>.NativeClassPtr;
            // The count is read once, then that many dequeues run lazily until ToArray forces
            // them, leaving the queue empty.
            return Enumerable.Range(0, Int(Host.Call(klass, Mscorlib.QueueCount, queue.Pointer)))
                .Select(_ => Int(Host.Call(klass, Mscorlib.QueueDequeue, queue.Pointer))).ToArray();
        }

        /// <summary>
        /// Reads the value from the box that il2cpp_runtime_invoke returns for a value-type result.
        /// </summary>
        private static int Int(IntPtr boxed) => *(int*)IL2CPP.il2cpp_object_unbox(boxed);

        private static bool Bool(IntPtr boxed) => *(bool*)IL2CPP.il2cpp_object_unbox(boxed);
    }
}
