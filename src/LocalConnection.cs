/*
 * Wraps two native networking connection classes from the Unity multiplayer runtime under IL2CPP,
 * so managed code can create them and read or write the peer reference each one stores. Each
 * class's static constructor resolves the native class, initialises it, and caches field and
 * method handles that the wrapping constructor and accessors then rely on. Creating an instance
 * allocates a native object and runs its native constructor through il2cpp_runtime_invoke,
 * rethrowing any native exception on the managed side. Reference values crossing the boundary
 * become wrappers around the native pointer, with a zero pointer mapped to null.
 */
using System;
using UnityEngine;
namespace UnityEngine.Networking
{
    /// <summary>
    /// Managed wrapper whose state is only the native object pointer kept by the base class; the
    /// local client reference itself lives in the native m_LocalClient field.
    /// </summary>
    public class ULocalConnectionToClient : NetworkConnection
    {
        /// <summary>
        /// Binds a wrapper to an already existing native object without allocating anything or
        /// running the native constructor; the public constructor below reaches it after
        /// allocating.
        /// </summary>
        public ULocalConnectionToClient(IntPtr value) : base(value) { }
        /// <summary>
        /// Goes through the native getter method rather than reading the field, unlike
        /// m_LocalClient below, so whatever that native method does is applied to the result.
        /// </summary>
        public unsafe UnityEngine.Networking.LocalClient localClient
        {
            [UnhollowerBaseLib.Attributes.CallerCount(0)]
            [UnhollowerBaseLib.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902455, XrefRangeEnd = 2902464, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Passed by reference so the native call can report an exception object; it
                // remains zero when the call succeeds.
                IntPtr exc = IntPtr.Zero;
                IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_localClient_Public_get_LocalClient_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                // Has to run before the returned pointer is used, because after a native exception
                // that pointer carries no meaningful value.
                UnhollowerBaseLib.Il2CppException.RaiseExceptionIfNecessary(exc);
                UnityEngine.Networking.LocalClient result;
                // A zero pointer becomes null; otherwise a new wrapper is built on every read, so
                // two reads yield distinct managed objects for the same native client.
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new UnityEngine.Networking.LocalClient(intPtr);
                }
                return result;
            }
        }

