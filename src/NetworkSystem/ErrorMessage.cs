/*
 * Wraps a native IL2CPP message that carries one integer field, errorCode, along with its native
 * Serialize and Deserialize methods. The static constructor finds and initialises the native
 * class, then caches the field pointer and three method pointers. After that, each call invokes a
 * cached native method on this object's pointer. The errorCode property reads and writes the
 * native object's memory directly at the field's offset. Native exceptions come back through a
 * pointer and are rethrown as managed exceptions after each invoke.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
	public class ErrorMessage : MessageBase
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr));
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949536, XrefRangeEnd = 2949538, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Deserialize(NetworkReader reader)
		{
			// The pointer returned here is not kept, so the call only checks this object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr valuePtr = IL2CPP.Il2CppObjectBaseToPtr(reader);
			IntPtr exc = default(IntPtr);
			// The reader's pointer travels as a one-element argument array made from its address.
			// The virtual lookup on this selects the native override for the object's actual
			// class.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ErrorMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePtr), ref exc);
			// Rethrows a native exception recorded in exc. When exc stays zero, nothing is thrown.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2949538, XrefRangeEnd = 2949539, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void Serialize(NetworkWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr valuePtr = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IntPtr exc = default(IntPtr);
			// Works the same way as Deserialize, with the writer's pointer as the only argument. A
			// null writer is passed as a zero pointer.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ErrorMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePtr), ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// The native object is allocated first and wrapped through the IntPtr constructor, so the
		/// native constructor call below has a valid target.
		/// </summary>
		[CallerCount(0)]
		public unsafe ErrorMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(ErrorMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Has no managed backing field. Each access goes to native memory at the object pointer
		/// plus the field offset, which is looked up again every time, so native code sees a write
		/// at once. For example, an offset of 16 would place the int 16 bytes past the object's
		/// start.
		/// </summary>
		public unsafe int errorCode
		{
			get
			{
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ErrorMessage.NativeFieldInfoPtr_errorCode));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(ErrorMessage.NativeFieldInfoPtr_errorCode)) = value;
			}
		}

		/// <summary>
		/// The class pointer must be stored and initialised before the field is looked up by name
		/// and the methods by token from that pointer.
		/// </summary>
		static ErrorMessage()
		{
			Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ErrorMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr);
			ErrorMessage.NativeFieldInfoPtr_errorCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr, "errorCode");
			ErrorMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr, 100664666);
			ErrorMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr, 100664667);
			ErrorMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ErrorMessage>.NativeClassPtr, 100664668);
		}

		/// <summary>
		/// Used when the native object already exists, so no native constructor runs.
		/// </summary>
		public ErrorMessage(IntPtr a) : base(a)
		{
		}

		private static readonly IntPtr NativeFieldInfoPtr_errorCode;

		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
