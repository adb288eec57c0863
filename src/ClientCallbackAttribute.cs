/*
 * Wraps a native IL2CPP attribute class for managed callers. The static constructor runs once
 * before any member is used. It stores the native class pointer in the per-type store, initializes
 * the class and resolves a method pointer by token. Creating an instance with no arguments
 * allocates a native object and then calls that cached method on it. An existing native object can
 * be wrapped through the IntPtr constructor instead.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    public class ClientCallbackAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static ClientCallbackAttribute()
        {
            // The Il2CppType property and the allocation in the parameterless constructor both
            // read this stored class pointer.
            Il2CppClassPointerStore<ClientCallbackAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ClientCallbackAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientCallbackAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientCallbackAttribute>.NativeClassPtr, 100663407);
        }
        
        // Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClientCallbackAttribute>.NativeClassPtr));
        
        // Constructors
        
        //Constructors from base classes
        public ClientCallbackAttribute(IntPtr obj0) : base(obj0) {}

        // Constructor 0
        [CallerCount(0)]
        public unsafe ClientCallbackAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientCallbackAttribute>.NativeClassPtr))
        {
            IntPtr exc = default;
            // Runs only after this(...) has allocated and wrapped the native object. Passing null
            // means the method gets no arguments.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // This converts a non-default exc into a managed exception, so a failing native call
            // does not go unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
