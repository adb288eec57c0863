/*
 * Lets managed code call a transport object that lives in the IL2CPP runtime. The static
 * constructor finds the native class by assembly, namespace and type name. It then resolves one
 * method-info pointer per transport operation by metadata token and keeps each in a read-only
 * static field. Each wrapper method turns this object into its native pointer and finds the
 * override on the object's real class. It invokes that override through il2cpp_runtime_invoke and
 * rethrows any native exception as a managed one, and boolean results are unboxed from the
 * returned object.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnityEngine.Networking;
using Il2CppSystem.Net;
using UnityEngine;

namespace UnityEngine.Networking
{
	/// <summary>
	/// Keeps no managed state per instance. Each instance only wraps the native object pointer
	/// given to its constructor, so what every call does depends on the native class found by
	/// virtual dispatch.
	/// </summary>
	public class INetworkTransport : Il2CppObjectBase
	{
		/// <summary>
		/// Builds a reflection Type from the class pointer stored in the static constructor;
		/// reading this static property runs that constructor first, so the pointer is already set.
		/// </summary>
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// The class pointer is first turned into a native type handle and only then
				// wrapped as an Il2CppSystem.Type.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr));
			}
		}

		[CallerCount(0)]
		public unsafe void Init()
		{
			// The returned pointer is discarded; the call is made only to check the wrapper before
			// anything is invoked.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Receives a pointer to any exception raised by the native method; it stays zero when
			// the call succeeds.
			IntPtr intPtr = IntPtr.Zero;
			// The lookup runs on this object's runtime class, so the implementing class's Init
			// runs rather than the abstract slot; the argument array is null because no parameters
			// are passed.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			// Must come straight after the invoke: a nonzero exception pointer is turned into a
			// thrown managed exception here.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Same dispatch path as the parameterless Init, but with a single argument passed to the
		/// native method.
		/// </summary>
		[CallerCount(0)]
		public unsafe void Init(GlobalConfig config)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IntPtr.Zero;
			// A one-slot stack array holds the argument pointers in parameter order; for a
			// reference-type parameter such as config, the slot holds the object pointer itself,
			// written on the next line.
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(config);
			// The override is resolved on this object, and the argument array is handed to the
			// runtime with it.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_GlobalConfig_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Read-only flag answered by the native object on each read; nothing is cached on the
		/// managed side.
		/// </summary>
		public unsafe bool IsStarted
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = IntPtr.Zero;
				// For a bool-returning method the runtime returns a boxed object; its pointer is
				// kept separate from the exception pointer exc.
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_get_IsStarted_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// il2cpp_object_unbox yields a pointer to the raw value inside the box, read here
				// as a bool; this comes after the exception check, so a failed call throws instead
				// of reading the result.
				return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
			}
		}

		/// <summary>
		/// No arguments and no result: the same dispatch and exception steps as the parameterless
		/// Init.
		/// </summary>
		[CallerCount(0)]
		public unsafe void Shutdown()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_Shutdown_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Passes endPoint as the only argument and returns the native answer, unboxed from the
		/// returned object the same way as IsStarted.
		/// </summary>
		[CallerCount(0)]
		public unsafe bool DoesEndPointUsePlatformProtocols(Il2CppSystem.Net.EndPoint endPoint)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// One slot, because the method takes exactly one parameter.
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(endPoint);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Abstract_Virtual_New_Boolean_EndPoint_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Parameterless call dispatched to the native override, with the same exception check as
		/// Shutdown.
		/// </summary>
		[CallerCount(0)]
		public unsafe void StopBroadcastDiscovery()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), INetworkTransport.NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Runs once, before the first use of the type, so every method-info field below is set
		/// before any wrapper method reads it.
		/// </summary>
		static INetworkTransport()
		{
			// Must run before the token lookups below, because each lookup reads this class
			// pointer from the per-type store.
			Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "INetworkTransport");
			// Each lookup pairs the class pointer with a metadata token; the tokens here rise by
			// one per line, from 100663439 for Init to 100663465 for the last field.
			INetworkTransport.NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663439);
			// The second Init overload has its own token, so the two overloads dispatch to
			// separate native methods.
			INetworkTransport.NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_GlobalConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663440);
			INetworkTransport.NativeMethodInfoPtr_get_IsStarted_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663441);
			INetworkTransport.NativeMethodInfoPtr_Shutdown_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663442);
			INetworkTransport.NativeMethodInfoPtr_AddHost_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663443);
			INetworkTransport.NativeMethodInfoPtr_AddWebsocketHost_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663444);
			INetworkTransport.NativeMethodInfoPtr_ConnectWithSimulator_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_byref_Byte_ConnectionSimulatorConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663445);
			INetworkTransport.NativeMethodInfoPtr_Connect_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663446);
			INetworkTransport.NativeMethodInfoPtr_ConnectAsNetworkHost_Public_Abstract_Virtual_New_Void_Int32_String_Int32_NetworkID_SourceID_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663447);
			INetworkTransport.NativeMethodInfoPtr_ConnectToNetworkPeer_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_Int32_NetworkID_SourceID_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663448);
			INetworkTransport.NativeMethodInfoPtr_ConnectEndPoint_Public_Abstract_Virtual_New_Int32_Int32_EndPoint_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663449);
			// The pointer read by DoesEndPointUsePlatformProtocols.
			INetworkTransport.NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Abstract_Virtual_New_Boolean_EndPoint_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663450);
			INetworkTransport.NativeMethodInfoPtr_AddHostWithSimulator_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663451);
			INetworkTransport.NativeMethodInfoPtr_RemoveHost_Public_Abstract_Virtual_New_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663452);
			INetworkTransport.NativeMethodInfoPtr_Send_Public_Abstract_Virtual_New_Boolean_Int32_Int32_Int32_ArrayOf_Byte_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663453);
			INetworkTransport.NativeMethodInfoPtr_Receive_Public_Abstract_Virtual_New_NetworkEventType_byref_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663454);
			INetworkTransport.NativeMethodInfoPtr_ReceiveFromHost_Public_Abstract_Virtual_New_NetworkEventType_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663455);
			INetworkTransport.NativeMethodInfoPtr_ReceiveRelayEventFromHost_Public_Abstract_Virtual_New_NetworkEventType_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663456);
			INetworkTransport.NativeMethodInfoPtr_GetCurrentRTT_Public_Abstract_Virtual_New_Int32_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663457);
			INetworkTransport.NativeMethodInfoPtr_GetConnectionInfo_Public_Abstract_Virtual_New_Void_Int32_Int32_byref_String_byref_Int32_byref_NetworkID_byref_NodeID_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663458);
			INetworkTransport.NativeMethodInfoPtr_Disconnect_Public_Abstract_Virtual_New_Boolean_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663459);
			INetworkTransport.NativeMethodInfoPtr_SetBroadcastCredentials_Public_Abstract_Virtual_New_Void_Int32_Int32_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663460);
			INetworkTransport.NativeMethodInfoPtr_StartBroadcastDiscovery_Public_Abstract_Virtual_New_Boolean_Int32_Int32_Int32_Int32_Int32_ArrayOf_Byte_Int32_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663461);
			INetworkTransport.NativeMethodInfoPtr_GetBroadcastConnectionInfo_Public_Abstract_Virtual_New_Void_Int32_byref_String_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663462);
			INetworkTransport.NativeMethodInfoPtr_GetBroadcastConnectionMessage_Public_Abstract_Virtual_New_Void_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663463);
			// The pointer read by StopBroadcastDiscovery.
			INetworkTransport.NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663464);
			INetworkTransport.NativeMethodInfoPtr_SetPacketStat_Public_Abstract_Virtual_New_Void_Int32_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetworkTransport>.NativeClassPtr, 100663465);
		}

		/// <summary>
		/// Wraps an existing native object pointer and hands it to the base class; nothing here
		/// creates a native object.
		/// </summary>
		public INetworkTransport(IntPtr intPtr) : base(intPtr)
		{
		}

		/// <summary>
		/// Method-info pointers like this one are assigned only in the static constructor and then
		/// stay fixed; the wrappers pass them to il2cpp_object_get_virtual_method rather than
		/// invoking them directly, so overrides are honored.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Abstract_Virtual_New_Void_GlobalConfig_0;

		/// <summary>
		/// Read by the IsStarted getter; the native method returns a boxed bool.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_IsStarted_Public_Abstract_Virtual_New_get_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Shutdown_Public_Abstract_Virtual_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_AddHost_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_AddWebsocketHost_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_ConnectWithSimulator_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_byref_Byte_ConnectionSimulatorConfig_0;

		private static readonly IntPtr NativeMethodInfoPtr_Connect_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_ConnectAsNetworkHost_Public_Abstract_Virtual_New_Void_Int32_String_Int32_NetworkID_SourceID_NodeID_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_ConnectToNetworkPeer_Public_Abstract_Virtual_New_Int32_Int32_String_Int32_Int32_Int32_NetworkID_SourceID_NodeID_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_ConnectEndPoint_Public_Abstract_Virtual_New_Int32_Int32_EndPoint_Int32_byref_Byte_0;

		/// <summary>
		/// Read by DoesEndPointUsePlatformProtocols, which passes one endpoint argument.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_DoesEndPointUsePlatformProtocols_Public_Abstract_Virtual_New_Boolean_EndPoint_0;

		private static readonly IntPtr NativeMethodInfoPtr_AddHostWithSimulator_Public_Abstract_Virtual_New_Int32_HostTopology_Int32_Int32_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_RemoveHost_Public_Abstract_Virtual_New_Boolean_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Send_Public_Abstract_Virtual_New_Boolean_Int32_Int32_Int32_ArrayOf_Byte_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_Receive_Public_Abstract_Virtual_New_NetworkEventType_byref_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_ReceiveFromHost_Public_Abstract_Virtual_New_NetworkEventType_Int32_byref_Int32_byref_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_ReceiveRelayEventFromHost_Public_Abstract_Virtual_New_NetworkEventType_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetCurrentRTT_Public_Abstract_Virtual_New_Int32_Int32_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetConnectionInfo_Public_Abstract_Virtual_New_Void_Int32_Int32_byref_String_byref_Int32_byref_NetworkID_byref_NodeID_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_Disconnect_Public_Abstract_Virtual_New_Boolean_Int32_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetBroadcastCredentials_Public_Abstract_Virtual_New_Void_Int32_Int32_Int32_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_StartBroadcastDiscovery_Public_Abstract_Virtual_New_Boolean_Int32_Int32_Int32_Int32_Int32_ArrayOf_Byte_Int32_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetBroadcastConnectionInfo_Public_Abstract_Virtual_New_Void_Int32_byref_String_byref_Int32_byref_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetBroadcastConnectionMessage_Public_Abstract_Virtual_New_Void_Int32_ArrayOf_Byte_Int32_byref_Int32_byref_Byte_0;

		/// <summary>
		/// Read by StopBroadcastDiscovery.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_StopBroadcastDiscovery_Public_Abstract_Virtual_New_Void_0;

		/// <summary>
		/// Assigned by the last lookup in the static constructor.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_SetPacketStat_Public_Abstract_Virtual_New_Void_Int32_Int32_Int32_Int32_0;
	}
}
