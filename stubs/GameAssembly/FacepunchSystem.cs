// Stand-in for the native classes of the game's Facepunch.System.dll that the proxies in src/
// reach, each with the methods, by token, that the proxies call, doing the work that their names
// give.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GameAssembly
{
    public static unsafe class FacepunchSystem
    {
        public const string Dll = "Facepunch.System.dll";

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
                c.Method(100663730, "get_Length", 0, (self, args) => NativeRuntime.Box(Int(self, end) - Int(self, start)));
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

        /// <summary>A field of the StringView whose unboxed data is at data.</summary>
        private static ref int Int(IntPtr data, NativeField field) => ref *(int*)(data - NativeRuntime.HeaderSize + field.Offset);

        private static void ViewWhole(IntPtr data, IntPtr str)
        {
            *(IntPtr*)(data - NativeRuntime.HeaderSize + source.Offset) = NotNull(str, "source");
            Int(data, start) = 0;
            Int(data, end) = *(int*)(str + 16);
        }

        private static ReadOnlySpan<char> View(IntPtr data) =>
            NativeRuntime.Chars(*(IntPtr*)(data - NativeRuntime.HeaderSize + source.Offset))[Int(data, start)..Int(data, end)];

        private static IntPtr NotNull(IntPtr obj, string name) => obj != IntPtr.Zero ? obj : throw new ArgumentNullException(name);

        private static IntPtr Hex(byte[] hash) => NativeRuntime.NewString(Convert.ToHexStringLower(hash));
    }
}
