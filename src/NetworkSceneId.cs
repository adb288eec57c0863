/*
 * Mirrors a native IL2CPP value type that holds a single uint, so managed code can share its
 * layout and reach its runtime metadata. The static constructor finds the native class in its
 * assembly and initializes it. It then caches a field handle and one method handle per native
 * member in static readonly fields. Il2CppType reads the same cached class pointer, so it relies
 * on that constructor having run, which C# ensures before any static member is first accessed.
 */
using System;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
	/// <summary>
	/// Explicit layout pins m_Value at offset 0, so the struct's first four bytes are exactly that
	/// uint.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	[Serializable]
	public struct NetworkSceneId
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Turns the cached native class pointer into a type handle and then into an
				// Il2CppSystem.Type; the lookup runs again on every get.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr));
			}
		}

		/// <summary>
		/// The only instance field, so it makes up the whole struct; its name matches the native
		/// field looked up in the static constructor.
		/// </summary>
		[FieldOffset(0)]
		public uint m_Value;

		private static readonly IntPtr NativeFieldInfoPtr_m_Value;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_UInt32_0;

		private static readonly IntPtr NativeMethodInfoPtr_IsEmpty_Public_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_NetworkSceneId_0;

		private static readonly IntPtr NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_NetworkSceneId_NetworkSceneId_0;

		private static readonly IntPtr NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_NetworkSceneId_NetworkSceneId_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_get_UInt32_0;

		static NetworkSceneId()
		{
			// Resolves the class by assembly file, namespace and type name; every later lookup
			// here reads this pointer, so it must come first.
			Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkSceneId");
			// Runs the native class's static initialization before any of its members are reached
			// through the cached handles.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr);
			NetworkSceneId.NativeFieldInfoPtr_m_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, "m_Value");
			// Methods are found by metadata token rather than by name, so the two Equals overloads
			// each get their own handle.
			NetworkSceneId.NativeMethodInfoPtr__ctor_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664222);
			NetworkSceneId.NativeMethodInfoPtr_IsEmpty_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664223);
			NetworkSceneId.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664224);
			NetworkSceneId.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664225);
			NetworkSceneId.NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_NetworkSceneId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664226);
			NetworkSceneId.NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_NetworkSceneId_NetworkSceneId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664227);
			NetworkSceneId.NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_NetworkSceneId_NetworkSceneId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664228);
			NetworkSceneId.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664229);
			NetworkSceneId.NativeMethodInfoPtr_get_Value_Public_get_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkSceneId>.NativeClassPtr, 100664230);
		}
	}
}
