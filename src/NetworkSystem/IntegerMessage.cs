/*
 * Wraps the networking layer's IntegerMessage, a MessageBase whose int value lives in native
 * memory. Serialize and Deserialize pass a writer or reader to the native implementation through
 * virtual dispatch, so the override of the object's actual class does the work. The value property
 * reads and writes the field in place. The static constructor resolves the class, field and method
 * handles that the other members use.
 */
namespace UnityEngine.Networking.NetworkSystem
{
    using Il2CppSystem;
    using System;
    using UnhollowerBaseLib;
    using UnhollowerBaseLib.Attributes;
    using UnityEngine;
    using UnityEngine.Networking;
    using UnityEngine.Networking.NetworkSystem;

    public class IntegerMessage : MessageBase
    {
        private static readonly System.IntPtr NativeFieldInfoPtr_value;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

        /// <summary>
        /// Allocates the native object, wraps it and runs the native parameterless constructor,
        /// rethrowing any native exception.
        /// </summary>
        [CallerCount(0)]
        public unsafe IntegerMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr))
        {
            System.IntPtr exc = default(System.IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Passes the reader as the only native argument and runs the Deserialize override chosen
        /// for this object's runtime class. Native exceptions are rethrown.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart=0, RefRangeEnd=0, XrefRangeStart=2949534, XrefRangeEnd=2949535, MetadataInitTokenRva=0L, MetadataInitFlagRva=0L)]
        public unsafe void Deserialize(NetworkReader reader)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default(System.IntPtr);
            // The argument block is a one-slot stack array holding the reader's native pointer. It
            // only has to live for the duration of this call.
            System.IntPtr* parameters = stackalloc System.IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(reader);
            // il2cpp_object_get_virtual_method resolves the method against the object's actual
            // class, so a subclass override runs instead of this class's version.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) parameters, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Mirrors Deserialize: the writer is the single argument, and dispatch goes to the
        /// override for this object's class.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart=0, RefRangeEnd=0, XrefRangeStart=2949535, XrefRangeEnd=2949536, MetadataInitTokenRva=0L, MetadataInitFlagRva=0L)]
        public unsafe void Serialize(NetworkWriter writer)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default(System.IntPtr);
            System.IntPtr* parameters = stackalloc System.IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(writer);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) parameters, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static IntegerMessage()
        {
            Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "IntegerMessage");
            // Native class initialization runs before the field and method handles are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr);
            NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr, "value");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr, 0x6000553);
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr, 0x6000554);
            NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr, 0x6000555);
            NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr, 0x6000556);
        }

        /// <summary>
        /// Wraps an existing native IntegerMessage without running a native constructor.
        /// </summary>
        public IntegerMessage(System.IntPtr a) : base(a)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IntegerMessage>.NativeClassPtr));
            }
        }

        public unsafe int value
        {
            get
            {
                // Reads the 32-bit value at the object's address plus the field offset. The setter
                // writes in place, so native code sees the change at once.
                return *((int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value)));
            }
            set
            {
                *((int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value))) = value;
            }
        }
    }
}
