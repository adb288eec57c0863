/*
 * Wraps the IL2CPP delegate that takes one GameObject and returns nothing, supporting synchronous
 * and begin/end invocation and the combining of instances. The static constructor finds the native
 * class, then resolves each method handle by token against it. Invoke, BeginInvoke and EndInvoke
 * each marshal their arguments to native pointers, call through il2cpp_runtime_invoke and rethrow
 * any native exception. EndInvoke takes the IAsyncResult that BeginInvoke returns.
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
	public sealed class UnSpawnDelegate : Il2CppSystem.MulticastDelegate
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;
		
		[CallerCount(0)]
		public unsafe void Invoke(GameObject spawned)
		{
			// The non-null check on this runs before marshalling, so a wrapper without a native
			// object fails before the native call is made.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// A null spawned becomes a zero pointer in the single slot rather than an error.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(spawned);
			IL2CPP.il2cpp_runtime_invoke(UnSpawnDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			// This converts a reported native exception into a managed one; without it, a native
			// failure would pass unnoticed.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		[CallerCount(0)]
		public unsafe Il2CppSystem.IAsyncResult BeginInvoke(GameObject spawned, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// There are three slots in parameter order: the GameObject, the completion callback
			// and the caller's state object.
			IntPtr* intPtr2 = stackalloc IntPtr[3];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(spawned);
			intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
			intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(@object);
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(UnSpawnDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			Il2CppSystem.IAsyncResult result;
			// A zero result pointer is returned as null rather than wrapped.
			if (intPtr3 != IntPtr.Zero)
			{
				result = new Il2CppSystem.IAsyncResult(intPtr3);
			}
			else
			{
				result = null;
			}
			return result;
		}
		
		[CallerCount(0)]
		public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// The IAsyncResult passed in goes to native code in the only slot, and the native call
			// gives back no value.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(result);
			IL2CPP.il2cpp_runtime_invoke(UnSpawnDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		static UnSpawnDelegate()
		{
			// This is stored first because every token lookup that follows depends on this class
			// pointer.
			Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "UnSpawnDelegate");
			UnSpawnDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr, 100664643);
			UnSpawnDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr, 100664644);
			UnSpawnDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr, 100664645);
			UnSpawnDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr, 100664646);
		}
		
		public UnSpawnDelegate(IntPtr a) : base(a)
		{
		}
		
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UnSpawnDelegate>.NativeClassPtr));
			}
		}
		
		public static implicit operator UnSpawnDelegate(Action<GameObject> a)
		{
			// Lets a managed Action<GameObject> stand in for this delegate type through
			// DelegateSupport conversion.
			return DelegateSupport.ConvertDelegate<UnSpawnDelegate>(a);
		}
		
		public static UnSpawnDelegate operator +(UnSpawnDelegate a, UnSpawnDelegate b)
		{
			return Il2CppSystem.Delegate.Combine(a, b).Cast<UnSpawnDelegate>();
		}
		
		public static UnSpawnDelegate operator -(UnSpawnDelegate a, UnSpawnDelegate b)
		{
			// Removing the last target yields null, which is returned as null rather than cast.
			Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
			UnSpawnDelegate result = null;
			if ((object)@delegate != null)
			{
				result = @delegate.Cast<UnSpawnDelegate>();
			}
			return result;
		}
	}
}
