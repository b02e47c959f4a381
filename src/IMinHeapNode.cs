/*
 * Exposes a native generic heap-node interface to managed code as two read-only properties: a
 * child of type T and an integer order. The static constructor first builds the closed native
 * class for T and only then looks up method handles by token in it, so that order of steps
 * matters. Each getter invokes the interface method virtually on the wrapped object and rethrows
 * any native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public class IMinHeapNode<T> : Il2CppObjectBase
{
	public virtual unsafe T child
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr value2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_get_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.PointerToValueGeneric<T>(value2, false, true);
		}
	}

	public virtual unsafe int order
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// A null argument list is passed because the getter takes no parameters, and exc is
			// filled by the runtime if the native call throws.
			IntPtr num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The int comes back as a boxed object, so the payload is unboxed and read directly;
			// for example, a node with order 3 returns a box whose payload reads back as 3.
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	private unsafe static readonly nint NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_get_T_0;

	private unsafe static readonly nint NativeMethodInfoPtr_set_child_Public_Abstract_Virtual_New_set_Void_T_0;

	private unsafe static readonly nint NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_get_Int32_0;

	static unsafe IMinHeapNode()
	{
		Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IMinHeapNode`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_get_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663386);
		NativeMethodInfoPtr_set_child_Public_Abstract_Virtual_New_set_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663387);
		NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663388);
	}

	public IMinHeapNode(IntPtr pointer)
		: base(pointer)
	{
	}
}
