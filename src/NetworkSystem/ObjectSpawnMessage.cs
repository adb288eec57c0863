/*
 * Managed proxy over a native IL2CPP ObjectSpawnMessage object that carries a network id, an asset
 * hash, a position, a rotation and a byte payload. The static constructor resolves the native
 * class once, along with handles for its five fields and three methods. The properties read and
 * write each field in place, at the offset the runtime reports inside the native object.
 * Serialize, Deserialize and the parameterless constructor forward to the native methods through
 * il2cpp_runtime_invoke. Any exception the runtime reports from those calls is raised again on the
 * managed side.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnityEngine.Networking;

namespace UnityEngine.Networking.NetworkSystem
{
    public class ObjectSpawnMessage : MessageBase
    {
        /// <summary>
        /// Resolves the virtual method against this object's actual runtime class, so an override
        /// in a native subclass runs instead of the base body, then passes the reader's native
        /// pointer as the only argument.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949574, XrefRangeEnd = 2949575, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Deserialize(NetworkReader reader)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// One-slot argument array that holds the reader's object pointer; it lives on the
			// stack and only needs to survive the invoke call.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(reader);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ObjectSpawnMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			// The runtime sets exc only when the native method threw, and a non-zero value is
			// turned into a managed exception here rather than being silently dropped.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

        /// <summary>
        /// Same path as Deserialize, with the writer's native pointer as the single argument and
        /// virtual dispatch on this object's runtime class.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949575, XrefRangeEnd = 2949576, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Serialize(NetworkWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ObjectSpawnMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

        /// <summary>
        /// Creation happens in two steps: the chained pointer constructor wraps a freshly allocated
        /// native object, and the invoke then runs the native parameterless constructor on it.
        /// Without that invoke, the object would exist but its native constructor would never run.
        /// </summary>
        [CallerCount(0)]
        public unsafe ObjectSpawnMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(ObjectSpawnMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// The class pointer is stored first because class init and every field and method lookup
		/// below take it. Class init runs the native static setup before any handle is used.
		/// </summary>
		static ObjectSpawnMessage()
		{
			Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ObjectSpawnMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr);
			ObjectSpawnMessage.NativeFieldInfoPtr_netId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, "netId");
			ObjectSpawnMessage.NativeFieldInfoPtr_assetId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, "assetId");
			ObjectSpawnMessage.NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, "position");
			ObjectSpawnMessage.NativeFieldInfoPtr_payload = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, "payload");
			ObjectSpawnMessage.NativeFieldInfoPtr_rotation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, "rotation");
			// Methods are looked up by their metadata token within the class, not by name.
			ObjectSpawnMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, 100664690);
			ObjectSpawnMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, 100664691);
			ObjectSpawnMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr, 100664692);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or constructing anything. The
		/// parameterless constructor builds on this.
		/// </summary>
		public ObjectSpawnMessage(IntPtr pointer) : base(pointer)
		{
		}

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Converts the native class's type handle into a runtime Type object.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ObjectSpawnMessage>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Value-type field: the getter copies the struct out of native memory and the setter
		/// overwrites it in place. Changing the returned copy has no effect until it is assigned
		/// back.
		/// </summary>
		public unsafe UnityEngine.Networking.NetworkInstanceId netId
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_netId));
				return *(UnityEngine.Networking.NetworkInstanceId*)ptr;
			}
			set
			{
				*(UnityEngine.Networking.NetworkInstanceId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_netId)) = value;
			}
		}

		public unsafe UnityEngine.Networking.NetworkHash128 assetId
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_assetId));
				return *(UnityEngine.Networking.NetworkHash128*)ptr;
			}
			set
			{
				*(UnityEngine.Networking.NetworkHash128*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_assetId)) = value;
			}
		}

		public unsafe UnityEngine.Vector3 position
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_position));
				return *(UnityEngine.Vector3*)ptr;
			}
			set
			{
				*(UnityEngine.Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_position)) = value;
			}
		}

		/// <summary>
		/// The field holds an object reference rather than inline data, so a zero pointer maps to
		/// null. Otherwise each read builds a new wrapper around the same native array.
		/// </summary>
		public unsafe Il2CppStructArray<byte> payload
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_payload));
				IntPtr intPtr = *(IntPtr*)ptr;
				Il2CppStructArray<byte> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppStructArray<byte>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Reference stores go through the GC write barrier so the collector sees the new
				// array. The value-type setters above store raw bytes without it.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_payload)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UnityEngine.Quaternion rotation
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_rotation));
				return *(UnityEngine.Quaternion*)ptr;
			}
			set
			{
				*(UnityEngine.Quaternion*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObjectSpawnMessage.NativeFieldInfoPtr_rotation)) = value;
			}
		}

		/// <summary>
		/// Field handles are set once by the static constructor. Each property asks the runtime for
		/// the field's offset from its handle on every access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_netId;

		private static readonly IntPtr NativeFieldInfoPtr_assetId;

		private static readonly IntPtr NativeFieldInfoPtr_position;

		private static readonly IntPtr NativeFieldInfoPtr_payload;

		private static readonly IntPtr NativeFieldInfoPtr_rotation;

		/// <summary>
		/// Method handles for Deserialize, Serialize and the native constructor, resolved once by
		/// token in the static constructor.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
