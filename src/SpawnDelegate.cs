/*
 * Wraps the IL2CPP delegate whose native signature takes a Vector3 and a NetworkHash128 and
 * returns a GameObject. The static constructor resolves the native class and then the method
 * handles against it. EndInvoke uses its handle to finish an asynchronous call and wrap the
 * returned object. The operators build instances from managed functions and combine or remove
 * them.
 */
using System;
using System.Security;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnityEngine;
using UnityEngine.Networking;

namespace UnityEngine.Networking
{
	public sealed class SpawnDelegate : Il2CppSystem.MulticastDelegate
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_GameObject_Vector3_NetworkHash128_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Vector3_NetworkHash128_AsyncCallback_Object_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_GameObject_IAsyncResult_0;
		
		[CallerCount(0)]
		public unsafe GameObject EndInvoke(Il2CppSystem.IAsyncResult result)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(result);
			// The IAsyncResult is the only argument. The native return value is a GameObject
			// pointer, and any native exception is rethrown before that pointer is used.
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(SpawnDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_GameObject_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			GameObject result2;
			// Zero means no GameObject came back, so null is returned rather than a wrapper.
			if (intPtr3 != IntPtr.Zero)
			{
				result2 = new GameObject(intPtr3);
			}
			else
			{
				result2 = null;
			}
			return result2;
		}
		
		static SpawnDelegate()
		{
			// The token lookups below resolve against this class pointer, so it is stored first.
			Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "SpawnDelegate");
			SpawnDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr, 100664639);
			SpawnDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_GameObject_Vector3_NetworkHash128_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr, 100664640);
			SpawnDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Vector3_NetworkHash128_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr, 100664641);
			SpawnDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_GameObject_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr, 100664642);
		}
		
		public SpawnDelegate(IntPtr a) : base(a)
		{
		}
		
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SpawnDelegate>.NativeClassPtr));
			}
		}

		public static implicit operator SpawnDelegate(Func<Vector3, NetworkHash128, GameObject> a)
		{
			// Converts a managed function of position and hash into the native delegate, so
			// callers can pass a lambda directly.
			return DelegateSupport.ConvertDelegate<SpawnDelegate>(a);
		}
		
		public static SpawnDelegate operator +(SpawnDelegate a, SpawnDelegate b)
		{
			return Il2CppSystem.Delegate.Combine(a, b).Cast<SpawnDelegate>();
		}
		
		public static SpawnDelegate operator -(SpawnDelegate a, SpawnDelegate b)
		{
			// When b removes every target, Remove yields null; the check then leaves the result
			// null instead of casting it.
			Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
			SpawnDelegate result = null;
			if ((object)@delegate != null)
			{
				result = @delegate.Cast<SpawnDelegate>();
			}
			return result;
		}
	}
}
