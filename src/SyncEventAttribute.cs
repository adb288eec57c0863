/*
 * Wraps a native IL2CPP attribute class that holds an Int32 channel field. The static constructor
 * resolves and initializes the class, then caches a field pointer and a method pointer. The
 * parameterless constructor allocates a native object and calls the cached method on it. The
 * channel property reads and writes that object's memory at the field's offset, without any native
 * accessor call.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class SyncEventAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeFieldInfoPtr_channel;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static SyncEventAttribute()
        {
            Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "SyncEventAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr);
            // The field pointer is resolved once by name. Later accesses only ask it for the byte
            // offset inside the object.
            NativeFieldInfoPtr_channel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr, "channel");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr, 100663403);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public SyncEventAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe SyncEventAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SyncEventAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // The object was allocated in the chained constructor, so this points at a live native
            // instance. Native exceptions come back in exc.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        // Properties
        
        // Int32 channel
        public unsafe Int32 channel { get {
            // The field address is the object pointer plus the offset. For example, an offset of
            // 20 makes the getter read an Int32 from the bytes 20 to 23 of the object.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            return *(Int32*)fieldPtr;
        }
            set {
            // The setter computes the same address as the getter and stores the value in place.
            // Because nothing native is invoked, there is no exception to check.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            *(Int32*)fieldPtr = value;
        } }
    }
}
