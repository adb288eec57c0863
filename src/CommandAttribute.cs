/*
 * Lets managed code create a native IL2CPP attribute object from the multiplayer HLAPI runtime
 * assembly and read or write its integer channel field in place. The static constructor resolves
 * the class, the field and the constructor method pointers once, before any instance member can
 * run. Instances then use those pointers to run the native constructor and to reach the field
 * inside native memory.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
	public class CommandAttribute : Il2CppSystem.Attribute
	{
		// Fields
		private static readonly IntPtr NativeFieldInfoPtr_channel;

		[CallerCount(0)]
		public unsafe CommandAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr))
		{
			// A native constructor failure is passed back through this pointer and then rethrown
			// as a managed exception.
			IntPtr exception = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static CommandAttribute()
		{
			// The class pointer must be stored first, because the field and method lookups below
			// both take it as input.
			Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "CommandAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr);
			NativeFieldInfoPtr_channel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr, "channel");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr, 100663400);
		}

		/// <summary>
		/// Wraps an object that already exists at this native address without running the native
		/// constructor.
		/// </summary>
		public CommandAttribute(System.IntPtr a) : base(a)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower." +
		          "")]
		public static Il2CppSystem.Type Il2CppType
		{
			get => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(
				                      Il2CppClassPointerStore<CommandAttribute>.NativeClassPtr));
		}

		// Properties

		public unsafe int channel
		{
			// The field's offset is fetched on each access and added to the object's base address,
			// so the int is read and written directly in native memory.
			get => *(int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
			                (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel));
			set => *(int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
			                (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_channel)) = value;
		}

		// Fields
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
