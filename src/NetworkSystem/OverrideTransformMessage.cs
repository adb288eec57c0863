/*
 * Wraps a native IL2CPP object of the HLAPI OverrideTransformMessage class and exposes its netId,
 * payload, teleport and time fields along with its Serialize and Deserialize methods. The static
 * constructor resolves and initialises the class and caches a handle for each field and method,
 * and every instance member needs those handles. Value fields are copied to and from the object's
 * memory at offsets reported by the runtime. Payload holds a reference to a native byte array, so
 * its getter reads a pointer and its setter goes through a GC write barrier. Native exceptions are
 * rethrown in managed code after each invoke.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;

namespace UnityEngine.Networking.NetworkSystem
{
	public class OverrideTransformMessage : MessageBase
	{
		private static readonly IntPtr NativeFieldInfoPtr_netId;

		private static readonly IntPtr NativeFieldInfoPtr_payload;

		private static readonly IntPtr NativeFieldInfoPtr_teleport;

		private static readonly IntPtr NativeFieldInfoPtr_time;

		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(0)]
		public unsafe void Deserialize(NetworkReader reader)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* arguments = stackalloc IntPtr[1];
			*arguments = IL2CPP.Il2CppObjectBaseToPtr(reader);
			// Dispatch goes through the object's virtual slot, so a native subclass override of
			// Deserialize runs in place of the base method.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OverrideTransformMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			// Converts the exception pointer that the invoke filled in into a managed throw; a
			// zero pointer means the call succeeded.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949585, XrefRangeEnd = 2949586, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Serialize(NetworkWriter writer)
		{
			// The result is discarded, so this line matters only for any check the conversion
			// makes on the wrapper.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* arguments = stackalloc IntPtr[1];
			*arguments = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), OverrideTransformMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Allocates the native object through the pointer constructor and then invokes the native
		/// parameterless constructor on it directly, not virtually.
		/// </summary>
		[CallerCount(0)]
		public unsafe OverrideTransformMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr))
		{
			IntPtr exception = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(OverrideTransformMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static OverrideTransformMessage()
		{
			Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "OverrideTransformMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr);
			// Each field handle is looked up by name, so the properties below depend on these four
			// names existing in the native class.
			OverrideTransformMessage.NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, "netId");
			OverrideTransformMessage.NativeFieldInfoPtr_payload = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, "payload");
			OverrideTransformMessage.NativeFieldInfoPtr_teleport = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, "teleport");
			OverrideTransformMessage.NativeFieldInfoPtr_time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, "time");
			// The tokens are consecutive and identify the exact native methods, so they only hold
			// for the assembly they were read from.
			OverrideTransformMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, 100664708);
			OverrideTransformMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, 100664709);
			OverrideTransformMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr, 100664710);
		}

		/// <summary>
		/// Wraps an existing native object as it stands, without allocating it or running any
		/// constructor.
		/// </summary>
		public OverrideTransformMessage(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<OverrideTransformMessage>.NativeClassPtr));
			}
		}

		public unsafe NetworkInstanceId netId
		{
			get
			{
				// The offset is added as bytes: an offset of 16 on an object at 4096 reads the
				// struct at 4112.
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_netId));
				return *(NetworkInstanceId*)fieldPtr;
			}
			set
			{
				*(NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_netId)) = value;
			}
		}

		public unsafe Il2CppStructArray<byte> payload
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_payload));
				// The field stores a pointer to a native array, not the bytes themselves.
				IntPtr arrayPtr = *(IntPtr*)fieldPtr;
				// A zero pointer becomes null, and otherwise each get builds a new wrapper around
				// the same native array, so two reads give different wrapper objects.
				return (arrayPtr == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(arrayPtr);
			}
			set
			{
				IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores the array's native pointer through the write barrier so the native
				// collector records the new reference, which plain writes to value fields such as
				// time do not need.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_payload)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe bool teleport
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_teleport));
				// The bool is read directly from the object's memory; its setter writes there the
				// same way.
				return *(bool*)fieldPtr;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_teleport)) = value;
			}
		}

		public unsafe int time
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_time));
				// The int is read straight from native memory, so a value written by the native
				// side shows up here with no copy step in between.
				return *(int*)fieldPtr;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(OverrideTransformMessage.NativeFieldInfoPtr_time)) = value;
			}
		}
	}
}
