/*
 * Extends the native generic dictionary wrapper with direct access to two fields of a native
 * subclass: an integer maxCapacity and a queue of keys called entries. Both properties read and
 * write object memory at offsets found by the static constructor, which closes the native class
 * over TKey and TValue, initialises it and looks up the field handles by name. Instances are
 * obtained only by wrapping an existing native pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public class LimitDictionary<TKey, TValue> : Il2CppSystem.Collections.Generic.Dictionary<TKey, TValue>
{
	public unsafe int maxCapacity
	{
		get
		{
			// No native code runs here, so the value is read and written as is, without any range
			// check.
			IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCapacity));
			return *(int*)(void*)value;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCapacity)) = value;
		}
	}

	public unsafe Il2CppSystem.Collections.Generic.Queue<TKey> entries
	{
		get
		{
			IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_entries));
			IntPtr value2 = *(IntPtr*)(void*)value;
			Il2CppSystem.Collections.Generic.Queue<TKey> result;
			// A zero pointer means the native field holds null, which maps to a null wrapper
			// instead of an empty queue.
			if (value2 != default(IntPtr))
			{
				// The pool returns a managed wrapper around the live native queue, so callers work
				// on that queue rather than a copy.
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Queue<TKey>>(value2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector notices the new
			// reference held by this object; a plain pointer write would bypass that.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_entries)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	private unsafe static readonly nint NativeFieldInfoPtr_maxCapacity;

	private unsafe static readonly nint NativeFieldInfoPtr_entries;

	private unsafe static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

	private unsafe static readonly nint NativeMethodInfoPtr_Add_Public_Void_TKey_TValue_0;

	static unsafe LimitDictionary()
	{
		Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "LimitDictionary`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TKey>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TValue>.NativeClassPtr))
		})).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr);
		NativeFieldInfoPtr_maxCapacity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr, "maxCapacity");
		NativeFieldInfoPtr_entries = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr, "entries");
		NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr, 100663389);
		NativeMethodInfoPtr_Add_Public_Void_TKey_TValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LimitDictionary<TKey, TValue>>.NativeClassPtr, 100663390);
	}

	public LimitDictionary(IntPtr pointer)
		: base(pointer)
	{
	}
}
