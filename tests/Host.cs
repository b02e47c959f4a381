using System;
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
