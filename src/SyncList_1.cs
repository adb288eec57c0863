using System;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
	/// <summary>
	/// Managed view of the game's generic SyncList, the base of SyncListStruct; it is bound to the
	/// native class closed over T.
	/// </summary>
	public class SyncList<T> : Il2CppSystem.Object
	{
		static SyncList()
		{
			// Closes the open native generic over T's native class, as SyncListStruct does.
			Il2CppClassPointerStore<SyncList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "SyncList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SyncList<T>>.NativeClassPtr);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor.
		/// </summary>
		public SyncList(IntPtr a) : base(a)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SyncList<T>>.NativeClassPtr));
			}
		}
	}
}
