/*
 * Exposes a native networking message that holds one unsigned state value. A constructor allocates
 * and initializes the native object, Serialize and Deserialize calls are forwarded to native code,
 * and the state property is backed directly by native memory. Field and method handles come from
 * the static constructor and are shared by all instances.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
    public class ObjectSpawnFinishedMessage : MessageBase
    {
        [CallerCount(0)]
        public unsafe void Deserialize(NetworkReader reader)
        {
            // The result is discarded. The call is made to fail fast if this wrapper has no native
            // object, before the argument array is built.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            
            IntPtr __exception_local = IntPtr.Zero;
            // A single stack slot holds the reader pointer, which is the only argument. A null
            // reader is passed on as a zero pointer and is not rejected here.
            void** __args = stackalloc void*[1];
            __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(reader);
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
            // Dispatch goes through the object's virtual method lookup, so a native subclass's
            // Serialize writes its own fields to the writer.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        /// <summary>
        /// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
        /// native constructor on it. Allocation alone would leave any defaults set by that
        /// constructor unapplied.
        /// </summary>
        [CallerCount(0)]
        public unsafe ObjectSpawnFinishedMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr))
        {
            IntPtr __exception_local = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
        
        /// <summary>
        /// Wraps an object that already exists natively. No native constructor runs, so this is for
        /// objects created elsewhere.
        /// </summary>
        public unsafe ObjectSpawnFinishedMessage(IntPtr value) : base(value){}
        
        static ObjectSpawnFinishedMessage()
        {
            // The native class is found by assembly, namespace and name. Every handle below is
            // resolved against it, so it must be stored first.
            Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ObjectSpawnFinishedMessage");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr);
            
            NativeFieldInfoPtr_state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr, "state");
            NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr, 100664696);
            NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr, 100664697);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr, 100664698);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ObjectSpawnFinishedMessage>.NativeClassPtr));
            }
        }
        
        public unsafe uint state
        {
            get
            {
                // Reads four bytes at the object's address plus the field offset. The setter
                // writes to the same place, so a change is visible to native code at once.
                return *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_state));
            }
            set
            {
                *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_state)) = value;
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_state;
        
        private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
