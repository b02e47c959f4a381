/*
 * Checks the NativeMemoryStream proxy and the <PrivateImplementationDetails> data blocks against
 * native state set by the host. The first test has the host construct a stream and write bytes
 * into it through native calls by token. It then reads the stream's properties and fields through
 * the proxy, including the boxed NativeArray behind Buffer. The second test writes each static
 * data block natively and compares it byte for byte with the proxy's struct value.
 */
using System;
using Facepunch;
using GameAssembly;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Unity.Collections;
using Xunit;

namespace Tests
{
    public unsafe class NativeMemoryStreamTests
    {
        [Fact]
        public void ReadsAStreamTheHostWroteTo()
        {
            var klass = Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr;
            // An object allocated without its constructor reports CanRead as false.
            Assert.False(new NativeMemoryStream(IL2CPP.il2cpp_object_new(klass)).CanRead);
            var pointer = IL2CPP.il2cpp_object_new(klass);
            int capacity = 4, offset = 1, count = 5;
            var allocator = Allocator.Persistent;
            bool disposeArray = true;
            // Constructs the stream with a capacity of 4, the Persistent allocator and
            // disposeArray set, each passed by address.
            Host.Call(klass, 100663642, pointer, (IntPtr)(&capacity), (IntPtr)(&allocator), (IntPtr)(&disposeArray));
            var bytes = new Il2CppStructArray<byte>(new byte[] { 1, 2, 3, 4, 5, 6 });
            // Writes 5 bytes starting at offset 1, so the bytes 2 to 6 land in the stream, more
            // than the starting capacity of 4.
            Host.Call(klass, 100663654, pointer, bytes.Pointer, (IntPtr)(&offset), (IntPtr)(&count));

            var stream = new NativeMemoryStream(pointer);
            Assert.Equal(5, stream.Length);
            // After the write, both length and position are 5, the end of the written bytes.
            Assert.Equal(5, stream.Position);
            Assert.True(stream.CanRead && stream.CanSeek && stream.CanWrite);
            // Buffer and _buffer are boxed NativeArray values. Unboxed, their data starts with the
            // buffer pointer and has the length at offset 8, past an 8-byte pointer.
            var buffer = IL2CPP.il2cpp_object_unbox(stream.Buffer.Pointer);
            var field = IL2CPP.il2cpp_object_unbox(stream._buffer.Pointer);
            Assert.Equal(*(IntPtr*)buffer, *(IntPtr*)field);
            // The array's length matches the stream's _capacity, both through the property and
            // through the field.
            Assert.Equal(stream._capacity, *(int*)(buffer + 8));
            Assert.Equal(stream._capacity, *(int*)(field + 8));
            Assert.Equal(new byte[] { 2, 3, 4, 5, 6 }, new ReadOnlySpan<byte>(*(void**)buffer, 5).ToArray());
            Assert.Equal(Allocator.Persistent, stream._allocator);

            // Fields written straight into the native object show through the Position and Length
            // properties, and Flush leaves both as they are.
            stream._position = 2;
            stream._length = 3;
            stream.Flush();
            Assert.Equal(2, stream.Position);
            Assert.Equal(3, stream.Length);
            Assert.Equal(FacepunchSystem.MaxSupportedCapacity, NativeMemoryStream.MaxSupportedCapacity);
        }

        [Fact]
        public void ReadsEachDataBlockAtItsFullSize()
        {
            // Read before the game's code has touched the class: the proxy initialises it.
            Assert.Equal(new byte[146], Bytes(_PrivateImplementationDetails_.F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3));
            Assert.Equal(Set("33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B", 1321), Bytes(_PrivateImplementationDetails_.Field33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B));
            Assert.Equal(Set("E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701", 2620), Bytes(_PrivateImplementationDetails_.E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701));
            Assert.Equal(Set("F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3", 146), Bytes(_PrivateImplementationDetails_.F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3));
        }

        /// <summary>The host's part: the game's code sets a block's bytes.</summary>
        private static byte[] Set(string name, int size)
        {
            // The fill is i * 7 + size cut to a byte. For size 146 it starts 146, 153, 160, and
            // for size 1321 it starts at 41.
            var bytes = new byte[size];
            for (int i = 0; i < size; i++)
                bytes[i] = (byte)(i * 7 + size);
            var klass = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "<PrivateImplementationDetails>");
            // Initialises the class first, so its static initialisation has run before the values
            // are set.
            IL2CPP.il2cpp_runtime_class_init(klass);
            fixed (byte* data = bytes)
                IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(klass, name), data);
            return bytes;
        }

        /// <summary>
        /// Copies sizeof(T) bytes from the by-value copy of the block, so the whole struct is
        /// compared, not just a prefix.
        /// </summary>
        private static byte[] Bytes<T>(T block) where T : unmanaged => new ReadOnlySpan<byte>(&block, sizeof(T)).ToArray();
    }
}
