/*
 * Wraps a native generic list type, closed over T, so that managed code can reach its fields and
 * call its range-add method. The static constructor resolves the native class once per T and
 * caches its field and method handles. Each accessor or call then finds this instance's native
 * address and reads, writes or invokes through those handles.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
#pragma warning disable CS0109

public class LimitList<T> : Il2CppSystem.Collections.Generic.List<T>
{
    static LimitList()
    {
        // Finds the open generic class by assembly and name, closes it over T's registered native
        // class, and stores the result, so T's class pointer must already be set.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "LimitList`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Runs the native class initializer before any field or method lookup depends on the
        // class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr);
        LimitList<T>.NativeFieldInfoPtr_maxCapacity = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr, "maxCapacity");
        LimitList<T>.NativeFieldInfoPtr_entries = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr, "entries");
        // Method handles are looked up by metadata token, not by name, so they resolve only for
        // the matching native build.
        LimitList<T>.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr, 100663391);
        LimitList<T>.NativeMethodInfoPtr_Add_Public_Void_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr, 100663392);
        LimitList<T>.NativeMethodInfoPtr_AddRange_Public_Void_IEnumerable_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LimitList<T>>.NativeClassPtr, 100663393);
    }
    /// <summary>
    /// Adopts an existing native object at this address rather than allocating a new one.
    /// </summary>
    public LimitList(nint pointer) : base(pointer)
    {

    }


    private static readonly nint NativeFieldInfoPtr_maxCapacity;
    public unsafe int maxCapacity
    {
        get
        {
            nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field's byte offset is added to the object's address and the int is read in
            // place, so the native object sees the change at once.
            return *(int*)(objectPointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCapacity));
        }

        set
        {
            nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(int*)(objectPointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCapacity)) = value;
        }
    }

    private static readonly nint NativeFieldInfoPtr_entries;
    public unsafe Il2CppSystem.Collections.Generic.Queue<T> entries
    {
        get
        {
            nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the raw reference stored in the native field.
            nint fieldValue = *(nint*)(objectPointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_entries));
            if (fieldValue == 0)
            {
                // A zero slot means no queue was assigned, so no wrapper is made.
                return null;
            }
            // Reuses a pooled wrapper for this native address where one exists.
            return Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Queue<T>>(fieldValue);
        }

        set
        {
            nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through the collector's write barrier so that the garbage collector tracks
            // the new reference.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_entries), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
    private static readonly nint NativeMethodInfoPtr_Add_Public_Void_T_0;

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0), Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3470532, XrefRangeEnd = 3470548, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void AddRange(Il2CppSystem.Collections.Generic.IEnumerable<T> items)
    {
        // Checks that this wrapper has a native object before the argument array is built.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception = default;
        // One stack slot holds the native pointer of the sequence to be added.
        void** __args = stackalloc void*[1];
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(items);
        // Any native exception is written into the exception pointer instead of being thrown
        // across the boundary.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddRange_Public_Void_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref exception);
        // Turns a captured native exception into a managed throw.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    private static readonly nint NativeMethodInfoPtr_AddRange_Public_Void_IEnumerable_1_T_0;
}
