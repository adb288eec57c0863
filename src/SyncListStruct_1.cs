/*
 * Wraps a generic IL2CPP runtime list class so that managed code can create an instance, read its
 * item count and deserialize one item through the native runtime. The static constructor runs
 * first. It resolves the open generic class, closes it over T's native class, initializes it and
 * caches method handles by token. Each instance member then passes this object's native pointer
 * and any arguments to il2cpp_runtime_invoke. It rethrows any native exception before converting
 * the returned pointer to a managed value.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;
using UnityEngine.Networking;

namespace UnityEngine.Networking
{
	public class SyncListStruct<T> : SyncList<T> where T : new()
	{
		private static readonly IntPtr NativeMethodInfoPtr_AddInternal_Public_Void_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_SerializeItem_Protected_Virtual_Void_NetworkWriter_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_DeserializeItem_Protected_Virtual_T_NetworkReader_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetItem_Public_T_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_UInt16_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(0)]
		public unsafe T DeserializeItem(NetworkReader reader)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// One stack slot is enough because the native method takes a single argument, the
			// reader's native pointer.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(reader);
			// The handle is resolved against this object's runtime class, so a native override of
			// DeserializeItem runs instead of the base implementation.
			IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SyncListStruct<T>.NativeMethodInfoPtr_DeserializeItem_Protected_Virtual_T_NetworkReader_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native result pointer is converted into a managed T.
			return IL2CPP.PointerToValueGeneric<T>(ptr2, false, true);
		}

		public unsafe ushort Count
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(SyncListStruct<T>.NativeMethodInfoPtr_get_Count_Public_get_UInt16_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// The runtime returns the ushort boxed, so the value is read straight from the
				// unboxed data pointer.
				return *(ushort*)IL2CPP.il2cpp_object_unbox(ptr2);
			}
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr));
			}
		}

		/// <summary>
		/// The native object is allocated first through the IntPtr constructor, and the native
		/// parameterless constructor is then invoked on it.
		/// </summary>
		[CallerCount(0)]
		public unsafe SyncListStruct() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(SyncListStruct<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static SyncListStruct()
		{
			// The open generic class is looked up by assembly, namespace and name. It is then
			// closed over T's native type, and the class pointer is taken from the resulting type
			// handle.
			Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "SyncListStruct`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			// The class is initialized here, before any method handle is looked up or any instance
			// is created.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr);
			// Each handle is looked up by token in the closed class, so every T gets its own set
			// of handles.
			SyncListStruct<T>.NativeMethodInfoPtr_AddInternal_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664604);
			SyncListStruct<T>.NativeMethodInfoPtr_SerializeItem_Protected_Virtual_Void_NetworkWriter_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664605);
			SyncListStruct<T>.NativeMethodInfoPtr_DeserializeItem_Protected_Virtual_T_NetworkReader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664606);
			SyncListStruct<T>.NativeMethodInfoPtr_GetItem_Public_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664607);
			SyncListStruct<T>.NativeMethodInfoPtr_get_Count_Public_get_UInt16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664608);
			SyncListStruct<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncListStruct<T>>.NativeClassPtr, 100664609);
		}

		/// <summary>
		/// Wraps an existing native object without running the native constructor.
		/// </summary>
		public SyncListStruct(IntPtr a) : base(a)
		{
		}
	}
}
