/*
 * Exposes a native generic min-heap struct to managed code: head is read directly from memory,
 * while Empty and Pop invoke native methods on the unboxed struct inside the wrapper's box. The
 * static constructor closes the native class over T, initialises it and resolves the head field
 * and method handles, so it must finish before any member runs. The closed class pointer it stores
 * is also what the parameterless constructor allocates from.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public sealed class IntrusiveMinHeap<T> : Il2CppSystem.ValueType
{
	public unsafe T head
	{
		get
		{
			IntPtr pointer = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_head));
			return IL2CPP.PointerToValueGeneric<T>(pointer, true, false);
		}
	}

	public unsafe bool Empty
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native getter returns a boxed bool, and unboxing yields the flag itself.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	[CallerCount(21)]
	[CachedScanResults(RefRangeStart = 3470484, RefRangeEnd = 3470505, XrefRangeStart = 3470478, XrefRangeEnd = 3470484, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe T Pop()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Pop runs on the struct data inside this wrapper's box, so the removal is seen by later
		// reads of head and Empty through the same wrapper. Any exception the native Pop raises is
		// rethrown as managed right after.
		IntPtr value2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.PointerToValueGeneric<T>(value2, false, true);
	}

	private unsafe static readonly nint NativeFieldInfoPtr_head;

	private unsafe static readonly nint NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0;

	private unsafe static readonly nint NativeMethodInfoPtr_Add_Public_Void_T_0;

	private unsafe static readonly nint NativeMethodInfoPtr_Pop_Public_T_0;

	static unsafe IntrusiveMinHeap()
	{
		// The open native definition is closed over T's class, so T must already have a native
		// class pointer registered, and each distinct T gets its own handles.
		Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IntrusiveMinHeap`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr);
		NativeFieldInfoPtr_head = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, "head");
		NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663383);
		NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663384);
		NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663385);
	}

	public IntrusiveMinHeap(IntPtr pointer)
		: base(pointer)
	{
	}

	public IntrusiveMinHeap()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr))
	{
	}
}