        /// <summary>
        /// il2cpp_object_new allocates a native instance using the class pointer stored by the
        /// static constructor, this(IntPtr) binds the wrapper to it, and only then does the body
        /// run the native constructor on that instance.
        /// </summary>
        [UnhollowerBaseLib.Attributes.CallerCount(0)]
        public unsafe ULocalConnectionToClient(UnityEngine.Networking.LocalClient localClient) : this(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(UnhollowerBaseLib.Il2CppClassPointerStore<ULocalConnectionToClient>.NativeClassPtr))
        {
            IntPtr exc = IntPtr.Zero;
            // A one-slot argument array on the stack matches the native constructor's single
            // parameter; the invoke call receives the slot's address as void**.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(localClient);
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_LocalClient_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            UnhollowerBaseLib.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// C# runs this once before the type is first used. The class pointer must be stored and
        /// the class initialised first, since every field and method lookup after it takes that
        /// pointer.
        /// </summary>
        static ULocalConnectionToClient()
        {
            UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ULocalConnectionToClient");
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_class_init(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr);
            // The field handle is resolved by name here and turned into a byte offset each time
            // the m_LocalClient accessors run.
            UnityEngine.Networking.ULocalConnectionToClient.NativeFieldInfoPtr_m_LocalClient = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, "m_LocalClient");
            // Methods are found by metadata token rather than by name, so these numbers are tied
            // to the metadata of the assembly named above.
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_get_localClient_Public_get_LocalClient_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663476);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr__ctor_Public_Void_LocalClient_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663477);
            // Handles for the send and statistics methods are resolved the same way and kept in
            // the static fields further down.
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_Send_Public_Virtual_Boolean_Int16_MessageBase_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663478);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_SendUnreliable_Public_Virtual_Boolean_Int16_MessageBase_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663479);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_SendByChannel_Public_Virtual_Boolean_Int16_MessageBase_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663480);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_SendBytes_Public_Virtual_Boolean_ArrayOf_Byte_Int32_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663481);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_SendWriter_Public_Virtual_Boolean_NetworkWriter_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663482);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_GetStatsOut_Public_Virtual_Void_byref_Int32_byref_Int32_byref_Int32_byref_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663483);
            UnityEngine.Networking.ULocalConnectionToClient.NativeMethodInfoPtr_GetStatsIn_Public_Virtual_Void_byref_Int32_byref_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr, 100663484);
        }

        /// <summary>
        /// Turns the cached class pointer into a type handle and then into an Il2CppSystem.Type;
        /// new hides the base class's static member of the same name.
        /// </summary>
        [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static new Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToClient>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Reads and writes the native field directly in the object's memory instead of calling a
        /// native method.
        /// </summary>
        public unsafe UnityEngine.Networking.LocalClient m_LocalClient
        {
            get
            {
                // Field address is object pointer plus runtime-reported offset; for an object at
                // address A and a reported offset of 16, the stored pointer is read from A+16.
                var ptr = (IntPtr)((byte*)UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)UnhollowerBaseLib.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_LocalClient));
                // A plain memory read: no native code runs, so there is no exception pointer to
                // check here.
                var ptr2 = *(IntPtr*)ptr;
                UnityEngine.Networking.LocalClient result;
                if (ptr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new UnityEngine.Networking.LocalClient(ptr2);
                }
                return result;
            }
            set
            {
                var intPtr = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field, the runtime's write
                // barrier, so the garbage collector records the new reference rather than seeing a
                // raw memory write.
                UnhollowerBaseLib.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)UnhollowerBaseLib.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_LocalClient)), UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// All handles here are assigned once in the static constructor and read by the accessors
        /// and constructor above.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_m_LocalClient;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_localClient_Public_get_LocalClient_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_LocalClient_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Send_Public_Virtual_Boolean_Int16_MessageBase_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendUnreliable_Public_Virtual_Boolean_Int16_MessageBase_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendByChannel_Public_Virtual_Boolean_Int16_MessageBase_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendBytes_Public_Virtual_Boolean_ArrayOf_Byte_Int32_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendWriter_Public_Virtual_Boolean_NetworkWriter_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_GetStatsOut_Public_Virtual_Void_byref_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_GetStatsIn_Public_Virtual_Void_byref_Int32_byref_Int32_0;
    }
    /// <summary>
    /// Counterpart for the server side: same construction pattern, but it stores a NetworkServer
    /// and exposes that reference only through direct field access.
    /// </summary>
    public class ULocalConnectionToServer : NetworkConnection
    {
        /// <summary>
        /// Allocates the native object, binds this wrapper through the IntPtr constructor, then
        /// runs the native constructor with the server as its one argument.
        /// </summary>
        [UnhollowerBaseLib.Attributes.CallerCount(0)]
        public unsafe ULocalConnectionToServer(UnityEngine.Networking.NetworkServer localServer) : this(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(UnhollowerBaseLib.Il2CppClassPointerStore<ULocalConnectionToServer>.NativeClassPtr))
        {
            IntPtr exc = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(localServer);
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_NetworkServer_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            // Rethrows any exception the native constructor reported, leaving the wrapper bound to
            // a native object whose constructor did not finish.
            UnhollowerBaseLib.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Same order as the client class: store and initialise the class pointer before resolving
        /// the field and method handles that depend on it.
        /// </summary>
        static ULocalConnectionToServer()
        {
            UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "ULocalConnectionToServer");
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_class_init(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr);
            UnityEngine.Networking.ULocalConnectionToServer.NativeFieldInfoPtr_m_LocalServer = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, "m_LocalServer");
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr__ctor_Public_Void_NetworkServer_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663485);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_Send_Public_Virtual_Boolean_Int16_MessageBase_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663486);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_SendUnreliable_Public_Virtual_Boolean_Int16_MessageBase_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663487);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_SendByChannel_Public_Virtual_Boolean_Int16_MessageBase_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663488);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_SendBytes_Public_Virtual_Boolean_ArrayOf_Byte_Int32_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663489);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_SendWriter_Public_Virtual_Boolean_NetworkWriter_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663490);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_GetStatsOut_Public_Virtual_Void_byref_Int32_byref_Int32_byref_Int32_byref_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663491);
            UnityEngine.Networking.ULocalConnectionToServer.NativeMethodInfoPtr_GetStatsIn_Public_Virtual_Void_byref_Int32_byref_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr, 100663492);
        }

        /// <summary>
        /// Wraps an existing native pointer only; used for objects coming back from native code and
        /// by the constructor above.
        /// </summary>
        public ULocalConnectionToServer(IntPtr value) : base(value) { }

        [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static new Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<UnityEngine.Networking.ULocalConnectionToServer>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Direct field access at the offset of m_LocalServer; a zero pointer reads as null,
        /// otherwise a fresh NetworkServer wrapper is returned per read.
        /// </summary>
        public unsafe UnityEngine.Networking.NetworkServer m_LocalServer
        {
            get
            {
                var ptr = (IntPtr)((byte*)UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)UnhollowerBaseLib.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_LocalServer));
                var ptr2 = *(IntPtr*)ptr;
                UnityEngine.Networking.NetworkServer result;
                if (ptr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new UnityEngine.Networking.NetworkServer(ptr2);
                }
                return result;
            }
            set
            {
                var intPtr = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the write barrier for the same reason as the client class's setter.
                UnhollowerBaseLib.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)UnhollowerBaseLib.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_LocalServer)), UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Assigned once in the static constructor and used to compute the field offset on every
        /// access.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_m_LocalServer;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_NetworkServer_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Send_Public_Virtual_Boolean_Int16_MessageBase_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendUnreliable_Public_Virtual_Boolean_Int16_MessageBase_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendByChannel_Public_Virtual_Boolean_Int16_MessageBase_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendBytes_Public_Virtual_Boolean_ArrayOf_Byte_Int32_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SendWriter_Public_Virtual_Boolean_NetworkWriter_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_GetStatsOut_Public_Virtual_Void_byref_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_GetStatsIn_Public_Virtual_Void_byref_Int32_byref_Int32_0;
    }
}
