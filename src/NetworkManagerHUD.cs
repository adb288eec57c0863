/*
 * Exposes a native IL2CPP NetworkManagerHUD component to managed code without holding any managed
 * state of its own. The static constructor looks up the native class once, along with its five
 * fields and four methods, and keeps the handles in static fields. Each method then forwards to
 * the native implementation through il2cpp_runtime_invoke and rethrows any native exception as a
 * managed one. Each property reads or writes the native object's memory directly at the field's
 * offset. The runtime runs the static constructor on first use of the type, so the handles are set
 * before any member needs them.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine.Networking;
using UnhollowerRuntimeLib;
using Object = UnityEngine.Object;
namespace UnityEngine.Networking
{
    public class NetworkManagerHUD : MonoBehaviour
    {
        /// <summary>
        /// Field handles set by the static constructor; every property access turns one into a byte
        /// offset inside the native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_manager;
        private static readonly IntPtr NativeFieldInfoPtr_showGUI;
        private static readonly IntPtr NativeFieldInfoPtr_offsetX;
        private static readonly IntPtr NativeFieldInfoPtr_offsetY;
        private static readonly IntPtr NativeFieldInfoPtr_m_ShowServer;
        
        /// <summary>
        /// Method handles resolved from metadata tokens in the static constructor and shared by
        /// every instance.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [CallerCount(0)]
        public unsafe void Awake()
        {
            // The result is discarded; the call checks that this wrapper refers to a native object
            // before the exception slot is prepared.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stays zero unless the native call reports an exception, which
            // RaiseExceptionIfNecessary then throws on the managed side.
            IntPtr exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NetworkManagerHUD.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2935774, XrefRangeEnd = 2935776, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Update()
        {
            // Same forwarding pattern as Awake; the null argument array matches the parameterless
            // native method.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NetworkManagerHUD.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        public unsafe void OnGUI()
        {
            // Forwards to the native OnGUI, which does all the drawing; nothing is done on the
            // managed side.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NetworkManagerHUD.NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a fresh native object, wraps it through the pointer constructor, and only then
        /// runs the native constructor on it, so the object exists before it is initialised.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2935776, XrefRangeEnd = 2935799, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe NetworkManagerHUD() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr))
        {
            IntPtr exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NetworkManagerHUD.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Order matters: the class pointer must be resolved and the class initialised before its
        /// fields and methods can be looked up from it.
        /// </summary>
        static NetworkManagerHUD()
        {
            Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkManagerHUD");
            // Runs the native class's static initialisation so its static state is ready before
            // any instance is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr);
            NetworkManagerHUD.NativeFieldInfoPtr_manager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, "manager");
            NetworkManagerHUD.NativeFieldInfoPtr_showGUI = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, "showGUI");
            NetworkManagerHUD.NativeFieldInfoPtr_offsetX = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, "offsetX");
            NetworkManagerHUD.NativeFieldInfoPtr_offsetY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, "offsetY");
            NetworkManagerHUD.NativeFieldInfoPtr_m_ShowServer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, "m_ShowServer");
            NetworkManagerHUD.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, 100664086);
            NetworkManagerHUD.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, 100664087);
            NetworkManagerHUD.NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, 100664088);
            NetworkManagerHUD.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr, 100664089);
        }
        
        /// <summary>
        /// Wraps an existing native object without running the native constructor again.
        /// </summary>
        public NetworkManagerHUD(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Builds a runtime Type object from the stored native class pointer.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkManagerHUD>.NativeClassPtr));
            }
        }

        public unsafe NetworkManager manager
        {
            get
            {
                // Reads the reference stored at the field offset; a zero pointer gives null,
                // otherwise a new wrapper is built on each read, so two reads return different
                // managed objects for the same native one.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_manager);
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                return (intPtr2 == IntPtr.Zero) ? null : new NetworkManager(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the native collector records the
                // new reference; value may be null, which stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_manager)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe bool showGUI
        {
            get
            {
                // Value fields like this bool are read and written in place, with no write barrier
                // because no reference is stored.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_showGUI);
                return *(bool*)intPtr;
            }
            set
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_showGUI)) = value;
            }
        }

        public unsafe int offsetX
        {
            get
            {
                // The offset is looked up again on every access; reads and writes act directly on
                // the native int.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetX);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetX)) = value;
            }
        }

        public unsafe int offsetY
        {
            get
            {
                // Same direct int access as offsetX, using its own field handle.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offsetY)) = value;
            }
        }

        public unsafe bool m_ShowServer
        {
            get
            {
                // The getter reads the stored bool and the setter writes to the same offset, with
                // no check on the native side.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_ShowServer);
                return *(bool*)intPtr;
            }
            set
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_ShowServer)) = value;
            }
        }
    }
}
