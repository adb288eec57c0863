/*
 * Mirrors a 16-byte value type from the IL2CPP runtime so that managed code can hold it by value
 * and call its native Parse. The static constructor runs before the type is first used. It
 * resolves the native class pointer, runs the class initializer, and then caches the field and
 * method handles that later calls depend on. Parse turns its string into a native string and
 * invokes the native method through the cached handle. It rethrows any native exception and copies
 * the boxed result back into this struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Explicit layout with one byte at each offset from 0x0 to 0xF makes a 16-byte struct whose
    /// bytes line up with the native value, which Parse relies on when it reinterprets the unboxed
    /// pointer.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct NetworkHash128
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2920239, XrefRangeEnd = 2920240, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static NetworkHash128 Parse(string text)
        {
            // The runtime writes a native exception pointer here when the invoked method throws;
            // the value is checked right after the invoke.
            IntPtr exc = default(IntPtr);
            // The native invoke takes its arguments as an array of pointers, so a one-slot array
            // on the stack carries the single string argument, and stack memory is not moved by
            // the garbage collector during the call.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(text);
            // Parse is static, so IntPtr.Zero is passed as the instance; the return value is a
            // pointer to a boxed native struct, not the struct itself.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NetworkHash128.NativeMethodInfoPtr_Parse_Public_Static_NetworkHash128_String_0, IntPtr.Zero, (void**)ptr, ref exc);
            // The exception check comes before the result is touched, so a failed native parse
            // surfaces as a managed exception instead of the code unboxing whatever pointer the
            // invoke returned.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unboxing yields a pointer to the value data inside the box, and dereferencing it as
            // NetworkHash128 copies all 16 bytes into a managed value.
            return *(NetworkHash128*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
        
        static NetworkHash128()
        {
            // The assembly, namespace and class names must match the native metadata exactly,
            // because every field and method lookup below uses this class pointer.
            Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkHash128");
            // The native class initializer runs before any handle is fetched, so native static
            // state is ready before Parse can be invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr);
            // One field handle is looked up by name for each of the sixteen byte fields.
            NetworkHash128.NativeFieldInfoPtr_i0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i0");
            NetworkHash128.NativeFieldInfoPtr_i1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i1");
            NetworkHash128.NativeFieldInfoPtr_i2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i2");
            NetworkHash128.NativeFieldInfoPtr_i3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i3");
            NetworkHash128.NativeFieldInfoPtr_i4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i4");
            NetworkHash128.NativeFieldInfoPtr_i5 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i5");
            NetworkHash128.NativeFieldInfoPtr_i6 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i6");
            NetworkHash128.NativeFieldInfoPtr_i7 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i7");
            NetworkHash128.NativeFieldInfoPtr_i8 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i8");
            NetworkHash128.NativeFieldInfoPtr_i9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i9");
            NetworkHash128.NativeFieldInfoPtr_i10 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i10");
            NetworkHash128.NativeFieldInfoPtr_i11 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i11");
            NetworkHash128.NativeFieldInfoPtr_i12 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i12");
            NetworkHash128.NativeFieldInfoPtr_i13 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i13");
            NetworkHash128.NativeFieldInfoPtr_i14 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i14");
            NetworkHash128.NativeFieldInfoPtr_i15 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, "i15");
            // Method handles are found by metadata token rather than name, so these numbers must
            // match the loaded native assembly; of the five, code in this struct uses only the
            // Parse handle.
            NetworkHash128.NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, 100663787);
            NetworkHash128.NativeMethodInfoPtr_IsValid_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, 100663788);
            NetworkHash128.NativeMethodInfoPtr_HexToNumber_Private_Static_Int32_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, 100663789);
            NetworkHash128.NativeMethodInfoPtr_Parse_Public_Static_NetworkHash128_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, 100663790);
            NetworkHash128.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr, 100663791);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // Reading this static property first runs the static constructor, so the class
                // pointer is already resolved when it is turned into a runtime Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkHash128>.NativeClassPtr));
            }
        }
        
        /// <summary>
        /// Each of the sixteen public byte fields occupies exactly one offset, and changing any
        /// offset would break the byte-for-byte copy in Parse.
        /// </summary>
        [FieldOffset(0x0)]
        public byte i0;
        
        [FieldOffset(0x1)]
        public byte i1;
        
        [FieldOffset(0x2)]
        public byte i2;
        
        [FieldOffset(0x3)]
        public byte i3;
        
        [FieldOffset(0x4)]
        public byte i4;
        
        [FieldOffset(0x5)]
        public byte i5;
        
        [FieldOffset(0x6)]
        public byte i6;
        
        [FieldOffset(0x7)]
        public byte i7;
        
        [FieldOffset(0x8)]
        public byte i8;
        
        [FieldOffset(0x9)]
        public byte i9;
        
        [FieldOffset(0xA)]
        public byte i10;
        
        [FieldOffset(0xB)]
        public byte i11;
        
        [FieldOffset(0xC)]
        public byte i12;
        
        [FieldOffset(0xD)]
        public byte i13;
        
        [FieldOffset(0xE)]
        public byte i14;
        
        [FieldOffset(0xF)]
        public byte i15;
        
        /// <summary>
        /// The field handles are filled once by the static constructor and are not read anywhere
        /// else in this struct.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_i0;
        
        private static readonly IntPtr NativeFieldInfoPtr_i1;
        
        private static readonly IntPtr NativeFieldInfoPtr_i2;
        
        private static readonly IntPtr NativeFieldInfoPtr_i3;
        
        private static readonly IntPtr NativeFieldInfoPtr_i4;
        
        private static readonly IntPtr NativeFieldInfoPtr_i5;
        
        private static readonly IntPtr NativeFieldInfoPtr_i6;
        
        private static readonly IntPtr NativeFieldInfoPtr_i7;
        
        private static readonly IntPtr NativeFieldInfoPtr_i8;
        
        private static readonly IntPtr NativeFieldInfoPtr_i9;
        
        private static readonly IntPtr NativeFieldInfoPtr_i10;
        
        private static readonly IntPtr NativeFieldInfoPtr_i11;
        
        private static readonly IntPtr NativeFieldInfoPtr_i12;
        
        private static readonly IntPtr NativeFieldInfoPtr_i13;
        
        private static readonly IntPtr NativeFieldInfoPtr_i14;
        
        private static readonly IntPtr NativeFieldInfoPtr_i15;
        
        /// <summary>
        /// The method handles are filled once by the static constructor; Parse reads its handle on
        /// every call.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_IsValid_Public_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_HexToNumber_Private_Static_Int32_Char_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Parse_Public_Static_NetworkHash128_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
    }
}
