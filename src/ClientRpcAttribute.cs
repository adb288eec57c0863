/*
 * Wraps a native IL2CPP attribute class that holds an Int32 channel field. The static constructor
 * resolves the class, initializes it and caches two pointers: one for the field and one for the
 * method that the parameterless constructor calls. The channel property does not call any native
 * accessor. It reads and writes the object's memory directly at the field's offset, so it depends
 * on that cached field pointer.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class ClientRpcAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeFieldInfoPtr_channel;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static ClientRpcAttribute()
        {
            Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ClientRpcAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr);
            // The field is looked up by name once here. After that, each property access only
            // needs to ask for its byte offset.
            NativeFieldInfoPtr_channel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr, "channel");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr, 100663401);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public ClientRpcAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe ClientRpcAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientRpcAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // The native object from the chained this(...) call is already in place, so the
            // pointer conversion succeeds here.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        // Properties
        
        // Int32 channel
        public unsafe Int32 channel { get {
            // The address is the native object pointer plus the field offset. For example, with an
            // offset of 16 the getter reads the four bytes that start 16 bytes into the object.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            return *(Int32*)fieldPtr;
        }
            set {
            // The setter uses the same address as the getter and writes the value straight into
            // native memory. No native code runs, so no exception is checked on this path.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            *(Int32*)fieldPtr = value;
        } }
    }
}
