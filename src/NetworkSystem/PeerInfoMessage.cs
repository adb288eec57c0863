/*
 * Wraps a native IL2CPP object of class PeerInfoMessage so managed code can read and write its
 * fields and call its methods. The static constructor resolves the class, six field handles and
 * four method handles once, and every member below depends on them. The field properties read or
 * write the native object's memory at the offset the runtime reports for each field. Deserialize,
 * Serialize and ToString find the override on the object's actual class and call it through the
 * runtime, rethrowing any native exception as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine.Networking;

namespace UnityEngine.Networking.NetworkSystem
{
	public class PeerInfoMessage : MessageBase
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949558, XrefRangeEnd = 2949560, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Deserialize(NetworkReader reader)
		{
			// The result is unused; the call only checks that the wrapped native pointer is not
			// null before anything is invoked.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exceptionPtr = IntPtr.Zero;
			// The runtime takes arguments as an array of pointers, so this single stack slot holds
			// the reader's native pointer and is passed as void**.
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(reader);
			// The virtual method is looked up on the object's real class, so a subclass override
			// runs instead of this class's own method.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PeerInfoMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exceptionPtr);
			// exceptionPtr stays zero on success; if the native call threw, this turns that
			// exception into a managed throw.
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949560, XrefRangeEnd = 2949562, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Serialize(NetworkWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exceptionPtr = IntPtr.Zero;
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(writer);
			// As in Deserialize, the one-slot argument array carries the writer's pointer, and the
			// override is resolved on the object's actual class.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PeerInfoMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949562, XrefRangeEnd = 2949572, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe string ToString()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exceptionPtr = IntPtr.Zero;
			// ToString takes no arguments, so null is passed for the argument array, and the
			// result is a native string pointer converted below.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PeerInfoMessage.NativeMethodInfoPtr_ToString_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}

		/// <summary>
		/// The pointer constructor only allocates the native object, and the native constructor is
		/// then run on it here, so the fields start from their native defaults.
		/// </summary>
		[CallerCount(0)]
		public unsafe PeerInfoMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr))
		{
			IntPtr exceptionPtr = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(PeerInfoMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}

		static PeerInfoMessage()
		{
			// The class pointer must be set first because every field and method lookup below is
			// made against it, and class_init runs the native static setup before any use.
			Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "PeerInfoMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr);
			PeerInfoMessage.NativeFieldInfoPtr_connectionId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "connectionId");
			PeerInfoMessage.NativeFieldInfoPtr_address = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "address");
			PeerInfoMessage.NativeFieldInfoPtr_port = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "port");
			PeerInfoMessage.NativeFieldInfoPtr_isHost = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "isHost");
			PeerInfoMessage.NativeFieldInfoPtr_isYou = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "isYou");
			PeerInfoMessage.NativeFieldInfoPtr_playerIds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, "playerIds");
			// Methods are found by their metadata token within the class rather than by name.
			PeerInfoMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, 100664680);
			PeerInfoMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, 100664681);
			PeerInfoMessage.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, 100664682);
			PeerInfoMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr, 100664683);
		}

		/// <summary>
		/// Wraps an existing native object without allocating it or running any constructor.
		/// </summary>
		public PeerInfoMessage(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Builds a runtime Type from the native class handle resolved in the static
				// constructor.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<PeerInfoMessage>.NativeClassPtr));
			}
		}

		public unsafe int connectionId
		{
			get
			{
				// The field's byte offset is added to the object's base address, so a reported
				// offset of 16 would read four bytes at base plus 16.
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_connectionId));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_connectionId)) = value;
			}
		}

		public unsafe string address
		{
			get
			{
				// The field holds a native string pointer, which is copied into a new managed
				// string on every get.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_address)));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The value is first copied into a new native string, and the write goes through
				// the GC write barrier so the collector sees the new reference held by this
				// object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_address)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe int port
		{
			get
			{
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_port));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_port)) = value;
			}
		}

		public unsafe bool isHost
		{
			get
			{
				return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_isHost));
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_isHost)) = value;
			}
		}

		public unsafe bool isYou
		{
			get
			{
				return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_isYou));
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_isYou)) = value;
			}
		}

		public unsafe Il2CppStructArray<PeerInfoPlayer> playerIds
		{
			get
			{
				// Reads the raw array reference stored in the field at its runtime offset.
				IntPtr arrayPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_playerIds));
				Il2CppStructArray<PeerInfoPlayer> result;
				// A zero pointer means the native field is null, so null is returned instead of a
				// wrapper.
				if (arrayPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					// Each get builds a new wrapper around the same native array rather than
					// copying its elements.
					result = new Il2CppStructArray<PeerInfoPlayer>(arrayPtr);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// As with address, the array reference is stored through the write barrier so the
				// collector tracks it.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(PeerInfoMessage.NativeFieldInfoPtr_playerIds)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// These field handles are filled in once by the static constructor and used for every
		/// offset lookup.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_connectionId;

		private static readonly IntPtr NativeFieldInfoPtr_address;

		private static readonly IntPtr NativeFieldInfoPtr_port;

		private static readonly IntPtr NativeFieldInfoPtr_isHost;

		private static readonly IntPtr NativeFieldInfoPtr_isYou;

		private static readonly IntPtr NativeFieldInfoPtr_playerIds;

		/// <summary>
		/// These method handles are also set once by the static constructor, and each wrapper
		/// method invokes through its matching handle.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
