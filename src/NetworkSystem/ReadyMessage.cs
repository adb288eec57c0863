/*
 * Has the same structure as NotReadyMessage but wraps the ReadyMessage native class: one
 * constructor wrapper, with serialization inherited from EmptyMessage and dispatched on the native
 * class. The static constructor resolves the class in the same assembly and namespace, initialises
 * it, and caches the constructor pointer by token.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
	public class ReadyMessage : EmptyMessage
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ReadyMessage>.NativeClassPtr));
			}
		}

		/// <summary>
		/// The native allocation uses ReadyMessage's class pointer, so the virtual overrides
		/// reached through EmptyMessage are those of ReadyMessage's class.
		/// </summary>
		[CallerCount(0)]
		public unsafe ReadyMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ReadyMessage>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(ReadyMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// The parameterless constructor reads the class and constructor pointers stored here, so
		/// this must finish before it runs.
		/// </summary>
		static ReadyMessage()
		{
			Il2CppClassPointerStore<ReadyMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "ReadyMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReadyMessage>.NativeClassPtr);
			ReadyMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadyMessage>.NativeClassPtr, 100664669);
		}

		public ReadyMessage(IntPtr a) : base(a)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
