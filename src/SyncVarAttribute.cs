/*
 * Lets managed code create a native IL2CPP attribute object from the multiplayer HLAPI runtime
 * assembly and read or write its string hook field. The static constructor resolves the class,
 * field and constructor pointers once. The hook property converts between managed and native
 * strings at the field's offset inside the native object.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
	public class SyncVarAttribute : Il2CppSystem.Attribute
	{
		// Fields
		private static readonly IntPtr NativeFieldInfoPtr_hook;

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2902007, XrefRangeEnd = 2902131, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe SyncVarAttribute() : this(IL2CPP.il2cpp_object_new(
			                                Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr))
		{
			IntPtr exception = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0,
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static SyncVarAttribute()
		{
			Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "SyncVarAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr);
			NativeFieldInfoPtr_hook = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr, "hook");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr, 100663399);
		}

		/// <summary>
		/// Wraps an object that already exists at this native address and does not run the native
		/// constructor.
		/// </summary>
		public SyncVarAttribute(System.IntPtr a) : base(a)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower." +
		          "")]
		public static Il2CppSystem.Type Il2CppType
		{
			get => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(
				                      Il2CppClassPointerStore<SyncVarAttribute>.NativeClassPtr));
		}

		// Properties

		public unsafe string hook
		{
			// Reads the native string pointer stored at the field's offset and converts it to a
			// managed string on each access.
			get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
			                                                (int) IL2CPP.il2cpp_field_get_offset(
				                                                NativeFieldInfoPtr_hook)));
			set
			{
				IntPtr intPtr;
				// Stores through the collector's write barrier rather than a plain pointer write,
				// so the garbage collector can track the new string reference. The object pointer
				// is assigned to intPtr inside the argument list, and C# evaluates arguments left
				// to right, so that same pointer is then reused to compute the field address.
				IL2CPP.il2cpp_gc_wbarrier_set_field(
					intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
					(IntPtr) ((byte*) intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hook)),
					IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		// Fields
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
