/*
 * Lets managed code use a native IL2CPP value type that holds a string field and two integer
 * fields, through a wrapper that keeps a pointer to a boxed native instance. The static
 * constructor resolves the class, field and method handles once. After that, each member packs its
 * arguments into a stack array of pointers, calls the native method through il2cpp_runtime_invoke,
 * rethrows any native exception, and then unboxes or wraps the result. The three fields are read
 * and written directly in the boxed object's memory at offsets the runtime reports. A nested
 * equality comparer type forwards calls in the same way and exposes its static Instance field.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Facepunch;

/// <summary>
/// A StringView value lives as a boxed object in the native heap, and this wrapper only refers to
/// it. Assigning one wrapper to another therefore shares the same boxed data, and the field setters
/// below change it for every holder.
/// </summary>
public sealed class StringView : Il2CppSystem.ValueType
{
	/// <summary>
	/// Handles for the three native fields, looked up by name in the static constructor. The
	/// accessors below add each field's offset to the boxed object pointer.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__source;
	private static readonly nint NativeFieldInfoPtr__start;
	private static readonly nint NativeFieldInfoPtr__end;
	/// <summary>
	/// Method handles resolved by metadata token in the static constructor. Each wrapper passes its
	/// handle to il2cpp_runtime_invoke, and C# type initialisation makes sure they are set before
	/// any member runs.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Length_Public_get_Int32_0;
	private static readonly nint NativeMethodInfoPtr_get_Item_Public_get_Char_Int32_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Int32_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Int32_Int32_0;
	private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_StringView_String_0;
	private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_ReadOnlySpan_1_Char_StringView_0;
	private static readonly nint NativeMethodInfoPtr_op_Explicit_Public_Static_String_StringView_0;
	private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
	private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
	private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
	private static readonly nint NativeMethodInfoPtr_Equals_Public_Boolean_StringView_0;
	private static readonly nint NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_StringView_StringView_0;
	private static readonly nint NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_StringView_StringView_0;
	private static readonly nint NativeMethodInfoPtr_Split_Public_Void_Char_ICollection_1_StringView_0;
	private static readonly nint NativeMethodInfoPtr_StartsWith_Public_Boolean_StringView_0;
	private static readonly nint NativeMethodInfoPtr_Substring_Public_StringView_Int32_0;
	private static readonly nint NativeMethodInfoPtr_Substring_Public_StringView_Int32_Int32_0;
	private static readonly nint NativeMethodInfoPtr_Slice_Public_StringView_Int32_Int32_0;
	private static readonly nint NativeMethodInfoPtr_Contains_Public_Boolean_StringView_0;
	/// <summary>
	/// Calls the native Length getter on the unboxed instance data. The runtime returns the int
	/// boxed, so the result pointer is unboxed and dereferenced.
	/// </summary>
	public unsafe int Length
	{
		[CallerCount(0)]
		get
		{
			// The pointer returned here is discarded; the same lookup is repeated for the invoke
			// call below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = default(nint);
			// Instance methods of a value type take the unboxed data pointer as their receiver,
			// not the box, hence il2cpp_object_unbox on this. The argument array is null because
			// the getter takes no parameters, and num receives any native exception object.
			nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Length_Public_get_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref num);
			// Turns a non-zero exception pointer into a managed throw, so the result is read only
			// after a successful call.
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(int*)IL2CPP.il2cpp_object_unbox(num2);
		}
	}

	/// <summary>
	/// First allocates a fresh boxed native instance through the IntPtr constructor. Then it runs
	/// the native one-string constructor on that box's data, so native code fills in the fields.
	/// </summary>
	[CallerCount(0)]
	public unsafe StringView(string source)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringView>.NativeClassPtr))
	{
		nint num = default(nint);
		// One-slot argument array. A reference-type argument such as a string is passed as its
		// native object pointer, converted from the managed string first.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(source);
		// The box's unboxed data is the receiver, so the native constructor writes into the
		// instance this wrapper refers to.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	/// <summary>
	/// Static conversion: the instance argument to il2cpp_runtime_invoke is 0, and the boxed
	/// StringView the runtime returns is wrapped through the IntPtr constructor.
	/// </summary>
	[CallerCount(0)]
	public static unsafe implicit operator StringView(string source)
	{
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(source);
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_StringView_String_0, 0, (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return new StringView(num2);
	}

	/// <summary>
	/// The view is passed by its unboxed data pointer because the native parameter is a value type.
	/// The pointer returned by the native conversion is wrapped in a span wrapper.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481120, XrefRangeEnd = 3481122, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe implicit operator Il2CppSystem.ReadOnlySpan<char>(StringView view)
	{
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(view));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_ReadOnlySpan_1_Char_StringView_0, 0, (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return new Il2CppSystem.ReadOnlySpan<char>(num2);
	}

	/// <summary>
	/// Calls the native explicit conversion and turns the resulting native string pointer into a
	/// managed string.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481122, XrefRangeEnd = 3481124, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe explicit operator string(StringView view)
	{
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(view));
		nint ptr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Explicit_Public_Static_String_StringView_0, 0, (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return IL2CPP.Il2CppStringToManaged(ptr2);
	}

	/// <summary>
	/// Forwards to the native ToString override on the unboxed data and converts its native string
	/// result to a managed string.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481124, XrefRangeEnd = 3481126, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override string ToString()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return IL2CPP.Il2CppStringToManaged(ptr);
	}

	/// <summary>
	/// The hash is whatever the native override computes; the boxed int result is unboxed and read.
	/// </summary>
	[CallerCount(0)]
	public unsafe override int GetHashCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(int*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// obj is passed as a plain object pointer, not unboxed, because the native parameter is of
	/// type object. It uses Il2CppObjectBaseToPtr rather than the NotNull variant used for the
	/// StringView arguments.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481126, XrefRangeEnd = 3481131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override bool Equals(Il2CppSystem.Object obj)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(obj);
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// The other view goes in by its unboxed data pointer, matching the native value-type
	/// parameter, and the boxed bool result is unboxed.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 3481131, RefRangeEnd = 3481134, XrefRangeStart = 3481131, XrefRangeEnd = 3481131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool Equals(StringView otherSv)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(otherSv));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Boolean_StringView_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// Both operands go into a two-slot array in parameter order, left in slot 0 and right in slot
	/// 1. The call is static, so the instance pointer is 0.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481134, XrefRangeEnd = 3481135, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe bool operator ==(StringView left, StringView right)
	{
		nint num = default(nint);
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(left));
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(right));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_StringView_StringView_0, 0, (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// Uses the same packing as equality but calls the native inequality operator. Its result comes
	/// from native code rather than from negating the == wrapper.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481135, XrefRangeEnd = 3481136, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe bool operator !=(StringView left, StringView right)
	{
		nint num = default(nint);
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(left));
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(right));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_StringView_StringView_0, 0, (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// The prefix test runs in native code. other is passed unboxed, as is every StringView
	/// argument in this document.
	/// </summary>
	[CallerCount(0)]
	public unsafe bool StartsWith(StringView other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(other));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_StartsWith_Public_Boolean_StringView_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// The containment test runs in native code, with the same argument and result handling as
	/// StartsWith.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481148, XrefRangeEnd = 3481149, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool Contains(StringView other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint num = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(other));
		nint num2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Contains_Public_Boolean_StringView_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
	}

	/// <summary>
	/// Runs once before the class is first used. It finds the native class by assembly, namespace
	/// and name, then initialises it in the runtime so its static state is ready. Finally it
	/// resolves field handles by name and method handles by token against that class pointer. The
	/// class pointer must be stored first because every later lookup reads it.
	/// </summary>
	static StringView()
	{
		Il2CppClassPointerStore<StringView>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Facepunch", "StringView");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringView>.NativeClassPtr);
		NativeFieldInfoPtr__source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringView>.NativeClassPtr, "_source");
		NativeFieldInfoPtr__start = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringView>.NativeClassPtr, "_start");
		NativeFieldInfoPtr__end = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringView>.NativeClassPtr, "_end");
		NativeMethodInfoPtr_get_Length_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663730);
		NativeMethodInfoPtr_get_Item_Public_get_Char_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663731);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663732);
		NativeMethodInfoPtr__ctor_Public_Void_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663733);
		NativeMethodInfoPtr__ctor_Public_Void_String_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663734);
		NativeMethodInfoPtr_op_Implicit_Public_Static_StringView_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663735);
		NativeMethodInfoPtr_op_Implicit_Public_Static_ReadOnlySpan_1_Char_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663736);
		NativeMethodInfoPtr_op_Explicit_Public_Static_String_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663737);
		NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663738);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663739);
		NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663740);
		NativeMethodInfoPtr_Equals_Public_Boolean_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663741);
		NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_StringView_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663742);
		NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_StringView_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663743);
		NativeMethodInfoPtr_Split_Public_Void_Char_ICollection_1_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663744);
		NativeMethodInfoPtr_StartsWith_Public_Boolean_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663745);
		NativeMethodInfoPtr_Substring_Public_StringView_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663746);
		NativeMethodInfoPtr_Substring_Public_StringView_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663747);
		NativeMethodInfoPtr_Slice_Public_StringView_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663748);
		NativeMethodInfoPtr_Contains_Public_Boolean_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringView>.NativeClassPtr, 100663749);
	}

	/// <summary>
	/// Wraps an existing native boxed instance. The string constructor and the conversion that
	/// returns a StringView both create their wrappers through this constructor.
	/// </summary>
	public StringView(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a boxed native instance without calling any native constructor.
	/// </summary>
	public StringView()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringView>.NativeClassPtr))
	{
	}

	/// <summary>
	/// The field address is the boxed object pointer plus the runtime-reported offset, not the
	/// unboxed data pointer that method calls use.
	/// </summary>
	public unsafe string _source
	{
		get
		{
			nint ptr = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__source));
			// The field holds a native string pointer, which is converted to a managed string on
			// each read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
		}
		set
		{
			nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores a reference into a heap object, so it goes through the GC write barrier
			// instead of a raw pointer store.
			IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)(void*)ptr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__source)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Read and written as a raw int at its offset. No write barrier is needed because the field
	/// holds no reference.
	/// </summary>
	public unsafe int _start
	{
		get
		{
			nint ptr = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__start));
			return *(int*)ptr;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__start)) = value;
		}
	}

	/// <summary>
	/// Same raw int access as _start, applied to the _end field.
	/// </summary>
	public unsafe int _end
	{
		get
		{
			nint ptr = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__end));
			return *(int*)ptr;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__end)) = value;
		}
	}

	/// <summary>
	/// Wraps a nested native reference type derived from the runtime's generic EqualityComparer
	/// over StringView. Because it is a class, its instance is passed to native calls as an object
	/// pointer, not unboxed.
	/// </summary>
	public class ComparerIgnoreCase : Il2CppSystem.Collections.Generic.EqualityComparer<StringView>
	{
		private static readonly nint NativeFieldInfoPtr_Instance;
		private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_StringView_StringView_0;
		private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_StringView_0;
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
		/// <summary>
		/// The static Instance field is read and written directly in native static storage. A zero
		/// pointer reads back as null; otherwise the object pool supplies a wrapper for the
		/// pointer.
		/// </summary>
		public static unsafe ComparerIgnoreCase Instance
		{
			get
			{
				nint num = default(nint);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Instance, &num);
				return (num == 0) ? null : Il2CppObjectPool.Get<ComparerIgnoreCase>(num);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		[CallerCount(0)]
		public override unsafe bool Equals(StringView x, StringView y)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = default(nint);
			nint* ptr = stackalloc nint[2];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(x));
			ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(y));
			// The method handle is resolved against the runtime type of this object, so an
			// override in a native subclass is the one invoked. x and y are passed unboxed in
			// slots 0 and 1.
			nint num2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_StringView_StringView_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(bool*)IL2CPP.il2cpp_object_unbox(num2);
		}

		/// <summary>
		/// Uses the same virtual dispatch as Equals, passing the single view unboxed and reading
		/// back the boxed int result.
		/// </summary>
		[CallerCount(0)]
		public override unsafe int GetHashCode(StringView obj)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint num = default(nint);
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(obj));
			nint num2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_StringView_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(int*)IL2CPP.il2cpp_object_unbox(num2);
		}

		/// <summary>
		/// Allocates a native instance and then runs its native parameterless constructor. The
		/// object pointer itself is the receiver, since this is a reference type.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3481110, XrefRangeEnd = 3481111, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ComparerIgnoreCase()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr))
		{
			nint num = default(nint);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
		}

		/// <summary>
		/// Finds the nested class through StringView's class pointer, so it relies on that pointer
		/// already being set. It then initialises the class and resolves the Instance field and
		/// three method handles.
		/// </summary>
		static ComparerIgnoreCase()
		{
			Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StringView>.NativeClassPtr, "ComparerIgnoreCase");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr);
			NativeFieldInfoPtr_Instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr, "Instance");
			NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_StringView_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr, 100663750);
			NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_StringView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr, 100663751);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ComparerIgnoreCase>.NativeClassPtr, 100663752);
		}

		/// <summary>
		/// Wraps an existing native comparer instance without allocating or constructing anything.
		/// </summary>
		public ComparerIgnoreCase(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
