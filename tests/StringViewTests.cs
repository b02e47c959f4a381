/*
 * Checks the StringView proxy: a view over a native string between _start and _end. The tests
 * cover ordinal comparison and search, conversions to and from strings and to a native
 * ReadOnlySpan<char>, and a case-ignoring comparer with a replaceable shared Instance. The tests
 * write the view's fields directly to set up slices.
 */
using System;
using Facepunch;
using Il2CppInterop.Runtime;
using Xunit;

namespace Tests
{
    public unsafe class StringViewTests
    {
        [Fact]
        public void ViewsTheWholeStringOrASliceSetThroughTheFields()
        {
            var view = new StringView("hello world");
            Assert.Equal(11, view.Length);
            Assert.Equal("hello world", view.ToString());
            view._start = 6;
            // Moving _start to 6 leaves 11 - 6 = 5 characters.
            Assert.Equal(5, view.Length);
            Assert.Equal("world", (string)view);
            // The span converts to a boxed native value. Unboxed, it holds the character pointer,
            // with the length at offset 8.
            var span = IL2CPP.il2cpp_object_unbox(((Il2CppSystem.ReadOnlySpan<char>)view).Pointer);
            Assert.Equal("world", new string(*(char**)span, 0, *(int*)(span + 8)));
            view._source = "HELLO WORLD";
            view._end = 8;
            // _end is exclusive: with _start 6 and _end 8, the view is characters 6 and 7 of the
            // new source.
            Assert.Equal("WO", view.ToString());
            StringView converted = "abc";
            Assert.Equal("abc", converted.ToString());
        }

        [Fact]
        public void ComparesAndSearchesTheViewedCharactersOrdinally()
        {
            StringView hello = "Hello", lower = "hello";
            var slice = new StringView("say Hello");
            slice._start = 4;
            // Equality compares only the viewed characters, so a slice of a longer string equals a
            // whole string with the same characters, and their hashes match.
            Assert.True(hello == slice);
            Assert.False(hello != slice);
            Assert.True(hello.Equals(slice));
            Assert.Equal(hello.GetHashCode(), slice.GetHashCode());
            Assert.True(hello != lower);
            Assert.False(hello.Equals(lower));
            Assert.True(hello.Equals((Il2CppSystem.Object)slice));
            // A plain native string is not a StringView and does not equal one, even with the same
            // characters.
            Assert.False(hello.Equals(new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp("Hello"))));
            Assert.True(slice.StartsWith("He"));
            Assert.False(slice.StartsWith("he"));
            Assert.True(slice.Contains("llo"));
            // Search covers only the viewed part, and "say" sits before _start.
            Assert.False(slice.Contains("say"));
        }

        [Fact]
        public void ComparerIgnoresCaseAndItsInstanceCanBeReplaced()
        {
            var shared = StringView.ComparerIgnoreCase.Instance;
            StringView hello = "Hello", upper = "HELLO", world = "World";
            Assert.True(shared.Equals(hello, upper));
            Assert.False(shared.Equals(hello, world));
            Assert.Equal(shared.GetHashCode(hello), shared.GetHashCode(upper));
            var own = new StringView.ComparerIgnoreCase();
            StringView.ComparerIgnoreCase.Instance = own;
            Assert.Equal(own.Pointer, StringView.ComparerIgnoreCase.Instance.Pointer);
            // The shared Instance is static state, so the test puts the original back at the end.
            StringView.ComparerIgnoreCase.Instance = null;
            Assert.Null(StringView.ComparerIgnoreCase.Instance);
            StringView.ComparerIgnoreCase.Instance = shared;
        }

        [Fact]
        public void NullViewsAndNullSourcesThrow()
        {
            StringView hello = "Hello";
            // A null view throws a managed NullReferenceException, while a null source string
            // fails in native code and surfaces as an Il2CppException.
            Assert.Throws<NullReferenceException>(() => hello.Equals((StringView)null));
            Assert.Throws<NullReferenceException>(() => hello == null);
            Assert.Throws<Il2CppException>(() => new StringView((string)null));
            Assert.Throws<Il2CppException>(() => (StringView)(string)null);
        }
    }
}
