/*
 * Mirrors a networking struct that lays a float, uint, double and ulong over the same bytes, so
 * writing one field and reading another reinterprets the bits without numeric conversion. A static
 * constructor looks up the native class and field handles once, before any member is used. The
 * Il2CppType property turns the stored class pointer into a runtime Type.
 */
using System;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnityEngine;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Every field sits at offset 0, so writing a four-byte field changes only the first four
    /// bytes, and the other four bytes of doubleValue and longValue keep their old contents.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct UIntFloat
    {
        private static readonly IntPtr NativeFieldInfoPtr_floatValue;
        
        private static readonly IntPtr NativeFieldInfoPtr_intValue;
        
        private static readonly IntPtr NativeFieldInfoPtr_doubleValue;
        
        private static readonly IntPtr NativeFieldInfoPtr_longValue;
        
        [FieldOffset(0)]
        public float floatValue;
        
        [FieldOffset(0)]
        public uint intValue;
        
        [FieldOffset(0)]
        public double doubleValue;
        
        [FieldOffset(0)]
        public ulong longValue;
        
        static UIntFloat()
        {
            Il2CppClassPointerStore<UIntFloat>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "UIntFloat");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr);
            // Field handles are found by name, so these strings must match the native field names
            // exactly.
            NativeFieldInfoPtr_floatValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr, "floatValue");
            NativeFieldInfoPtr_intValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr, "intValue");
            NativeFieldInfoPtr_doubleValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr, "doubleValue");
            NativeFieldInfoPtr_longValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr, "longValue");
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // Converts the class pointer cached by the static constructor into a type handle,
                // then into a Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UIntFloat>.NativeClassPtr));
            }
        }
    }
}
