/*
 * Wraps a native IL2CPP object of the HLAPI ClientAuthorityMessage class, so managed code can
 * create it, read and write its netId and authority fields, and call its Serialize and Deserialize
 * methods. The static constructor has to run first: it finds the native class in
 * com.unity.multiplayer-hlapi.Runtime.dll, initialises it, and caches field handles by name and
 * method handles by token. Properties then read or write raw memory at the object's address plus a
 * field offset, and methods pass native pointers through il2cpp_runtime_invoke.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;

namespace UnityEngine.Networking.NetworkSystem
{
	public class ClientAuthorityMessage : MessageBase
	{
		private static readonly IntPtr NativeFieldInfoPtr_netId;

		private static readonly IntPtr NativeFieldInfoPtr_authority;

		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949577, XrefRangeEnd = 2949581, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Deserialize(NetworkReader reader)
		{
			// The converted pointer is thrown away, so this call matters only for any check it
			// makes on the wrapper before the argument block is built.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			// The block has one slot per native parameter, and the reader's native pointer is the
			// only argument.
			IntPtr* arguments = stackalloc IntPtr[1];
			*arguments = IL2CPP.Il2CppObjectBaseToPtr(reader);
			// The method is looked up in the live object's virtual slot instead of being called
			// from the cached handle directly, so a native override runs when the pointer refers
			// to a subclass instance.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ClientAuthorityMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			// A native failure is reported only through the exception out-pointer, so without this
			// check a failed call would return silently.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949581, XrefRangeEnd = 2949585, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Serialize(NetworkWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* arguments = stackalloc IntPtr[1];
			*arguments = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ClientAuthorityMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// First allocates a fresh native object, then runs the native parameterless constructor on
		/// it directly, with no argument block.
		/// </summary>
		[CallerCount(0)]
		public unsafe ClientAuthorityMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr))
		{
			IntPtr exception = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(ClientAuthorityMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static ClientAuthorityMessage()
		{
			Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ClientAuthorityMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr);
			ClientAuthorityMessage.NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr, "netId");
			ClientAuthorityMessage.NativeFieldInfoPtr_authority = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr, "authority");
			// Methods are resolved by metadata token and fields by name, so these tokens only hold
			// for the assembly they were read from.
			ClientAuthorityMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr, 100664705);
			ClientAuthorityMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr, 100664706);
			ClientAuthorityMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr, 100664707);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or constructing it, so its fields
		/// keep whatever values the native side holds.
		/// </summary>
		public ClientAuthorityMessage(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClientAuthorityMessage>.NativeClassPtr));
			}
		}

		public unsafe NetworkInstanceId netId
		{
			get
			{
				// The address is the object pointer plus the runtime's field offset: an object at
				// 4096 with offset 16 is read at 4112.
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ClientAuthorityMessage.NativeFieldInfoPtr_netId));
				return *(NetworkInstanceId*)fieldPtr;
			}
			set
			{
				*(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ClientAuthorityMessage.NativeFieldInfoPtr_netId)) = value;
			}
		}

		public unsafe bool authority
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ClientAuthorityMessage.NativeFieldInfoPtr_authority));
				return *(bool*)fieldPtr;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ClientAuthorityMessage.NativeFieldInfoPtr_authority)) = value;
			}
		}
	}
}
