using System;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Managed view of the game's LocalClient, the client of a host that talks to its own server.
    /// </summary>
    public class LocalClient : Il2CppSystem.Object
    {
        static LocalClient()
        {
            // The class pointer is stored first and the class initialised, like every wrapper's
            // binding, before the type is used.
            Il2CppClassPointerStore<LocalClient>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "LocalClient");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LocalClient>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public LocalClient(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LocalClient>.NativeClassPtr));
    }
}
