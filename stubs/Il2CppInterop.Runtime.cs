// Stand-in for Il2CppInterop.Runtime: the members of IL2CPP, the class pointer store, the
// exception, the object base, the object pool and the arrays that the proxies call, each one
// passed to the native runtime model in GameAssembly.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GameAssembly;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.Find(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            Class(enclosingType).Nested.GetValueOrDefault(nestedTypeName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            Class(clazz).Fields.Find(f => f.Name == fieldName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            Class(clazz).Methods.GetValueOrDefault(token)?.Handle ?? IntPtr.Zero;

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.From<NativeField>(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var f = NativeRuntime.From<NativeField>(field);
            Buffer.MemoryCopy((void*)StaticAddress(f), value, f.Type.ValueSize, f.Type.ValueSize);
        }

        /// <summary>A reference-type value is the object pointer itself; a value type's is copied from the pointer.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            var f = NativeRuntime.From<NativeField>(field);
            if (f.Type.IsValueType)
                Buffer.MemoryCopy(value, (void*)StaticAddress(f), f.Type.ValueSize, f.Type.ValueSize);
            else
                *(IntPtr*)StaticAddress(f) = (IntPtr)value;
        }

        /// <summary>A static field has storage once its class is initialised; before that, none.</summary>
        private static IntPtr StaticAddress(NativeField f) =>
            f.StaticAddress != IntPtr.Zero ? f.StaticAddress : throw new NullReferenceException("The field's class is not initialised.");

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(Class(klass));

        public static IntPtr il2cpp_object_unbox(IntPtr obj) =>
            obj != IntPtr.Zero ? obj + NativeRuntime.HeaderSize : throw new NullReferenceException();

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(Class(klass), (void*)data);

        /// <summary>
        /// Only stores gcObj at targetAddress; the real IL2CPP export also runs the garbage
        /// collector's write barrier for that store.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.ClassInit(Class(klass));

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            NativeRuntime.Invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

        /// <summary>The stand-in's class handle serves as its type handle.</summary>
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        /// <summary>
        /// Gives back its argument unchanged, because this stub uses a class handle as its type
        /// handle; in IL2CPP a type and a class are separate structures, and this call looks up the
        /// class for a type.
        /// </summary>
        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ToManaged(il2CppString);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        /// <summary>
        /// 0 gives null or default; a field pointer is read through; a reference becomes a pooled
        /// proxy, a string a managed string; a boxed value is unboxed.
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer)
            {
                if (typeof(T).IsValueType)
                    return Unsafe.Read<T>((void*)pointer);
                pointer = *(IntPtr*)pointer;
            }
            if (pointer == IntPtr.Zero)
                return default;
            if (typeof(T) == typeof(string))
                return (T)(object)NativeRuntime.ToManaged(pointer);
            if (typeof(T).IsValueType)
                return Unsafe.Read<T>((void*)(valueTypeWouldBeBoxed ? il2cpp_object_unbox(pointer) : pointer));
            return Il2CppObjectPool.Get<T>(pointer);
        }

        private static NativeClass Class(IntPtr klass) => NativeRuntime.From<NativeClass>(klass);
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        /// <summary>
        /// A managed string or primitive maps to mscorlib's class; any other T stores its own
        /// pointer from its static constructor.
        /// </summary>
        static Il2CppClassPointerStore()
        {
            var primitive = NativeRuntime.PrimitiveClass(typeof(T));
            if (primitive != IntPtr.Zero)
                NativeClassPtr = primitive;
            else
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(NativeRuntime.ExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        private static readonly Dictionary<(IntPtr, Type), object> proxies = new();

        /// <summary>One proxy for each pointer and type, made with T's (IntPtr) constructor.</summary>
        public static T Get<T>(IntPtr ptr)
        {
            if (!proxies.TryGetValue((ptr, typeof(T)), out var proxy))
                proxies[(ptr, typeof(T))] = proxy = Activator.CreateInstance(typeof(T), ptr);
            return (T)proxy;
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public unsafe class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
    {
        public Il2CppStructArray(T[] arr)
            : base(NativeRuntime.NewArray(arr.Length, sizeof(T)))
        {
            arr.CopyTo(new Span<T>(NativeRuntime.ArrayData(Pointer), arr.Length));
        }
    }

    public unsafe class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(T[] arr)
            : base(NativeRuntime.NewArray(arr.Length, IntPtr.Size))
        {
            for (int i = 0; i < arr.Length; i++)
                ((IntPtr*)NativeRuntime.ArrayData(Pointer))[i] = IL2CPP.Il2CppObjectBaseToPtr(arr[i]);
        }
    }
}
