/*
 * Wraps a native IL2CPP message object that has no fields of its own, so managed code can create
 * one and run its native Serialize and Deserialize through the Unhollower runtime. The static
 * constructor resolves the native class and caches three method pointers. Each instance member
 * then passes raw object pointers to il2cpp_runtime_invoke. A native exception comes back through
 * a pointer and is turned into a managed one.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
	public class EmptyMessage : MessageBase
	{
		/// <summary>
		/// Builds a runtime type object from the native class pointer that the static constructor
		/// stored.
		/// </summary>
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr));
			}
		}

		[CallerCount(0)]
		public unsafe void Deserialize(NetworkReader reader)
		{
			// The returned pointer is discarded, so the call only serves the checks made while
			// reading this object's native pointer.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null reader becomes a zero pointer, which is passed to the native method
			// unchanged.
			IntPtr valuePtr = IL2CPP.Il2CppObjectBaseToPtr(reader);
			IntPtr exc = default(IntPtr);
			// The virtual lookup picks the override for the native class of this, so a derived
			// message runs its own native body. The argument list is the address of the one local
			// pointer.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), EmptyMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePtr), ref exc);
			// This must come after the invoke, because a native exception only lands in exc and is
			// rethrown here as a managed one.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe void Serialize(NetworkWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr valuePtr = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), EmptyMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePtr), ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Allocates a native object of this class and wraps it through the IntPtr constructor. The
		/// native parameterless constructor then runs on it with no arguments.
		/// </summary>
		[CallerCount(0)]
		public unsafe EmptyMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(EmptyMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Runs once before first use. The class pointer must be stored and initialised before the
		/// method pointers are looked up from it by metadata token.
		/// </summary>
		static EmptyMessage()
		{
			Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "EmptyMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr);
			EmptyMessage.NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr, 100664663);
			EmptyMessage.NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr, 100664664);
			EmptyMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EmptyMessage>.NativeClassPtr, 100664665);
		}

		/// <summary>
		/// Wraps a native object that already exists, without running any native constructor.
		/// </summary>
		public EmptyMessage(IntPtr a) : base(a)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Virtual_Void_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Void_NetworkWriter_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
