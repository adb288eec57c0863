/*
 * Lets managed code create and refer to a native IL2CPP attribute class with an Int32 channel
 * field. On first use, the static constructor finds the class by assembly, namespace and name,
 * initializes it, and caches pointers to the channel field and to a method. The parameterless
 * constructor allocates a native instance and then calls that method on it. Reading or writing
 * channel goes straight to the instance's memory at the field offset.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class TargetRpcAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeFieldInfoPtr_channel;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static TargetRpcAttribute()
        {
            Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "TargetRpcAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr);
            // The channel property looks up this field's offset on every get and set.
            NativeFieldInfoPtr_channel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr, "channel");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr, 100663402);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public TargetRpcAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe TargetRpcAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TargetRpcAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // The native object already exists at this point because this(...) ran first. A native
            // exception sets exc instead of unwinding.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        // Properties
        
        // Int32 channel
        public unsafe Int32 channel { get {
            // The pointer arithmetic adds the field offset to the object address. For example,
            // with an offset of 16 the getter reads the Int32 stored 16 bytes past the object
            // start.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            return *(Int32*)fieldPtr;
        }
            set {
            // The setter computes the same address as the getter and assigns the value directly.
            // No native call runs, so this path has no exception handling.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel);
            *(Int32*)fieldPtr = value;
        } }
    }
}
