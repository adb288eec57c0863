/*
 * Exposes the networking layer's Channels class to managed code. The static constructor finds the
 * native class and the handles of its DefaultReliable and DefaultUnreliable fields. The static
 * properties then read those fields' integer values from the native runtime. Instances are either
 * allocated and built by the native constructor, or wrapped around a native pointer that already
 * exists.
 */
namespace UnityEngine.Networking
{
    using Il2CppSystem;
    using System;
    using UnhollowerBaseLib;
    using UnhollowerBaseLib.Attributes;
    using UnityEngine;
    using UnityEngine.Networking;
    using UnityEngine.Networking.NetworkSystem;

    public class Channels : Il2CppSystem.Object
    {
        /// <summary>
        /// The static constructor fills these handles in once. Every property read depends on them,
        /// and the C# static-constructor rule resolves them before the first access.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_DefaultReliable;
        private static readonly System.IntPtr NativeFieldInfoPtr_DefaultUnreliable;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Allocates a new native object and wraps it through the pointer constructor. It then runs
        /// the native parameterless constructor on that object, and any native exception reported
        /// in exc is rethrown as a managed one.
        /// </summary>
        [CallerCount(0)]
        public unsafe Channels() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Channels>.NativeClassPtr))
        {
            System.IntPtr exc = default(System.IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static Channels()
        {
            Il2CppClassPointerStore<Channels>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "Channels");
            // Runs the native class initializer before the lookups, so static field values are set
            // up before the getters below read them.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Channels>.NativeClassPtr);
            NativeFieldInfoPtr_DefaultReliable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Channels>.NativeClassPtr, "DefaultReliable");
            NativeFieldInfoPtr_DefaultUnreliable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Channels>.NativeClassPtr, "DefaultUnreliable");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Channels>.NativeClassPtr, 0x600054E);
        }

        public Channels(System.IntPtr a) : base(a)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<Channels>.NativeClassPtr));
            }
        }

        public static unsafe int DefaultReliable
        {
            get
            {
                int num;
                // Copies the static field's current value into the local by address, so each
                // access reads fresh from the native side.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DefaultReliable, &num);
                return num;
            }
        }

        public static unsafe int DefaultUnreliable
        {
            get
            {
                int num;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DefaultUnreliable, &num);
                return num;
            }
        }
    }
}
