/*
 * Wraps the networking layer's StringMessage, a MessageBase that carries one string held as a
 * native string reference. The two constructors allocate the native object and then run the native
 * parameterless or string-taking constructor. Serialize and Deserialize pass a writer or reader to
 * the override chosen for the object's runtime class. The value property converts between managed
 * and native strings on every get and set. The static constructor resolves all handles before any
 * of these members run.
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

    public class StringMessage : MessageBase
    {
        private static readonly System.IntPtr NativeFieldInfoPtr_value;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

        /// <summary>
        /// Allocates, wraps and runs the native parameterless constructor, rethrowing any native
        /// exception.
        /// </summary>
        [CallerCount(0)]
        public unsafe StringMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringMessage>.NativeClassPtr))
        {
            System.IntPtr exc = default(System.IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Allocates the native object, converts v to a native string, and passes that string as
        /// the single argument to the native string constructor.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart=0, RefRangeEnd=0, XrefRangeStart=2947927, XrefRangeEnd=2949533, MetadataInitTokenRva=0L, MetadataInitFlagRva=0L)]
        public unsafe StringMessage(string v) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringMessage>.NativeClassPtr))
        {
            System.IntPtr exc = default(System.IntPtr);
            System.IntPtr* parameters = stackalloc System.IntPtr[1];
            *parameters = IL2CPP.ManagedStringToIl2Cpp(v);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) parameters, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public unsafe void Deserialize(NetworkReader reader)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default(System.IntPtr);
            System.IntPtr* parameters = stackalloc System.IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(reader);
            // Virtual lookup happens on every call, so a subclass override is found even through
            // this wrapper.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) parameters, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public unsafe void Serialize(NetworkWriter writer)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default(System.IntPtr);
            System.IntPtr* parameters = stackalloc System.IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(writer);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) parameters, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static StringMessage()
        {
            Il2CppClassPointerStore<StringMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "StringMessage");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringMessage>.NativeClassPtr);
            NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringMessage>.NativeClassPtr, "value");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringMessage>.NativeClassPtr, 0x600054F);
            // The string constructor has its own handle, separate from the parameterless one, and
            // the two constructors must not swap them.
            NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringMessage>.NativeClassPtr, 0x6000550);
            NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringMessage>.NativeClassPtr, 0x6000551);
            NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringMessage>.NativeClassPtr, 0x6000552);
        }

        /// <summary>
        /// Wraps an existing native StringMessage without constructing it again.
        /// </summary>
        public StringMessage(System.IntPtr a) : base(a)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<StringMessage>.NativeClassPtr));
            }
        }

        public unsafe string value
        {
            get
            {
                // Reads the native string pointer at the field offset and converts it to a managed
                // string on each get, so every read reflects the current native value.
                return IL2CPP.Il2CppStringToManaged(*((System.IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value))));
            }
            set
            {
                System.IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Converts the managed string to a native string first, then stores it through the
                // write barrier so the collector sees the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
