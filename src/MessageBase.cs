using System;
using UnhollowerBaseLib;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Managed view of the game's MessageBase, the base class of every network message; the messages'
    /// own wrappers carry their members.
    /// </summary>
    public class MessageBase : Il2CppSystem.Object
    {
        static MessageBase()
        {
            // The class pointer is stored first and the class initialised, like every wrapper's
            // binding, before the type is used.
            Il2CppClassPointerStore<MessageBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "MessageBase");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MessageBase>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public MessageBase(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<MessageBase>.NativeClassPtr));
    }
}
