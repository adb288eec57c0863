/*
 * Wraps the networking layer's NetworkMessage so managed code can read and write its message type,
 * connection, reader and channel id in native memory, read the static maximum size, and call the
 * generic ReadMessage. The static constructor resolves the native class, field handles and method
 * handles once. Each instance property then finds its field by adding the field's offset to the
 * object's native address. Reference fields are written through the garbage collector's write
 * barrier. ReadMessage closes the native generic method over the requested message type through a
 * per-type nested cache before invoking it.
 */
namespace UnityEngine.Networking
{
    using Il2CppSystem;
    using Il2CppSystem.Reflection;
    using System;
    using UnhollowerBaseLib;
    using UnhollowerBaseLib.Attributes;
    using UnityEngine;
    using UnityEngine.Networking;
    using UnityEngine.Networking.NetworkSystem;

    public class NetworkMessage : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeFieldInfoPtr_MaxMessageSize;
        private static readonly System.IntPtr NativeFieldInfoPtr_msgType;
        private static readonly System.IntPtr NativeFieldInfoPtr_conn;
        private static readonly System.IntPtr NativeFieldInfoPtr_reader;
        private static readonly System.IntPtr NativeFieldInfoPtr_channelId;
        private static readonly System.IntPtr NativeMethodInfoPtr_Dump_Public_Static_String_ArrayOf_Byte_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ReadMessage_Public_TMsg_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ReadMessage_Public_Void_TMsg_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Invokes the native ReadMessage closed over TMsg with no arguments, converts the returned
        /// pointer to TMsg, and rethrows any native exception. The closed method handle comes from
        /// MethodInfoStoreGeneric_ReadMessage_Public_TMsg_0&lt;TMsg&gt;, so each distinct TMsg pays
        /// the reflection cost only once.
        /// </summary>
        [CallerCount(0)]
        public unsafe TMsg ReadMessage<TMsg>() where TMsg : MessageBase, new()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default(System.IntPtr);
            System.IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_ReadMessage_Public_TMsg_0<TMsg>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.PointerToValueGeneric<TMsg>(ptr, false, true);
        }

        /// <summary>
        /// Allocates the native object, wraps it, then runs the native parameterless constructor. A
        /// native exception comes back through exc and is rethrown as a managed one.
        /// </summary>
        [CallerCount(0)]
        public unsafe NetworkMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr))
        {
            System.IntPtr exc = default(System.IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static NetworkMessage()
        {
            Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkMessage");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr);
            NativeFieldInfoPtr_MaxMessageSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, "MaxMessageSize");
            NativeFieldInfoPtr_msgType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, "msgType");
            NativeFieldInfoPtr_conn = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, "conn");
            NativeFieldInfoPtr_reader = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, "reader");
            NativeFieldInfoPtr_channelId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, "channelId");
            // Methods are looked up by metadata token rather than by name, so these tokens have to
            // match the loaded assembly.
            NativeMethodInfoPtr_Dump_Public_Static_String_ArrayOf_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, 0x600054A);
            NativeMethodInfoPtr_ReadMessage_Public_TMsg_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, 0x600054B);
            NativeMethodInfoPtr_ReadMessage_Public_Void_TMsg_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, 0x600054C);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr, 0x600054D);
        }

        /// <summary>
        /// Wraps a native object that already exists, without running any native constructor. The
        /// conn and reader getters use this path to wrap the pointers they read.
        /// </summary>
        public NetworkMessage(System.IntPtr a) : base(a)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr));
            }
        }

        public static unsafe int MaxMessageSize
        {
            get
            {
                int num;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MaxMessageSize, &num);
                return num;
            }
        }

        public unsafe short msgType
        {
            get
            {
                // Reads the 16-bit value at the object's native address plus the field offset. For
                // example, with an offset of 16 the value sits 16 bytes past the object's start.
                // The offset is queried on every access.
                return *((short*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_msgType)));
            }
            set
            {
                *((short*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_msgType))) = value;
            }
        }

        public unsafe NetworkConnection conn
        {
            get
            {
                System.IntPtr ptr = *((System.IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_conn)));
                // A zero pointer means the field is unset and gives null. Otherwise each read
                // builds a new wrapper, so two reads of the same connection return different
                // wrapper objects.
                return ((ptr != System.IntPtr.Zero) ? new NetworkConnection(ptr) : null);
            }
            set
            {
                System.IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the garbage collector's write barrier rather than a raw
                // pointer write, so the collector tracks the reference this object now holds.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_conn), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe NetworkReader reader
        {
            get
            {
                System.IntPtr ptr = *((System.IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reader)));
                // Follows the same rule as conn: null for a zero pointer, and a new wrapper on
                // each read.
                return ((ptr != System.IntPtr.Zero) ? new NetworkReader(ptr) : null);
            }
            set
            {
                System.IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Also goes through the write barrier, because this field holds a reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reader), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe int channelId
        {
            get
            {
                // channelId is 32 bits wide, while msgType is 16. Accessing either field through
                // the other width would overrun or truncate the bytes at its offset.
                return *((int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId)));
            }
            set
            {
                *((int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channelId))) = value;
            }
        }

        /// <summary>
        /// Holds the handle of ReadMessage closed over one TMsg. It gets the reflection object for
        /// the open method, calls MakeGenericMethod with TMsg's runtime type, and turns the result
        /// back into a method handle. The static initializer runs once per TMsg, on first use.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_ReadMessage_Public_TMsg_0<TMsg>
        {
            internal static System.IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(NetworkMessage.NativeMethodInfoPtr_ReadMessage_Public_TMsg_0, Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TMsg>.NativeClassPtr)) }))));
        }

        private sealed class MethodInfoStoreGeneric_ReadMessage_Public_Void_TMsg_0<TMsg>
        {
            internal static System.IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(NetworkMessage.NativeMethodInfoPtr_ReadMessage_Public_Void_TMsg_0, Il2CppClassPointerStore<NetworkMessage>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TMsg>.NativeClassPtr)) }))));
        }
    }
}
