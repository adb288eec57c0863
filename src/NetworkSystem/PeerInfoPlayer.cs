using System;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;

namespace UnityEngine.Networking.NetworkSystem
{
    /// <summary>
    /// One player of a peer, as PeerInfoMessage lists them. Explicit layout keeps the struct laid
    /// out like the native value, so the elements of a native array can be read in place.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct PeerInfoPlayer
    {
        [FieldOffset(0)]
        public NetworkInstanceId netId;

        [FieldOffset(4)]
        public short playerControllerId;

        private static readonly IntPtr NativeFieldInfoPtr_netId;

        private static readonly IntPtr NativeFieldInfoPtr_playerControllerId;

        static PeerInfoPlayer()
        {
            // The class pointer must be stored first, because the init and field lookups use it.
            Il2CppClassPointerStore<PeerInfoPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "PeerInfoPlayer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PeerInfoPlayer>.NativeClassPtr);
            NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoPlayer>.NativeClassPtr, "netId");
            NativeFieldInfoPtr_playerControllerId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoPlayer>.NativeClassPtr, "playerControllerId");
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<PeerInfoPlayer>.NativeClassPtr));
    }
}
