/*
 * Lets managed code create and refer to a native IL2CPP attribute class. The static constructor
 * finds the native class by assembly, namespace and type name, initializes it and caches a method
 * pointer. The parameterless constructor allocates a native object and runs that method on it. The
 * IntPtr constructor only wraps a native object that already exists.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class ClientAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static ClientAttribute()
        {
            Il2CppClassPointerStore<ClientAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ClientAttribute");
            // The class is initialized right after its pointer is stored, so it is ready before
            // the method lookup and before any object is allocated.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientAttribute>.NativeClassPtr, 100663406);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClientAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public ClientAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe ClientAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // The chained constructor has already allocated the native object, so this is non-null
            // here. The call passes no arguments and reports a native exception through exc
            // instead of throwing.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
