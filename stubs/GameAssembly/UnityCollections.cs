// Stand-in for the native classes of the game's Unity.Collections.dll that the proxies reach: the
// Allocator enum and the value type NativeArray`1 (buffer pointer, length, allocator).
namespace GameAssembly
{
    public static class UnityCollections
    {
        public const string Dll = "Unity.Collections.dll";

        public static NativeClass Allocator, NativeArray;

        internal static void Register()
        {
            Allocator = NativeRuntime.Register(Dll, "Unity.Collections", "Allocator", true, c => c.Size += 4);
            NativeArray = NativeRuntime.Register(Dll, "Unity.Collections", "NativeArray`1", true, c =>
            {
                c.Field("m_Buffer", Mscorlib.Pointer);
                c.Field("m_Length", Mscorlib.Int32);
                c.Field("m_AllocatorLabel", Allocator);
            });
        }
    }
}
