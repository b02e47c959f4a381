/*
 * Facepunch.NativeMemoryStream is a managed proxy for a stream object that lives in the IL2CPP
 * runtime and keeps its bytes in a Unity NativeArray<byte>. The static constructor finds the
 * native class, runs its class initializer, and caches handles to its fields (looked up by name)
 * and methods (looked up by metadata token). The underscore-named properties use those field
 * handles to read and write the native object's memory directly, at the object's address plus the
 * field's offset. The stream members instead call into the runtime through il2cpp_runtime_invoke
 * and rethrow any native exception as a managed one. Every instance wraps a native object that
 * already exists, and no member works until the static constructor has filled in the cached
 * handles.
 */
namespace Facepunch
{
    public class NativeMemoryStream : Il2CppSystem.IO.Stream
    {
        [Il2CppInterop.Common.Attributes.CallerCount(14)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 201, RefRangeEnd = 215, XrefRangeStart = 201, XrefRangeEnd = 215, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void Flush()
        {
            // This call's result is thrown away, so it acts only as a guard: it fails here if the
            // wrapper has no native object, before any native call is made.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The override is looked up on the object's actual runtime class, so a native
            // subclass's Flush runs rather than the one declared on this class.
            var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_Flush_Public_Virtual_Void_0);
            System.IntPtr exc = default;
            // The argument array is null because Flush takes no parameters; exc receives a pointer
            // to any native exception, and stays zero if the call completes normally.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A non-zero exc is turned into a managed exception here, so a native failure reaches
            // the caller as a throw rather than being silently ignored.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Handle to the native _buffer field, set by the static constructor; the _buffer property
        /// reads through its offset.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__buffer;

        /// <summary>
        /// Handle to the native _capacity field; its offset locates the int that the _capacity
        /// property reads and writes.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__capacity;

        /// <summary>
        /// Handle to the native _length field, used only to find its offset within the object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__length;

        /// <summary>
        /// Handle to the native _position field, used only to find its offset within the object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__position;

        /// <summary>
        /// Handle to the native _disposeArray field; the property of the same name reads and writes
        /// one bool at its offset.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__disposeArray;

        /// <summary>
        /// Handle to the native _allocator field, which stores a Unity.Collections.Allocator value
        /// inline in the object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__allocator;

        /// <summary>
        /// Handle to a static native field; it is read with il2cpp_field_static_get_value instead
        /// of an instance offset.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_MaxSupportedCapacity;


        /// <summary>
        /// Runs once, before the first use of any static member, so all the handles below are set
        /// before any property or method can read them.
        /// </summary>
        static NativeMemoryStream() {
            // The class is found by assembly file, namespace and name, then stored in
            // Il2CppClassPointerStore so other interop code can find this type's native class.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Facepunch", "NativeMemoryStream");
            // Running the native class initializer first ensures static fields such as
            // MaxSupportedCapacity hold their initialized values before they are read.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr);
            // Each field is found by its exact native name, so these strings must match the native
            // class's field names.
            NativeMemoryStream.NativeFieldInfoPtr__buffer = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_buffer");
            NativeMemoryStream.NativeFieldInfoPtr__capacity = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_capacity");
            NativeMemoryStream.NativeFieldInfoPtr__length = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_length");
            NativeMemoryStream.NativeFieldInfoPtr__position = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_position");
            NativeMemoryStream.NativeFieldInfoPtr__disposeArray = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_disposeArray");
            NativeMemoryStream.NativeFieldInfoPtr__allocator = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "_allocator");
            NativeMemoryStream.NativeFieldInfoPtr_MaxSupportedCapacity = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, "MaxSupportedCapacity");
            // Methods are found by metadata token rather than by name, which tells overloads apart
            // without needing to compare signatures.
            NativeMemoryStream.NativeMethodInfoPtr__ctor_Public_Void_Int32_Allocator_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663642);
            NativeMemoryStream.NativeMethodInfoPtr_get_Buffer_Public_get_NativeArray_1_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663643);
            NativeMemoryStream.NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663644);
            NativeMemoryStream.NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663645);
            NativeMemoryStream.NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663646);
            NativeMemoryStream.NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663647);
            NativeMemoryStream.NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663648);
            NativeMemoryStream.NativeMethodInfoPtr_set_Position_Public_Virtual_set_Void_Int64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663649);
            NativeMemoryStream.NativeMethodInfoPtr_Flush_Public_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663650);
            NativeMemoryStream.NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663651);
            NativeMemoryStream.NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663652);
            NativeMemoryStream.NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663653);
            NativeMemoryStream.NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663654);
            NativeMemoryStream.NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663655);
            NativeMemoryStream.NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NativeMemoryStream>.NativeClassPtr, 100663656);
        }

        /// <summary>
        /// Wraps a native object that already exists at the given pointer; it neither allocates
        /// memory nor runs a native constructor.
        /// </summary>
        public NativeMemoryStream(System.IntPtr pointer) : base(pointer) { }


        /// <summary>
        /// NativeArray&lt;byte&gt; is a struct stored inline in the native object, so there is no
        /// pointer to follow; its address is what gets boxed.
        /// </summary>
        public unsafe Unity.Collections.NativeArray<byte> _buffer
        {
            get
            {
                // Field address = native object address + the field offset reported by the
                // runtime.
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buffer));
                // Boxing copies the struct from that address into a new native object, so the
                // returned wrapper is a snapshot and changing it does not change the field; there
                // is no setter.
                return new Unity.Collections.NativeArray<byte>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Collections.NativeArray<byte>>.NativeClassPtr, (System.IntPtr)value));
            }
        }

        /// <summary>
        /// Reads and writes the native int directly in memory; neither accessor calls any native
        /// method.
        /// </summary>
        public unsafe int _capacity
        {
            get
            {
                // The field's address is the object's base address plus the offset taken from the
                // cached handle.
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__capacity));
                return *(int*)(void*)value;
            }
            // The setter stores the value with no validation of its own, so the caller is
            // responsible for keeping it consistent with the other fields.
            set
            {
                *(int*)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__capacity)) = value;
            }
        }

        /// <summary>
        /// Same raw int access as _capacity, using the _length field's offset.
        /// </summary>
        public unsafe int _length
        {
            get
            {
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length));
                return *(int*)(void*)value;
            }
            set
            {
                *(int*)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length)) = value;
            }
        }

        /// <summary>
        /// Same raw int access, using the _position field's offset; the value is a 32-bit int,
        /// while Position returns a long.
        /// </summary>
        public unsafe int _position
        {
            get
            {
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position));
                return *(int*)(void*)value;
            }
            set
            {
                *(int*)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position)) = value;
            }
        }

        /// <summary>
        /// Reads and writes one bool in place at the field's offset.
        /// </summary>
        public unsafe bool _disposeArray
        {
            get
            {
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposeArray));
                return *(bool*)(void*)value;
            }
            set
            {
                *(bool*)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposeArray)) = value;
            }
        }

        /// <summary>
        /// Reads and writes the Allocator enum in place; the pointer cast relies on the managed
        /// enum having the same size as the native field.
        /// </summary>
        public unsafe Unity.Collections.Allocator _allocator
        {
            get
            {
                System.IntPtr value = (System.IntPtr)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__allocator));
                return *(Unity.Collections.Allocator*)(void*)value;
            }
            set
            {
                *(Unity.Collections.Allocator*)((byte*)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__allocator)) = value;
            }
        }

        /// <summary>
        /// This static field has no object address to add an offset to, so the runtime copies its
        /// value into the local.
        /// </summary>
        public static unsafe int MaxSupportedCapacity
        {
            get
            {
                int value;
                // This read relies on the class initializer having already run in the static
                // constructor; before that, the value would not yet be set.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeMemoryStream.NativeFieldInfoPtr_MaxSupportedCapacity, &value);
                return value;
            }
        }

        /// <summary>
        /// Unlike _buffer, this gets the array by calling the native getter rather than by reading
        /// the field's memory.
        /// </summary>
        public unsafe Unity.Collections.NativeArray<byte> Buffer
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                // Fails early if there is no native object, before the native call below.
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                // This is a direct call with the cached handle and no virtual lookup, because the
                // getter is not virtual.
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMemoryStream.NativeMethodInfoPtr_get_Buffer_Public_get_NativeArray_1_Byte_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // The runtime returns the struct boxed; the wrapper is built around that boxed
                // copy.
                return new Unity.Collections.NativeArray<byte>(result);
            }
        }

        /// <summary>
        /// A virtual getter: the override is resolved on the runtime class, and the boxed bool
        /// result is unboxed.
        /// </summary>
        public override unsafe bool CanRead
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Looks up the override, so a native subclass's answer wins.
                var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0);
                System.IntPtr exc = default;
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // The invoke returns a boxed bool; unboxing yields a pointer to its data, which is
                // read as a bool.
                return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Uses the same steps as CanRead, with the CanSeek handle.
        /// </summary>
        public override unsafe bool CanSeek
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0);
                System.IntPtr exc = default;
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Uses the same steps as CanRead, with the CanWrite handle.
        /// </summary>
        public override unsafe bool CanWrite
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0);
                System.IntPtr exc = default;
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// A virtual getter whose boxed 64-bit result is read through the unboxed pointer.
        /// </summary>
        public override unsafe long Length
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0);
                System.IntPtr exc = default;
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // The result is read as a long, because the native getter returns Int64.
                return *(long*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Only the getter is wrapped here; it uses the same virtual lookup and long unboxing as
        /// Length.
        /// </summary>
        public override unsafe long Position
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var virtualMethodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMemoryStream.NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0);
                System.IntPtr exc = default;
                var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(virtualMethodPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(long*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Method handles are filled in by the static constructor from metadata tokens; wrappers
        /// for virtual members first resolve an override from these, while non-virtual ones pass
        /// them directly to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_Allocator_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_Buffer_Public_get_NativeArray_1_Byte_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0;

        /// <summary>
        /// Handle for the native Position setter, resolved together with the getter.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_set_Position_Public_Virtual_set_Void_Int64_0;

        /// <summary>
        /// The Flush wrapper passes this handle to il2cpp_object_get_virtual_method.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Flush_Public_Virtual_Void_0;

        /// <summary>
        /// Handle for the native Read overload that takes a byte array, an offset and a count.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0;

        /// <summary>
        /// Handle for the native Seek, which takes an Int64 offset and a SeekOrigin.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0;

        /// <summary>
        /// Handle for the native SetLength, which takes an Int64.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0;

        /// <summary>
        /// Handle for the native Write overload that takes a byte array, an offset and a count.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

        /// <summary>
        /// Handle for a private native method that takes an Int32.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0;

        /// <summary>
        /// Handle for the protected virtual Dispose that takes a bool.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0;
    }
}
