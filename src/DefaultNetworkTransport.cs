/*
 * Exposes a native IL2CPP DefaultNetworkTransport object to managed code through thin wrapper
 * members, each of which forwards to a native method. The static constructor runs first. It finds
 * the native class by assembly, namespace and type name, initialises that class, and resolves
 * method handles by metadata token into static fields. Each wrapper then passes one of those
 * handles to il2cpp_runtime_invoke, together with this object's native pointer and a stack array
 * of argument pointers. A native exception comes back through a ref pointer and is rethrown as a
 * managed exception before any return value is read; boolean results arrive boxed and are unboxed
 * through a pointer.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Each instance is a managed handle around one native object, reached through the pointer
    /// given to the base class; the class declares no instance fields, so all per-object state is
    /// held by that native object.
    /// </summary>
    public class DefaultNetworkTransport : Il2CppSystem.Object
    {
        /// <summary>
        /// Each of these method handles stays zero until the static constructor assigns it. The
        /// language runs that constructor before any member of the class is used, so the wrappers
        /// below always see the resolved value.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsStarted_Public_Virtual_Final_New_get_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_AddHost_Public_Virtual_Final_New_Int32_HostTopology_Int32_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_AddHostWithSimulator_Public_Virtual_Final_New_Int32_HostTopology_Int32_Int32_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_AddWebsocketHost_Public_Virtual_Final_New_Int32_HostTopology_Int32_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_Connect_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ConnectAsNetworkHost_Public_Virtual_Final_New_Void_Int32_String_Int32_NetworkID_SourceID_NodeID_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ConnectEndPoint_Public_Virtual_Final_New_Int32_Int32_EndPoint_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ConnectToNetworkPeer_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_Int32_NetworkID_SourceID_NodeID_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ConnectWithSimulator_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_byref_Byte_ConnectionSimulatorConfig_0;
        private static readonly IntPtr NativeMethodInfoPtr_Disconnect_Public_Virtual_Final_New_Boolean_Int32_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Virtual_Final_New_Boolean_EndPoint_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetBroadcastConnectionInfo_Public_Virtual_Final_New_Void_Int32_byref_String_byref_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetBroadcastConnectionMessage_Public_Virtual_Final_New_Void_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetConnectionInfo_Public_Virtual_Final_New_Void_Int32_Int32_byref_String_byref_Int32_byref_NetworkID_byref_NodeID_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetCurrentRTT_Public_Virtual_Final_New_Int32_Int32_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_GlobalConfig_0;
        private static readonly IntPtr NativeMethodInfoPtr_Receive_Public_Virtual_Final_New_NetworkEventType_byref_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ReceiveFromHost_Public_Virtual_Final_New_NetworkEventType_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ReceiveRelayEventFromHost_Public_Virtual_Final_New_NetworkEventType_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_RemoveHost_Public_Virtual_Final_New_Boolean_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_Send_Public_Virtual_Final_New_Boolean_Int32_Int32_Int32_ArrayOf_Byte_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetBroadcastCredentials_Public_Virtual_Final_New_Void_Int32_Int32_Int32_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetPacketStat_Public_Virtual_Final_New_Void_Int32_Int32_Int32_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_StartBroadcastDiscovery_Public_Virtual_Final_New_Boolean_Int32_Int32_Int32_Int32_Int32_ArrayOf_Byte_Int32_Int32_byref_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Virtual_Final_New_Void_0;
        
        /// <summary>
        /// Creates a new native object and runs its native parameterless constructor. The chained
        /// call allocates the object and hands its pointer to the pointer constructor, so this
        /// wrapper is bound to the allocation before the body runs.
        /// </summary>
        [CallerCount(0)]
        public unsafe DefaultNetworkTransport() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr)) {
            // Starts as zero; il2cpp_runtime_invoke sets it to the native exception object if the
            // invoked method throws.
            IntPtr exc = default(IntPtr);
            // The args parameter is null because the native constructor takes no arguments.
            // Without this call, the allocated object would exist without its native constructor
            // ever having run.
            IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // Rethrows a native failure as a managed exception. On success exc is still zero and
            // nothing happens, so the same pattern follows every invoke in this class.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Reads the native started flag on every access. The wrapper caches nothing, so two reads
        /// can return different values if the native state changes between them.
        /// </summary>
        public unsafe bool IsStarted {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902131, XrefRangeEnd = 2902136, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            get {
                // The result is discarded. This call checks up front that the wrapper holds a
                // native pointer, so an unbound wrapper fails here before the runtime is asked to
                // invoke anything.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // No argument array is passed because the getter takes no parameters; ret points
                // to the value returned by the native getter.
                IntPtr ret = IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_get_IsStarted_Public_Virtual_Final_New_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A value-type return arrives boxed as a native object, and unboxing yields a
                // pointer to its payload, which is read as a bool. The exception check above must
                // come first, because after a native throw ret is not a usable result.
                return *(bool*) IL2CPP.il2cpp_object_unbox(ret);
            }
        }
        
        /// <summary>
        /// Asks the native transport whether the given endpoint uses platform protocols and returns
        /// its answer unchanged.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902184, XrefRangeEnd = 2902188, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe bool DoesEndPointUsePlatformProtocols(Il2CppSystem.Net.EndPoint endPoint) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // There is one slot for the single native parameter. The array lives on this stack
            // frame, which outlasts the synchronous invoke below.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(endPoint);
            // The receiver is converted again here. The args array is cast to void** because the
            // runtime takes an array of pointers, one per parameter.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Virtual_Final_New_Boolean_EndPoint_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*) IL2CPP.il2cpp_object_unbox(ret);
        }
        
        /// <summary>
        /// Calls the parameterless native Init, which takes no configuration, so args is null.
        /// </summary>
        [CallerCount(0)]
        public unsafe void Init() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Works like Init() but passes the native pointer of the GlobalConfig wrapper as the
        /// single argument. A null config is forwarded as a zero pointer rather than rejected here.
        /// </summary>
        [CachedScanResults(RefRangeStart = 2902205, RefRangeEnd = 2902206, XrefRangeStart = 2902202, XrefRangeEnd = 2902205, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(1)]
        public unsafe void Init(GlobalConfig config) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(config);
            // The native method reads its argument from the stack array, which holds only config's
            // pointer and is valid only for the duration of this call.
            IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_GlobalConfig_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Forwards to native Shutdown with no arguments. There is no return value, so failure is
        /// reported only as a rethrown native exception.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902258, XrefRangeEnd = 2902264, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe void Shutdown() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Forwards to native StopBroadcastDiscovery with no arguments and no return value. Success
        /// can only be inferred from the absence of an exception.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902277, XrefRangeEnd = 2902283, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe void StopBroadcastDiscovery() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(DefaultNetworkTransport.NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Runs once, before the class is first used, and fills the class pointer store and each
        /// method handle field. The order is fixed: class lookup, then class initialisation, then
        /// method lookups, because every lookup needs the class pointer from the first step.
        /// </summary>
        static DefaultNetworkTransport() {
            // Finds the native class by assembly file name, namespace and type name. The stored
            // pointer is shared with the allocation in the public constructor and with the
            // Il2CppType property.
            Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "DefaultNetworkTransport");
            // Runs the native class's static initialisation, so that later native calls on this
            // class find its static state prepared.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr);
            // Each handle is looked up by metadata token within the class resolved above. A token
            // that names a different method of that class would make the matching wrapper invoke
            // that method instead.
            DefaultNetworkTransport.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663408);
            DefaultNetworkTransport.NativeMethodInfoPtr_get_IsStarted_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663409);
            DefaultNetworkTransport.NativeMethodInfoPtr_AddHost_Public_Virtual_Final_New_Int32_HostTopology_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663410);
            DefaultNetworkTransport.NativeMethodInfoPtr_AddHostWithSimulator_Public_Virtual_Final_New_Int32_HostTopology_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663411);
            DefaultNetworkTransport.NativeMethodInfoPtr_AddWebsocketHost_Public_Virtual_Final_New_Int32_HostTopology_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663412);
            DefaultNetworkTransport.NativeMethodInfoPtr_Connect_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663413);
            DefaultNetworkTransport.NativeMethodInfoPtr_ConnectAsNetworkHost_Public_Virtual_Final_New_Void_Int32_String_Int32_NetworkID_SourceID_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663414);
            DefaultNetworkTransport.NativeMethodInfoPtr_ConnectEndPoint_Public_Virtual_Final_New_Int32_Int32_EndPoint_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663415);
            DefaultNetworkTransport.NativeMethodInfoPtr_ConnectToNetworkPeer_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_Int32_NetworkID_SourceID_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663416);
            DefaultNetworkTransport.NativeMethodInfoPtr_ConnectWithSimulator_Public_Virtual_Final_New_Int32_Int32_String_Int32_Int32_byref_Byte_ConnectionSimulatorConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663417);
            DefaultNetworkTransport.NativeMethodInfoPtr_Disconnect_Public_Virtual_Final_New_Boolean_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663418);
            DefaultNetworkTransport.NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Virtual_Final_New_Boolean_EndPoint_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663419);
            DefaultNetworkTransport.NativeMethodInfoPtr_GetBroadcastConnectionInfo_Public_Virtual_Final_New_Void_Int32_byref_String_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663420);
            DefaultNetworkTransport.NativeMethodInfoPtr_GetBroadcastConnectionMessage_Public_Virtual_Final_New_Void_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663421);
            DefaultNetworkTransport.NativeMethodInfoPtr_GetConnectionInfo_Public_Virtual_Final_New_Void_Int32_Int32_byref_String_byref_Int32_byref_NetworkID_byref_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663422);
            DefaultNetworkTransport.NativeMethodInfoPtr_GetCurrentRTT_Public_Virtual_Final_New_Int32_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663423);
            DefaultNetworkTransport.NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663424);
            DefaultNetworkTransport.NativeMethodInfoPtr_Init_Public_Virtual_Final_New_Void_GlobalConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663425);
            DefaultNetworkTransport.NativeMethodInfoPtr_Receive_Public_Virtual_Final_New_NetworkEventType_byref_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663426);
            DefaultNetworkTransport.NativeMethodInfoPtr_ReceiveFromHost_Public_Virtual_Final_New_NetworkEventType_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663427);
            DefaultNetworkTransport.NativeMethodInfoPtr_ReceiveRelayEventFromHost_Public_Virtual_Final_New_NetworkEventType_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663428);
            DefaultNetworkTransport.NativeMethodInfoPtr_RemoveHost_Public_Virtual_Final_New_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663429);
            DefaultNetworkTransport.NativeMethodInfoPtr_Send_Public_Virtual_Final_New_Boolean_Int32_Int32_Int32_ArrayOf_Byte_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663430);
            DefaultNetworkTransport.NativeMethodInfoPtr_SetBroadcastCredentials_Public_Virtual_Final_New_Void_Int32_Int32_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663431);
            DefaultNetworkTransport.NativeMethodInfoPtr_SetPacketStat_Public_Virtual_Final_New_Void_Int32_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663432);
            DefaultNetworkTransport.NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663433);
            DefaultNetworkTransport.NativeMethodInfoPtr_StartBroadcastDiscovery_Public_Virtual_Final_New_Boolean_Int32_Int32_Int32_Int32_Int32_ArrayOf_Byte_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663434);
            DefaultNetworkTransport.NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr, 100663435);
        }
        
        /// <summary>
        /// Wraps an existing native object without allocating or constructing anything. The public
        /// constructor chains here with a fresh allocation, and code that already holds a native
        /// pointer can bind to it directly.
        /// </summary>
        public DefaultNetworkTransport(IntPtr pointer) : base(pointer) {}
        
        /// <summary>
        /// Returns the runtime Type object that describes the native class.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType {
            get {
                // Converts the stored class pointer into a native type handle, then into a managed
                // Il2CppSystem.Type. This relies on the static constructor having set the class
                // pointer, which the language guarantees before this getter runs.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DefaultNetworkTransport>.NativeClassPtr));
            }
        }
    }
}
