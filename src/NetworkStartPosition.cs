/*
 * Wraps the IL2CPP class NetworkStartPosition from the multiplayer HLAPI assembly so managed code
 * can create it and call its methods. The static constructor resolves the native class and three
 * method handles once. Awake, OnDestroy and the parameterless constructor each forward to their
 * native method through InvokeNative, and any native exception is raised again on the managed
 * side.
 */
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
    public class NetworkStartPosition : MonoBehaviour
    {
        /// <summary>
        /// Native method handle resolved by metadata token in the static constructor; it stays zero
        /// until that constructor has run.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Awake_Public_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_OnDestroy_Public_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [UnhollowerBaseLib.Attributes.CallerCountAttribute(0)]
        [UnhollowerBaseLib.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2939397, XrefRangeEnd = 2939403, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            InvokeNative(NativeMethodInfoPtr_Awake_Public_Void_0);
        }

        [UnhollowerBaseLib.Attributes.CallerCountAttribute(0)]
        public unsafe void OnDestroy()
        {
            InvokeNative(NativeMethodInfoPtr_OnDestroy_Public_Void_0);
        }

        /// <summary>
        /// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
        /// native constructor on it.
        /// </summary>
        [UnhollowerBaseLib.Attributes.CallerCountAttribute(0)]
        public unsafe NetworkStartPosition() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr))
        {
            InvokeNative(NativeMethodInfoPtr__ctor_Public_Void_0);
        }

        /// <summary>
        /// The class pointer must be stored and its class initialized before the token lookups
        /// below, because each lookup reads that pointer.
        /// </summary>
        static NetworkStartPosition()
        {
            Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkStartPosition");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr);
            NativeMethodInfoPtr_Awake_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr, 100664398);
            NativeMethodInfoPtr_OnDestroy_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr, 100664399);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr, 100664400);
        }

        /// <summary>
        /// Wraps an existing native object pointer without running any native constructor.
        /// </summary>
        public NetworkStartPosition(System.IntPtr obj0) : base(obj0)
        {
        }

        [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkStartPosition>.NativeClassPtr));

        /// <summary>
        /// Shared path for the three calls: it gets this object's native pointer, which must not be
        /// null, and invokes the given method with no arguments.
        /// </summary>
        private unsafe void InvokeNative(System.IntPtr methodInfo)
        {
            System.IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception = System.IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, null, ref exception);
            // A non-zero exception pointer from the native call becomes a thrown managed
            // exception.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
