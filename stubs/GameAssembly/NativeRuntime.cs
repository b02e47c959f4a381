// Stand-in for the game's native IL2CPP runtime (GameAssembly): a small managed model of native
// objects, strings, arrays, boxes, classes, fields and methods, behind the IL2CPP stand-in. Native
// memory is zeroed unmanaged memory that is never freed. Classes, fields and methods are managed
// records whose GCHandles serve as their native handles. Not thread-safe: one caller at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GameAssembly
{
    /// <summary>
    /// A native method: self is the object pointer (the unboxed data for a value type, 0 for a
    /// static); each argument slot holds an object pointer, or a pointer to the data of a value
    /// argument. The result is an object pointer, a boxed value, or 0 for void.
    /// </summary>
    public unsafe delegate IntPtr NativeBody(IntPtr self, void** args);

    public sealed class NativeField
    {
        public readonly IntPtr Handle;
        public readonly string Name;
        public readonly NativeClass Type;
        /// <summary>Counted from the start of the object, header included.</summary>
        public int Offset;
        public bool IsStatic;
        /// <summary>The static value's storage, made when its class is initialised; 0 until then.</summary>
        public IntPtr StaticAddress;

        public NativeField(string name, NativeClass type)
        {
            Name = name;
            Type = type;
            Handle = NativeRuntime.HandleOf(this);
        }
    }

    public sealed class NativeMethod
    {
        public readonly IntPtr Handle;
        public readonly NativeClass Class;
        public readonly string Name;
        public readonly int ParameterCount;
        public readonly NativeBody Body;

        public NativeMethod(NativeClass klass, string name, int parameterCount, NativeBody body)
        {
            Class = klass;
            Name = name;
            ParameterCount = parameterCount;
            Body = body;
            Handle = NativeRuntime.HandleOf(this);
        }
    }

    public sealed class NativeClass
    {
        public readonly IntPtr Handle;
        public readonly string Assembly, Namespace, Name;
        public readonly bool IsValueType;
        public NativeClass Parent;
        /// <summary>For a class closed over arguments: its generic definition and arguments.</summary>
        public NativeClass Definition;
        public NativeClass[] Arguments;
        /// <summary>The size of an object, header included; a value type's data follows the header.</summary>
        public int Size = NativeRuntime.HeaderSize;
        public readonly List<NativeField> Fields = new();
        public readonly Dictionary<int, NativeMethod> Methods = new();
        public readonly Dictionary<string, NativeClass> Nested = new();
        /// <summary>The static initialiser, run once by il2cpp_runtime_class_init.</summary>
        public Action StaticInit;
        internal bool Initialised;
        private readonly Action<NativeClass> define;
        private readonly Dictionary<string, NativeClass> closed = new();

        /// <summary>
        /// A generic definition (a name with a backtick) keeps define for each class closed over
        /// it; any other class is defined at once.
        /// </summary>
        public NativeClass(string assembly, string ns, string name, bool valueType, Action<NativeClass> define)
        {
            Assembly = assembly;
            Namespace = ns;
            Name = name;
            IsValueType = valueType;
            this.define = define;
            Handle = NativeRuntime.HandleOf(this);
            if (!name.Contains('`'))
                define?.Invoke(this);
        }

        /// <summary>The bytes a value of this class takes in a field or a slot.</summary>
        public int ValueSize => IsValueType ? Size - NativeRuntime.HeaderSize : IntPtr.Size;

        public void Extends(NativeClass parent)
        {
            Parent = parent;
            Size = parent.Size;
        }

        public NativeField Field(string name, NativeClass type, bool isStatic = false)
        {
            var field = new NativeField(name, type) { IsStatic = isStatic };
            int size = type.ValueSize, align = Math.Min(size, 8);
            if (!isStatic)
            {
                field.Offset = (Size + align - 1) / align * align;
                Size = field.Offset + size;
            }
            Fields.Add(field);
            return field;
        }

        public void Method(int token, string name, int parameterCount, NativeBody body) =>
            Methods[token] = new NativeMethod(this, name, parameterCount, body);

        public NativeClass Nest(string name, bool valueType, Action<NativeClass> define) =>
            Nested[name] = new NativeClass(Assembly, Namespace, Name + "/" + name, valueType, define);

        /// <summary>The class closed over these arguments, built once for each argument list.</summary>
        public NativeClass Close(params NativeClass[] arguments)
        {
            string key = string.Join(",", arguments.Select(a => a.Handle));
            if (!closed.TryGetValue(key, out var klass))
            {
                klass = closed[key] = new NativeClass(Assembly, Namespace, Name, IsValueType, null) { Definition = this, Arguments = arguments };
                define(klass);
            }
            return klass;
        }
    }

    public static unsafe class NativeRuntime
    {
        public const int HeaderSize = 16;
        private static readonly Dictionary<string, NativeClass> classes = new();

        static NativeRuntime()
        {
            Mscorlib.Register();
            UnityCollections.Register();
            FacepunchSystem.Register();
        }

        /// <summary>
        /// Registers a native class by assembly, namespace and name. The stand-in registers its own
        /// classes with it; the host's part registers a native class of the game's own.
        /// </summary>
        public static NativeClass Register(string assembly, string ns, string name, bool valueType, Action<NativeClass> define) =>
            classes[assembly + "/" + ns + "/" + name] = new NativeClass(assembly, ns, name, valueType, define);

        public static NativeClass Find(string assembly, string ns, string name) =>
            classes.GetValueOrDefault(assembly + "/" + ns + "/" + name);

        internal static IntPtr HandleOf(object record) => GCHandle.ToIntPtr(GCHandle.Alloc(record));

        public static T From<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        public static NativeClass ClassOf(IntPtr obj) => From<NativeClass>(*(IntPtr*)obj);

        /// <summary>The class of mscorlib.dll that stands for a managed string or primitive, else 0.</summary>
        public static IntPtr PrimitiveClass(Type type) => Mscorlib.Primitives.GetValueOrDefault(type)?.Handle ?? IntPtr.Zero;

        /// <summary>Closes a registered generic definition over the argument classes.</summary>
        public static IntPtr Close(string assembly, string ns, string name, params IntPtr[] arguments) =>
            Find(assembly, ns, name).Close(arguments.Select(From<NativeClass>).ToArray()).Handle;

        /// <summary>An instance field of an object (for a value type's unboxed data, pass data - HeaderSize).</summary>
        public static ref T At<T>(IntPtr obj, NativeField field, int inField = 0) where T : unmanaged => ref *(T*)(obj + field.Offset + inField);

        public static IntPtr New(NativeClass klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)klass.Size);
            *(IntPtr*)obj = klass.Handle;
            return obj;
        }

        public static IntPtr Box(NativeClass klass, void* data)
        {
            var obj = New(klass);
            Buffer.MemoryCopy(data, (void*)(obj + HeaderSize), klass.ValueSize, klass.ValueSize);
            return obj;
        }

        public static IntPtr Box(bool value) => Box(Mscorlib.Boolean, &value);

        public static IntPtr Box(int value) => Box(Mscorlib.Int32, &value);

        public static IntPtr Box(long value) => Box(Mscorlib.Int64, &value);

        public static IntPtr NewString(string value)
        {
            if (value == null)
                return IntPtr.Zero;
            var str = (IntPtr)NativeMemory.AllocZeroed((nuint)(20 + 2 * value.Length + 2));
            *(IntPtr*)str = Mscorlib.String.Handle;
            *(int*)(str + 16) = value.Length;
            value.CopyTo(new Span<char>((void*)(str + 20), value.Length));
            return str;
        }

        public static ReadOnlySpan<char> Chars(IntPtr str) =>
            str != IntPtr.Zero ? new((void*)(str + 20), *(int*)(str + 16)) : throw new NullReferenceException();

        public static string ToManaged(IntPtr str) => str == IntPtr.Zero ? null : new string(Chars(str));

        public static IntPtr NewArray(int length, int elementSize)
        {
            var array = (IntPtr)NativeMemory.AllocZeroed((nuint)(32 + length * elementSize));
            *(IntPtr*)array = Mscorlib.Array.Handle;
            *(int*)(array + 24) = length;
            return array;
        }

        public static int ArrayLength(IntPtr array) => *(int*)(array + 24);

        public static void* ArrayData(IntPtr array) => (void*)(array + 32);

        public static string ExceptionMessage(IntPtr exception) =>
            ToManaged(At<IntPtr>(exception, Mscorlib.ExceptionMessage));

        /// <summary>Runs a native method; an exception that it throws becomes a native System.Exception in exc.</summary>
        public static IntPtr Invoke(IntPtr method, IntPtr self, void** args, ref IntPtr exc)
        {
            if (method == IntPtr.Zero)
                throw new InvalidOperationException("There is no native method to invoke.");
            try
            {
                return From<NativeMethod>(method).Body(self, args);
            }
            catch (Exception e)
            {
                var exception = New(Mscorlib.Exception);
                At<IntPtr>(exception, Mscorlib.ExceptionMessage) = NewString(e.Message);
                exc = exception;
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// The method itself when the object's class declares it, else the method of the same name
        /// and parameter count in the object's class or its nearest parent, else 0.
        /// </summary>
        public static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
        {
            var wanted = From<NativeMethod>(method);
            var klass = ClassOf(obj);
            if (wanted.Class == klass)
                return method;
            for (; klass != null; klass = klass.Parent)
                foreach (var candidate in klass.Methods.Values)
                    if (candidate.Name == wanted.Name && candidate.ParameterCount == wanted.ParameterCount)
                        return candidate.Handle;
            return IntPtr.Zero;
        }

        /// <summary>A call from native code to another native method, through the object's class.</summary>
        public static IntPtr CallVirtual(IntPtr obj, IntPtr method, params IntPtr[] args)
        {
            if (obj == IntPtr.Zero)
                throw new NullReferenceException();
            fixed (IntPtr* slots = args)
                return From<NativeMethod>(VirtualMethod(obj, method)).Body(obj, (void**)slots);
        }

        public static void ClassInit(NativeClass klass)
        {
            if (klass.Initialised)
                return;
            klass.Initialised = true;
            foreach (var field in klass.Fields.Where(f => f.IsStatic))
                field.StaticAddress = (IntPtr)NativeMemory.AllocZeroed((nuint)field.Type.ValueSize);
            klass.StaticInit?.Invoke();
        }
    }
}
