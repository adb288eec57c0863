/*
 * Wraps a native IL2CPP NetworkWriter object from the multiplayer HLAPI assembly so managed code
 * can construct one, read its position, take out its bytes, and write strings, byte arrays, scene
 * objects and messages into it. The static constructor resolves the native class, runs its class
 * initializer, and caches one handle per field and per method. Each wrapper method then passes
 * those handles, the native pointer of `this` and pointers to its arguments to
 * il2cpp_runtime_invoke, and rethrows any native exception as a managed one. Field properties skip
 * method calls and read or write native memory directly, either through a field offset or through
 * the static-field get and set functions. The writer's real state lives on the native side, so the
 * managed object is only a handle to it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppSystem.Text;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;

namespace UnityEngine.Networking
{
	/// <summary>
	/// Holds nothing but the native object pointer inherited from Il2CppSystem.Object. Two wrappers
	/// built from the same pointer act on the same native writer, so writes through either one land
	/// in the same native object.
	/// </summary>
	public class NetworkWriter : Il2CppSystem.Object
	{
		/// <summary>
		/// Field handles from GetIl2CppField, filled in by the static constructor. Static fields
		/// are read through il2cpp_field_static_get_value, and the instance field m_Buffer is
		/// reached through il2cpp_field_get_offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_k_MaxStringLength;

		private static readonly IntPtr NativeFieldInfoPtr_m_Buffer;

		private static readonly IntPtr NativeFieldInfoPtr_s_Encoding;

		private static readonly IntPtr NativeFieldInfoPtr_s_StringWriteBuffer;

		private static readonly IntPtr NativeFieldInfoPtr_s_FloatConverter;

		/// <summary>
		/// Method handles resolved by metadata token in the static constructor. Each one is the
		/// first argument to il2cpp_runtime_invoke and selects the exact native overload to run.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_get_Int16_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToArray_Public_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_AsArray_Public_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_AsArraySegment_Internal_ArraySegment_1_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_WritePackedUInt32_Public_Void_UInt32_0;

		private static readonly IntPtr NativeMethodInfoPtr_WritePackedUInt64_Public_Void_UInt64_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_NetworkInstanceId_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_NetworkSceneId_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Char_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_SByte_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Int16_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_UInt16_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_UInt32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Int64_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_UInt64_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Double_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Decimal_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_ArrayOf_Byte_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_ArrayOf_Byte_Int32_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteBytesAndSize_Public_Void_ArrayOf_Byte_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteBytesFull_Public_Void_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Vector2_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Vector3_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Vector4_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Color_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Color32_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Quaternion_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Rect_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Plane_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Ray_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Matrix4x4_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_NetworkHash128_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_NetworkIdentity_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_Transform_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_GameObject_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_MessageBase_0;

		private static readonly IntPtr NativeMethodInfoPtr_SeekZero_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_StartMessage_Public_Void_Int16_0;

		private static readonly IntPtr NativeMethodInfoPtr_FinishMessage_Public_Void_0;

		/// <summary>
		/// C# runs this before the first use of any member, so the handles below are set before any
		/// wrapper reads them. The class pointer has to come first because every later lookup takes
		/// it as input.
		/// </summary>
		static NetworkWriter()
		{
			// Locates the native class by assembly file name, namespace and class name. The
			// pointer is stored in the generic store, which every wrapper method and property
			// reads.
			Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.unity.multiplayer-hlapi.Runtime.dll", "UnityEngine.Networking", "NetworkWriter");
			// Runs the native class's static initializer before any static field is read. Without
			// it, s_Encoding, s_StringWriteBuffer and the other statics could be read before the
			// native side has set them.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr);
			// Field handles are looked up by name, so each string has to match the native field
			// name exactly.
			NetworkWriter.NativeFieldInfoPtr_k_MaxStringLength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, "k_MaxStringLength");
			NetworkWriter.NativeFieldInfoPtr_m_Buffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, "m_Buffer");
			NetworkWriter.NativeFieldInfoPtr_s_Encoding = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, "s_Encoding");
			NetworkWriter.NativeFieldInfoPtr_s_StringWriteBuffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, "s_StringWriteBuffer");
			NetworkWriter.NativeFieldInfoPtr_s_FloatConverter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, "s_FloatConverter");
			// Methods are looked up by token, not by name: a token picks out one overload, while
			// all the Write overloads share a single name.
			NetworkWriter.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664524);
			NetworkWriter.NativeMethodInfoPtr__ctor_Public_Void_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664525);
			NetworkWriter.NativeMethodInfoPtr_get_Position_Public_get_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664526);
			NetworkWriter.NativeMethodInfoPtr_ToArray_Public_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664527);
			NetworkWriter.NativeMethodInfoPtr_AsArray_Public_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664528);
			NetworkWriter.NativeMethodInfoPtr_AsArraySegment_Internal_ArraySegment_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664529);
			NetworkWriter.NativeMethodInfoPtr_WritePackedUInt32_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664530);
			NetworkWriter.NativeMethodInfoPtr_WritePackedUInt64_Public_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664531);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_NetworkInstanceId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664532);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_NetworkSceneId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664533);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664534);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664535);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_SByte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664536);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664537);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_UInt16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664538);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664539);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664540);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664541);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664542);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664543);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664544);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Decimal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664545);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664546);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664547);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_ArrayOf_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664548);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_ArrayOf_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664549);
			NetworkWriter.NativeMethodInfoPtr_WriteBytesAndSize_Public_Void_ArrayOf_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664550);
			NetworkWriter.NativeMethodInfoPtr_WriteBytesFull_Public_Void_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664551);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664552);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664553);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664554);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664555);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Color32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664556);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664557);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Rect_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664558);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Plane_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664559);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Ray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664560);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Matrix4x4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664561);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_NetworkHash128_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664562);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_NetworkIdentity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664563);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664564);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664565);
			NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_MessageBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664566);
			NetworkWriter.NativeMethodInfoPtr_SeekZero_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664567);
			NetworkWriter.NativeMethodInfoPtr_StartMessage_Public_Void_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664568);
			NetworkWriter.NativeMethodInfoPtr_FinishMessage_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr, 100664569);
		}

		/// <summary>
		/// Calls this(IntPtr) with a freshly allocated native object. That allocation does not run
		/// any native constructor, so the body then invokes the native parameterless constructor on
		/// the new object.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2946937, XrefRangeEnd = 2946954, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe NetworkWriter()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr))
		{
			// Receives the native exception object, if any. If it stays zero, the call finished
			// without throwing.
			IntPtr intPtr = default(IntPtr);
			// Passes null as the argument array because this constructor takes no parameters.
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			// If the native constructor threw, this raises it as a managed exception. The native
			// object has already been allocated by then.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Same allocate-then-construct sequence as the parameterless constructor, but it hands the
		/// caller's byte array to the native constructor.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2946954, XrefRangeEnd = 2946968, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe NetworkWriter(Il2CppStructArray<byte> buffer)
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr))
		{
			// il2cpp_runtime_invoke takes an array of pointers to arguments. A one-slot stack
			// array holds the single argument.
			IntPtr intPtr = default(IntPtr);
			// A byte array is a reference type, so the slot holds the array's own native pointer.
			// A null array is passed as zero, and the native constructor receives null.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = (buffer != null) ? buffer.Pointer : IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr__ctor_Public_Void_ArrayOf_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Builds a Type object from the class pointer on every read.
		/// </summary>
		[System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NetworkWriter>.NativeClassPtr));

		/// <summary>
		/// Read-only position, reported by the native getter as a 16-bit signed value.
		/// </summary>
		public unsafe short Position
		{
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2946968, XrefRangeEnd = 2947087, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				// Value-type results come back from il2cpp_runtime_invoke boxed, so the return is
				// a pointer to a boxed short.
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_get_Position_Public_get_Int16_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// Unboxing gives a pointer to the raw short inside the box, which is read and
				// returned by value.
				return *(short*)IL2CPP.il2cpp_object_unbox(intPtr2);
			}
		}

		/// <summary>
		/// Reads a static int by copying it into a local. The initial 0 is overwritten by the copy,
		/// and there is no setter.
		/// </summary>
		public static unsafe int k_MaxStringLength
		{
			get
			{
				int result = 0;
				IL2CPP.il2cpp_field_static_get_value(NetworkWriter.NativeFieldInfoPtr_k_MaxStringLength, &result);
				return result;
			}
		}

		/// <summary>
		/// Instance reference field read directly from native memory at the object pointer plus the
		/// field's offset. Each get builds a new wrapper, so two reads give distinct managed
		/// objects for the same native buffer. A zero pointer reads as null.
		/// </summary>
		public unsafe NetBuffer m_Buffer
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr2 = *(IntPtr*)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NetworkWriter.NativeFieldInfoPtr_m_Buffer));
				return (intPtr2 == IntPtr.Zero) ? null : new NetBuffer(intPtr2);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through il2cpp_gc_wbarrier_set_field, not a raw memory write, so the
				// garbage collector records the new reference. Null is stored as zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NetworkWriter.NativeFieldInfoPtr_m_Buffer)), (value != null) ? value.Pointer : IntPtr.Zero);
			}
		}

		/// <summary>
		/// Static reference field shared by every writer in the process. A get copies the stored
		/// object pointer into a local and wraps it, or returns null for zero.
		/// </summary>
		public static unsafe Encoding s_Encoding
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NetworkWriter.NativeFieldInfoPtr_s_Encoding, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new Encoding(intPtr);
			}
			set
			{
				// The wrapper's object pointer, or zero for null, is handed over as the new value
				// of the static field.
				IL2CPP.il2cpp_field_static_set_value(NetworkWriter.NativeFieldInfoPtr_s_Encoding, (void*)((value != null) ? value.Pointer : IntPtr.Zero));
			}
		}

		/// <summary>
		/// One static byte array shared by all writers, not one per instance. Replacing it through
		/// the setter affects every writer that reads it afterwards.
		/// </summary>
		public static unsafe Il2CppStructArray<byte> s_StringWriteBuffer
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NetworkWriter.NativeFieldInfoPtr_s_StringWriteBuffer, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NetworkWriter.NativeFieldInfoPtr_s_StringWriteBuffer, (void*)((value != null) ? value.Pointer : IntPtr.Zero));
			}
		}

		/// <summary>
		/// Calls the native ToArray with no arguments and wraps the returned array pointer. A zero
		/// pointer comes back as null.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947087, XrefRangeEnd = 2947089, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe Il2CppStructArray<byte> ToArray()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_ToArray_Public_ArrayOf_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr2);
		}

		/// <summary>
		/// Same call and null handling as ToArray, but it routes to the native AsArray method
		/// through its own handle.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947089, XrefRangeEnd = 2947093, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe Il2CppStructArray<byte> AsArray()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_AsArray_Public_ArrayOf_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr2);
		}

		/// <summary>
		/// The native method returns a struct, so the result pointer refers to a boxed
		/// ArraySegment. Unlike the two array methods above, the wrapper is built from that pointer
		/// with no zero check.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947093, XrefRangeEnd = 2947096, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe Il2CppSystem.ArraySegment<byte> AsArraySegment()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_AsArraySegment_Internal_ArraySegment_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return new Il2CppSystem.ArraySegment<byte>(intPtr2);
		}

		/// <summary>
		/// Converts the managed string to a native string with ManagedStringToIl2Cpp. The converted
		/// pointer is the single argument to the native Write(string) overload.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947207, XrefRangeEnd = 2947224, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void Write(string value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Passes the native pointer of the caller's array, or zero for null, to the native
		/// WriteBytesFull.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947246, XrefRangeEnd = 2947247, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void WriteBytesFull(Il2CppStructArray<byte> buffer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = (buffer != null) ? buffer.Pointer : IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_WriteBytesFull_Public_Void_ArrayOf_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Writes a scene object reference by passing its native pointer. The NetworkIdentity,
		/// Transform, GameObject and MessageBase overloads below all follow this same pattern,
		/// differing only in the method handle.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947300, XrefRangeEnd = 2947302, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void Write(NetworkIdentity value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = ((value != null) ? value.Pointer : IntPtr.Zero);
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_NetworkIdentity_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		public unsafe void Write(Transform value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = ((value != null) ? value.Pointer : IntPtr.Zero);
			// Uses the Transform handle, so the native Transform overload runs even though the
			// argument slot is filled the same way as for the other object overloads.
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947302, XrefRangeEnd = 2947323, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void Write(GameObject value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = ((value != null) ? value.Pointer : IntPtr.Zero);
			// Selects the native GameObject overload. The token resolved in the static constructor
			// is what tells it apart from the other single-object Write overloads.
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947323, XrefRangeEnd = 2947325, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void Write(MessageBase msg)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = ((msg != null) ? msg.Pointer : IntPtr.Zero);
			// A message object is passed by its native pointer like the scene objects. Whatever it
			// writes into this writer is decided by the native method.
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_Write_Public_Void_MessageBase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Takes no arguments and only forwards to the native SeekZero on this writer.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SeekZero()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// A null argument array is enough because the native method takes no parameters.
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_SeekZero_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Takes no arguments. It forwards to the native FinishMessage and rethrows any native
		/// exception it raises.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2947328, XrefRangeEnd = 2947329, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void FinishMessage()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NetworkWriter.NativeMethodInfoPtr_FinishMessage_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Struct-typed static field, copied by value into a local. Changing the returned struct
		/// does not change the native static, and there is no setter.
		/// </summary>
		public static unsafe UIntFloat s_FloatConverter
		{
			get
			{
				UIntFloat result = default(UIntFloat);
				IL2CPP.il2cpp_field_static_get_value(NetworkWriter.NativeFieldInfoPtr_s_FloatConverter, &result);
				return result;
			}
		}

		/// <summary>
		/// Wraps an existing native object without allocating anything or running a native
		/// constructor. The public constructors chain into it with a newly allocated pointer, and
		/// wrappers for objects that already exist are built through it directly.
		/// </summary>
		public NetworkWriter(IntPtr pointer) : base(pointer)
		{
		}
	}
}
