/*
 * Exposes a native networking message with four fields: a network instance id, a scene id, a
 * position and a byte payload. The static constructor resolves the class, its fields and three
 * methods. After that, each property reads or writes native memory at its field's offset, and
 * Serialize and Deserialize forward to the native virtual methods. Value-type fields are copied in
 * and out. The payload is a reference that the getter wraps and the setter stores through the
 * garbage collector's write barrier.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;

namespace UnityEngine.Networking.NetworkSystem
{
    public class ObjectSpawnSceneMessage : MessageBase
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949576, XrefRangeEnd = 2949577, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Deserialize(NetworkReader reader)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            // Starts at zero; the invoke sets it only if the native method throws.
            IntPtr __exception_local = IntPtr.Zero;
            void** __args = stackalloc void*[1];
            __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(reader);
            // Resolves Deserialize on the object's runtime class and passes the reader. Native
            // code fills the message fields, so the properties show the read values afterwards.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        [CallerCount(0)]
        public unsafe void Serialize(NetworkWriter writer)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            IntPtr __exception_local = IntPtr.Zero;
            void** __args = stackalloc void*[1];
            __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(writer);
            // The writer receives whatever the native Serialize emits from the current field
            // values, so netId, sceneId, position and payload need to be set before this call.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        /// <summary>
        /// Allocates the native object and runs its parameterless constructor, raising any native
        /// exception as a managed one.
        /// </summary>
        [CallerCount(0)]
        public unsafe ObjectSpawnSceneMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr))
        {
            IntPtr __exception_local = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        /// <summary>
        /// Binds to an existing native object; its fields keep whatever values they already hold.
        /// </summary>
        public unsafe ObjectSpawnSceneMessage(IntPtr value) : base(value){}
        
        static ObjectSpawnSceneMessage()
        {
            Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ObjectSpawnSceneMessage");
            // Initializes the native class before its fields and methods are resolved and used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr);
            
            // Field handles are looked up by name. The properties ask for each handle's offset on
            // every access and do not cache it.
            NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, "netId");
            NativeFieldInfoPtr_sceneId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, "sceneId");
            NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, "position");
            NativeFieldInfoPtr_payload = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, "payload");
            NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, 100664693);
            NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, 100664694);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr, 100664695);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // Turns the stored class pointer into a runtime Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ObjectSpawnSceneMessage>.NativeClassPtr));
            }
        }
        
        public unsafe NetworkInstanceId netId
        {
            get
            {
                // Returns a copy of the id struct. Changing the copy does not alter the message;
                // assign the property to do that.
                return *(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_netId));
            }
            set
            {
                *(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_netId)) = value;
            }
        }
        
        public unsafe NetworkSceneId sceneId
        {
            get
            {
                return *(NetworkSceneId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneId));
            }
            set
            {
                *(NetworkSceneId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneId)) = value;
            }
        }
        
        public unsafe Vector3 position
        {
            get
            {
                // Vector3 is copied by value, so to change one component, read the position,
                // change it and assign it back.
                return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_position));
            }
            set
            {
                *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_position)) = value;
            }
        }
        
        public unsafe Il2CppStructArray<byte> payload
        {
            get
            {
                // Reads the raw array reference stored in the field.
                var arrayPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_payload));
                // A zero reference gives null. Otherwise a new wrapper over the same native array
                // is returned on each call, so element writes through it reach the message.
                return (arrayPtr == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(arrayPtr);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The payload is a heap reference, so it is stored through the GC write barrier
                // and not by a plain pointer write. A null value stores a zero reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr)((byte*)__this + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_payload)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_netId;
        
        private static readonly IntPtr NativeFieldInfoPtr_sceneId;
        
        private static readonly IntPtr NativeFieldInfoPtr_position;
        
        private static readonly IntPtr NativeFieldInfoPtr_payload;
        
        private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
