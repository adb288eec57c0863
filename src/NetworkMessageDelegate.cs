/*
 * Managed wrapper over the IL2CPP delegate type that takes a NetworkMessage. It lets managed code
 * call that delegate directly or through the begin/end pair, and build, combine and remove
 * instances. The static constructor looks up the native class and the method handles once. Each
 * call method then packs its arguments into a native pointer array, runs the matching method
 * through il2cpp_runtime_invoke and rethrows any native exception as a managed one.
 */
using System;
using System.Security;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnityEngine.Networking;

namespace UnityEngine.Networking
{
	public sealed class NetworkMessageDelegate : Il2CppSystem.MulticastDelegate
	{
		/// <summary>
		/// Native method handles are resolved by metadata token in the static constructor and read
		/// by the call wrappers below.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_NetworkMessage_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_NetworkMessage_AsyncCallback_Object_0;
		
		private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;
		
		[CallerCount(0)]
		public unsafe void Invoke(NetworkMessage netMsg)
		{
			// This check fails early when the wrapper has no native object, before any argument is
			// converted.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// There is one slot per parameter, read by the native call in declared order; a null
			// netMsg goes through as a zero pointer instead of throwing.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(netMsg);
			IL2CPP.il2cpp_runtime_invoke(NetworkMessageDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_NetworkMessage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			// A non-zero exception pointer from the native call is turned into a managed exception
			// here, so native failures reach the caller as thrown exceptions.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947420, XrefRangeEnd = 2947910, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe Il2CppSystem.IAsyncResult BeginInvoke(NetworkMessage netMsg, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Slots 0, 1 and 2 hold netMsg, callback and the state object, matching the native
			// parameter order.
			IntPtr* intPtr2 = stackalloc IntPtr[3];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(netMsg);
			intPtr2[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
			intPtr2[2] = IL2CPP.Il2CppObjectBaseToPtr(@object);
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NetworkMessageDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_NetworkMessage_AsyncCallback_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			Il2CppSystem.IAsyncResult result;
			// A zero return pointer means no object came back, so null is returned instead of a
			// wrapper around nothing.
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
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(result);
			IL2CPP.il2cpp_runtime_invoke(NetworkMessageDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
		
		static NetworkMessageDelegate()
		{
			// The class pointer must be stored first, because every method lookup below is made
			// against it.
			Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkMessageDelegate");
			NetworkMessageDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr, 100664635);
			NetworkMessageDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_NetworkMessage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr, 100664636);
			NetworkMessageDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_NetworkMessage_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr, 100664637);
			NetworkMessageDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr, 100664638);
		}
		
		public NetworkMessageDelegate(IntPtr a) : base(a)
		{
		}
		
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkMessageDelegate>.NativeClassPtr));
			}
		}
		
		public static implicit operator NetworkMessageDelegate(Action<NetworkMessage> a)
		{
			// This lets a managed Action<NetworkMessage> be used wherever this native delegate
			// type is expected, by converting it through DelegateSupport.
			return DelegateSupport.ConvertDelegate<NetworkMessageDelegate>(a);
		}
		
		public static NetworkMessageDelegate operator +(NetworkMessageDelegate a, NetworkMessageDelegate b)
		{
			return Il2CppSystem.Delegate.Combine(a, b).Cast<NetworkMessageDelegate>();
		}
		
		public static NetworkMessageDelegate operator -(NetworkMessageDelegate a, NetworkMessageDelegate b)
		{
			// Remove gives null when b takes away the last target. The check keeps Cast from being
			// called on null, so the result is then null.
			Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
			NetworkMessageDelegate result = null;
			if ((object)@delegate != null)
			{
				result = @delegate.Cast<NetworkMessageDelegate>();
			}
			return result;
		}
	}
}
