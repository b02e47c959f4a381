/*
 * Binds a managed wrapper to a native runtime class and reads three of its static fields as
 * fixed-size blocks. The static constructor finds the class pointer in the named assembly, runs
 * the class's native initializer, and then looks up each field handle by name. Each property
 * getter copies one field's value into a struct on the stack. Each nested struct finds its own
 * class pointer as a nested type of the outer class, so it needs the outer pointer to be stored
 * first.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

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
    
    /// <summary>
    /// Handle set once in the static constructor and read by the getter that returns the 1321-byte
    /// struct.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B;
    
    /// <summary>
    /// Handle for the field that is read as the 2620-byte struct.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701;
    
    /// <summary>
    /// Handle for the field that is read as the 146-byte struct.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3;
    
    static _PrivateImplementationDetails_()
    {
        // This lookup must come first, because the initializer call and every field lookup below
        // take this pointer as input.
        Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "<PrivateImplementationDetails>");
        // Runs the native class initializer, so the static fields hold their set values before any
        // getter copies them out.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
        NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B");
        NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701");
        NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3");
    }
    
    /// <summary>
    /// Wraps a native object that already exists at the given pointer; this constructor creates no
    /// native object.
    /// </summary>
    public _PrivateImplementationDetails_(IntPtr pointer) : base(pointer)
    {
    }
    
    public unsafe static ValueTypeNPrivateSealed1 Field33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B
    {
        get
        {
            // The native call writes the whole field value into this holder, so the struct's
            // declared Size, here 1321 bytes, must equal the native field's size.
            var propertyHolder = default(ValueTypeNPrivateSealed1);
            // The caller receives a copy, so changing the returned struct never changes the native
            // field.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_33DAA2024789BBE75E9FAFC0E6CFCF187E27AF96F92D0E750C6F9C629B27EC8B, &propertyHolder);
            return propertyHolder;
        }
    }
    
    public unsafe static ValueTypeNPrivateSealed2 E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701
    {
        get
        {
            // This uses the same pattern with the 2620-byte struct, and each call copies all 2620
            // bytes again.
            var propertyHolder = default(ValueTypeNPrivateSealed2);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_E04CF4E7B5705BF86CF6A99EADE3BF274DEEAA7EE832A780C0A5A44A8D4BA701, &propertyHolder);
            return propertyHolder;
        }
    }
    
    public unsafe static ValueTypeNPrivateSealed0 F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3
    {
        get
        {
            // This field uses the 146-byte struct, so the structs' numeric suffixes do not follow
            // the order of the properties.
            var propertyHolder = default(ValueTypeNPrivateSealed0);
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_F414E3C64B35796CE529E5236D65E8E9224860A46100250E1BF3020F76F479D3, &propertyHolder);
            return propertyHolder;
        }
    }
}
