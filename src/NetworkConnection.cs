using System;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Managed view of the game's NetworkConnection, the base of the local connections and the
    /// connection a message arrived on.
    /// </summary>
    public class NetworkConnection : Il2CppSystem.Object
    {
        static NetworkConnection()
        {
            // The class pointer is stored first and the class initialised, like every wrapper's
            // binding, before the type is used.
            Il2CppClassPointerStore<NetworkConnection>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkConnection");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkConnection>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public NetworkConnection(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkConnection>.NativeClassPtr));
    }
}
