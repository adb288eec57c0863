/*
 * Exposes a native IL2CPP attribute class to managed code. When the type is first used, its static
 * constructor resolves and initializes the native class and caches a method pointer. The
 * parameterless constructor then allocates a native instance and calls that method on it. The
 * IntPtr constructor only wraps a native object that already exists.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class ServerAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static ServerAttribute()
        {
            Il2CppClassPointerStore<ServerAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ServerAttribute");
            // Initialization has to follow the class lookup and come before the method lookup,
            // because both the lookup and later allocations use the initialized class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ServerAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ServerAttribute>.NativeClassPtr, 100663404);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ServerAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public ServerAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe ServerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ServerAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // By the time this body runs, this(...) has allocated the native object. The empty
            // argument list matches a method that takes no parameters.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A native failure comes back through exc, and this rethrows it as a managed
            // exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
