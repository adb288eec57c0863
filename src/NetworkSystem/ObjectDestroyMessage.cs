/*
 * Exposes to managed code a native networking message that carries a single network instance id.
 * The static constructor looks up the native class, the netId field and three methods once. The
 * runtime runs it before any other member, so the stored handles are ready when used. Serialize
 * and Deserialize hand a writer or reader to the native virtual method, and netId reads and writes
 * the native field in place.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
    public class ObjectDestroyMessage : MessageBase
    {
        [CallerCount(0)]
        public unsafe void Deserialize(NetworkReader reader)
        {
            // The result is discarded. The call is kept for its check that this wrapper is bound
            // to a native object, so a wrapper without one fails here before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            IntPtr __exception_local = IntPtr.Zero;
            void** __args = stackalloc void*[1];
            __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(reader);
            // The method is resolved on the native object's own class, so an override in a native
            // subclass runs instead of this class's body. The reader goes in as the only argument.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            // If the invoke left a non-zero exception pointer, it is rethrown here as a managed
            // exception. Zero means the native call returned normally.
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        [CallerCount(0)]
        public unsafe void Serialize(NetworkWriter writer)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            IntPtr __exception_local = IntPtr.Zero;
            void** __args = stackalloc void*[1];
            __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(writer);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        [CallerCount(0)]
        public unsafe ObjectDestroyMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr))
        {
            IntPtr __exception_local = IntPtr.Zero;
            // The chained constructor has already allocated the object. This step runs the native
            // parameterless constructor on it, so any defaults set there apply before the caller
            // gets the wrapper.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        public unsafe ObjectDestroyMessage(IntPtr value) : base(value){}
        
        static ObjectDestroyMessage()
        {
            Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ObjectDestroyMessage");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr);
            
            NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr, "netId");
            NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr, 100664699);
            NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr, 100664700);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr, 100664701);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ObjectDestroyMessage>.NativeClassPtr));
            }
        }
        
        public unsafe NetworkInstanceId netId
        {
            get
            {
                // Reads the struct by value at the object's address plus the field's offset, so
                // the returned copy does not follow later native changes. The setter writes
                // straight into native memory and, being a value type, needs no GC write barrier.
                return *(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_netId));
            }
            set
            {
                *(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_netId)) = value;
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_netId;
        
        private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
