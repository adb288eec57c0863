using System;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Managed view of the game's NetworkManager component, which NetworkManagerHUD drives.
    /// </summary>
    public class NetworkManager : MonoBehaviour
    {
        static NetworkManager()
        {
            // The class pointer is stored first and the class initialised, like every wrapper's
            // binding, before the type is used.
            Il2CppClassPointerStore<NetworkManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkManager");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkManager>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public NetworkManager(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkManager>.NativeClassPtr));
    }
}
