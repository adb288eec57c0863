/*
 * A blittable mirror of the IL2CPP `NetworkInstanceId` value type, holding one `uint` at offset 0
 * so its bytes match the native struct. The static constructor finds the native class, runs its
 * class initializer and caches handles to its fields and methods. The `Invalid` and `Zero`
 * properties use the cached field handles to copy the native static values into a managed local on
 * every read.
 */
using System;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;

namespace UnityEngine.Networking {
    /// <summary>
    /// The explicit layout pins `m_Value` at offset 0, so native code can write the struct's bytes
    /// straight into a managed instance, as the static getters below rely on.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct NetworkInstanceId {
        [FieldOffset(0)]
        public readonly uint m_Value;
        /// <summary>
        /// These handles stay `IntPtr.Zero` until the static constructor fills them, and each is
        /// set only once.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_m_Value;
        private static readonly IntPtr NativeFieldInfoPtr_Invalid;
        private static readonly IntPtr NativeFieldInfoPtr_Zero;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_UInt32_0;
        private static readonly IntPtr NativeMethodInfoPtr_IsEmpty_Public_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_NetworkInstanceId_0;
        private static readonly IntPtr NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_NetworkInstanceId_NetworkInstanceId_0;
        private static readonly IntPtr NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_NetworkInstanceId_NetworkInstanceId_0;
        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_get_UInt32_0;
        /// <summary>
        /// The class pointer must be stored first, because every later lookup passes it. Running
        /// `il2cpp_runtime_class_init` before any static field is read makes sure the native static
        /// initializer has already given `Invalid` and `Zero` their values.
        /// </summary>
        static NetworkInstanceId() {
            Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkInstanceId");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr);
            NativeFieldInfoPtr_m_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, "m_Value");
            NativeFieldInfoPtr_Invalid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, "Invalid");
            NativeFieldInfoPtr_Zero = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, "Zero");
            // Methods are found by metadata token rather than by name, so these numbers must match
            // the assembly that is actually loaded.
            NativeMethodInfoPtr__ctor_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663853);
            NativeMethodInfoPtr_IsEmpty_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663854);
            NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663855);
            NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663856);
            NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_NetworkInstanceId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663857);
            NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_NetworkInstanceId_NetworkInstanceId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663858);
            NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_NetworkInstanceId_NetworkInstanceId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663859);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663860);
            NativeMethodInfoPtr_get_Value_Public_get_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr, 100663861);
        }
        
        /// <summary>
        /// Builds an `Il2CppSystem.Type` from the native class's type handle each time it is read.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkInstanceId>.NativeClassPtr));

        public unsafe static UnityEngine.Networking.NetworkInstanceId Invalid {
            get {
                UnityEngine.Networking.NetworkInstanceId val;
                // The runtime copies the static field's bytes into `val` through its address. This
                // only works because the managed layout has the same size and offset as the native
                // one.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Invalid, &val);
                return val;
            }
        }
        
        /// <summary>
        /// Works like `Invalid` but reads the other cached handle. Each call copies the field
        /// again, so it returns whatever the native static holds at that moment.
        /// </summary>
        public unsafe static UnityEngine.Networking.NetworkInstanceId Zero {
            get {
                UnityEngine.Networking.NetworkInstanceId val;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Zero, &val);
                return val;
            }
        }
    }
}
