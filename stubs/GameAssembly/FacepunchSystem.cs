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
        }

        private static IntPtr NotNull(IntPtr obj, string name) => obj != IntPtr.Zero ? obj : throw new ArgumentNullException(name);

        private static IntPtr Hex(byte[] hash) => NativeRuntime.NewString(Convert.ToHexStringLower(hash));
    }
}
