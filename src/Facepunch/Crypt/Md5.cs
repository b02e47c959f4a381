/*
 * Wraps a native IL2CPP class in a managed class that forwards each call into native code. The
 * static constructor resolves the native class from Facepunch.System.dll by assembly, namespace
 * and name, then looks up three native methods by metadata token and keeps their handles in static
 * fields. Each Calculate puts its argument into a one-slot pointer array, invokes the native
 * static method, rethrows any native exception as a managed one, and converts the returned native
 * string. The parameterless constructor allocates a native object first and then runs the native
 * constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Facepunch.Crypt
{
    public class Md5 : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Calculate_Public_Static_String_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Calculate_Public_Static_String_Il2CppStructArray_1_Byte_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 3482878L, XrefRangeEnd = 3482881L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static string Calculate(string input)
        {
            IntPtr exc = default;
            // il2cpp_runtime_invoke takes an array of argument pointers. For a reference argument,
            // the slot holds the object pointer itself, so one stack slot holds the converted
            // string.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(input);
            // The instance is IntPtr.Zero because the native method is static. Any native
            // exception comes back through exc rather than being thrown.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Calculate_Public_Static_String_String_0, IntPtr.Zero, (void**)intPtr, ref exc);
            // This check must run before the result is converted, so that a native failure becomes
            // a managed exception instead of a conversion of a meaningless pointer.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(ptr);
        }
        
        [CallerCount(7)]
        [CachedScanResults(RefRangeStart = 3482912L, RefRangeEnd = 3482919L, XrefRangeStart = 3482881L, XrefRangeEnd = 3482912L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static string Calculate(Il2CppStructArray<byte> input)
        {
            IntPtr exc = default;
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(input);
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Calculate_Public_Static_String_Il2CppStructArray_1_Byte_0, IntPtr.Zero, (void**)intPtr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(ptr);
        }
        
        [CallerCount(14)]
        [CachedScanResults(RefRangeStart = 201L, RefRangeEnd = 215L, XrefRangeStart = 201L, XrefRangeEnd = 215L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Md5() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Md5>.NativeClassPtr))
        {
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        static Md5()
        {
            // This must run first, because every method lookup below needs this class pointer.
            Il2CppClassPointerStore<Md5>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Facepunch.Crypt", "Md5");
            // Runs the native class's static initialiser once, before any of its methods can be
            // invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Md5>.NativeClassPtr);
            // The native methods are found by metadata token rather than by name, so each token
            // must match the game assembly's metadata.
            NativeMethodInfoPtr_Calculate_Public_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663798);
            NativeMethodInfoPtr_Calculate_Public_Static_String_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663799);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663800);
        }
        
        /// <summary>
        /// Wraps a native object that already exists without running any native constructor. The
        /// parameterless constructor also goes through this after it allocates.
        /// </summary>
        public Md5(IntPtr pointer) : base(pointer)
        {
        }
    }
}
