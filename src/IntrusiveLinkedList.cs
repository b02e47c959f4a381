/*
 * Wraps a native generic struct that holds a list through its head node, letting managed code read
 * head, test Empty and Pop. Because the native type is a value type, each wrapper holds a boxed
 * copy, and method calls run on the unboxed data inside that box, so Pop changes the copy this
 * wrapper holds. The static constructor must run first: it resolves the closed class for T,
 * initialises it, and fetches the field and method handles the members use.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public sealed class IntrusiveLinkedList<T> : Il2CppSystem.ValueType
{
	public unsafe T head
	{
		get
		{
			// Reads the field straight from memory at its runtime offset without calling native
			// code. The conversion is told it has a field address rather than a boxed return
			// value.
			IntPtr pointer = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_head));
			return IL2CPP.PointerToValueGeneric<T>(pointer, true, false);
		}
	}

	public unsafe bool Empty
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3470356, XrefRangeEnd = 3470363, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Instance methods of a value type expect a pointer to the struct's data, not to the
			// box, hence the unbox before invoking.
			IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3470389, XrefRangeEnd = 3470423, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe T Pop()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr value2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.PointerToValueGeneric<T>(value2, false, true);
	}

	private unsafe static readonly nint NativeFieldInfoPtr_head;

	private unsafe static readonly nint NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0;

	private unsafe static readonly nint NativeMethodInfoPtr_Add_Public_Void_T_0;

	private unsafe static readonly nint NativeMethodInfoPtr_Pop_Public_T_0;

	static unsafe IntrusiveLinkedList()
	{
		Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IntrusiveLinkedList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		// Class initialisation is forced before the field lookup so the class is ready when its
		// members are first used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr);
		NativeFieldInfoPtr_head = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, "head");
		NativeMethodInfoPtr_get_Empty_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663378);
		NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663379);
		NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663380);
	}

	public IntrusiveLinkedList(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a fresh boxed instance of the closed native type rather than attaching to an
	/// existing one.
	/// </summary>
	public IntrusiveLinkedList()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr))
	{
	}
}
