using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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
            // A one-slot buffer holds the native pointer to the single argument. It lives on the
            // stack only for this call, which is fine because the invoke is synchronous.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(input);
            // This is a static method, so no instance pointer is passed.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Calculate_Public_Static_String_String_0, IntPtr.Zero, (void**)intPtr, ref exc);
            // The native exception is checked before the result is used, because ptr carries no
            // valid string once the native method has thrown.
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
            // The native constructor takes no arguments, so no argument buffer is needed.
            IntPtr* intPtr = null;
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        static Md5()
        {
            // The class pointer must be set and the class initialized before the method lookups
            // below, since every lookup goes through that pointer.
            Il2CppClassPointerStore<Md5>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Facepunch.Crypt", "Md5");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Md5>.NativeClassPtr);
            // Methods are found by token rather than by name, so the two Calculate overloads stay
            // distinct. Each token must match the loaded assembly.
            NativeMethodInfoPtr_Calculate_Public_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663798);
            NativeMethodInfoPtr_Calculate_Public_Static_String_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663799);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Md5>.NativeClassPtr, 100663800);
        }
        
        /// <summary>
        /// Wraps an existing native object without running its native constructor.
        /// </summary>
        public Md5(IntPtr pointer) : base(pointer)
        {
        }
    }
}
/// <summary>
/// Exposes the static fields of a native class that has no namespace.
/// </summary>
[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
    /// <summary>
    /// These structs declare no managed fields: each takes the size of its native type, so a read
    /// copies the whole block. They register a native class pointer, looked up by the nested
    /// type's native name.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 146)]
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=146")]
    public struct ValueTypeNPrivateSealed0
    {
        static ValueTypeNPrivateSealed0()
        {
            // This reads the outer class pointer, so that pointer must already be set.
            Il2CppClassPointerStore<ValueTypeNPrivateSealed0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=146");
        }
    }
    
    [StructLayout(LayoutKind.Explicit, Size = 1321)]
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=1321")]
    public struct ValueTypeNPrivateSealed1
    {
        static ValueTypeNPrivateSealed1()
        {
            Il2CppClassPointerStore<ValueTypeNPrivateSealed1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=1321");
        }
    }
    
    [StructLayout(LayoutKind.Explicit, Size = 2620)]
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=2620")]
    public struct ValueTypeNPrivateSealed2
    {
        static ValueTypeNPrivateSealed2()
        {
            Il2CppClassPointerStore<ValueTypeNPrivateSealed2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=2620");
        }
    }
    
    private static readonly IntPtr NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B;
    
    private static readonly IntPtr NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701;
    
    private static readonly IntPtr NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3;
    
    static _PrivateImplementationDetails_()
    {
        Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "<PrivateImplementationDetails>");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
        // Fields are looked up by their exact native names.
        NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B");
        NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701");
        NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3");
    }
    
    public _PrivateImplementationDetails_(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// The property type follows the native field's type, not the order the structs are declared
    /// in.
    /// </summary>
    public unsafe static ValueTypeNPrivateSealed1 Field33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B
    {
        get
        {
            // Each read copies the field's current static value into a local, so callers get a
            // snapshot, not a live view.
            var propertyHolder = default(ValueTypeNPrivateSealed1);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B, &propertyHolder);
            return propertyHolder;
        }
    }
    
    public unsafe static ValueTypeNPrivateSealed2 E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701
    {
        get
        {
            var propertyHolder = default(ValueTypeNPrivateSealed2);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701, &propertyHolder);
            return propertyHolder;
        }
    }
    
    public unsafe static ValueTypeNPrivateSealed0 F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3
    {
        get
        {
            var propertyHolder = default(ValueTypeNPrivateSealed0);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3, &propertyHolder);
            return propertyHolder;
        }
    }
}
