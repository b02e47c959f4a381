/*
 * Gives managed code a typed view of a native generic interface whose implementers expose a next
 * node. The static constructor closes the native generic class over T and resolves method handles
 * from it once per T. The next getter then dispatches through those handles to whatever native
 * class the wrapped object really is.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public class ILinkedListNode<T> : Il2CppObjectBase
{
	public virtual unsafe T next
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The interface method is resolved against the object's runtime class, so the
			// implementer's own getter runs. The result arrives boxed, which is why the final
			// conversion is told to expect a boxed value.
			IntPtr value2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_get_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.PointerToValueGeneric<T>(value2, false, true);
		}
	}

	private unsafe static readonly nint NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_get_T_0;

	private unsafe static readonly nint NativeMethodInfoPtr_set_next_Public_Abstract_Virtual_New_set_Void_T_0;

	static unsafe ILinkedListNode()
	{
		Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "ILinkedListNode`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_get_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr, 100663381);
		NativeMethodInfoPtr_set_next_Public_Abstract_Virtual_New_set_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr, 100663382);
	}

	public ILinkedListNode(IntPtr pointer)
		: base(pointer)
	{
	}
}
