/*
 * Wraps a native message class that derives from EmptyMessage and adds only its own constructor,
 * so Serialize and Deserialize are inherited from the EmptyMessage wrapper. Those wrappers look up
 * the virtual method on the object's native class, so calling them on a NotReadyMessage runs that
 * class's native override, if it has one. Its static constructor keeps a class pointer separate
 * from EmptyMessage's.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking.NetworkSystem
{
	public class NotReadyMessage : EmptyMessage
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NotReadyMessage>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Allocates an object of the NotReadyMessage native class rather than EmptyMessage's, then
		/// runs its own native constructor.
		/// </summary>
		[CallerCount(0)]
		public unsafe NotReadyMessage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NotReadyMessage>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NotReadyMessage.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static NotReadyMessage()
		{
			Il2CppClassPointerStore<NotReadyMessage>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking.NetworkSystem", "NotReadyMessage");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NotReadyMessage>.NativeClassPtr);
			NotReadyMessage.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NotReadyMessage>.NativeClassPtr, 100664670);
		}

		/// <summary>
		/// Passes an existing native pointer up to EmptyMessage without running any native
		/// constructor.
		/// </summary>
		public NotReadyMessage(IntPtr a) : base(a)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
