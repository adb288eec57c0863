// Replacement of the wrapper library's IL2CPP class (UnhollowerBaseLib): the runtime calls the
// wrappers make, handed to the game's runtime stand-in (GameStandIn), called members only.
using System;
using System.Runtime.CompilerServices;
using GameStandIn;

namespace UnhollowerBaseLib
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            Classes.Find(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            Native.FromHandle<NativeClass>(clazz)?.FindField(fieldName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            var cls = Native.FromHandle<NativeClass>(clazz);
            var methods = cls == null ? null : cls.Template?.Methods ?? cls.Methods;
            return methods?.Find(m => m.Token == token && token != 0)?.Handle ?? IntPtr.Zero;
        }

        public static void il2cpp_runtime_class_init(IntPtr klass) => Native.InitClass(Native.FromHandle<NativeClass>(klass));

        public static IntPtr il2cpp_object_new(IntPtr klass) => Native.New(Native.FromHandle<NativeClass>(klass));

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => Native.Invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            var declared = Native.FromHandle<NativeMethod>(method);
            return declared == null ? IntPtr.Zero : Native.Virtual(Native.ClassOf(obj), declared.Name)?.Handle ?? method;
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => Native.FromHandle<NativeField>(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var f = Native.FromHandle<NativeField>(field);
            Buffer.MemoryCopy((void*)f.StaticAddress, value, f.Size, f.Size);
        }

        /// <summary>A reference field takes the object pointer itself; a value field the bytes it points at.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            var f = Native.FromHandle<NativeField>(field);
            if (f.Kind == FieldKind.Value) Buffer.MemoryCopy(value, (void*)f.StaticAddress, f.Size, f.Size);
            else *(IntPtr*)f.StaticAddress = (IntPtr)value;
        }

        /// <summary>Nothing collects native objects here, so the barrier is a plain store.</summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => Native.NotNull(obj, "boxed value") + NativeClass.HeaderSize;

        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Native.MethodObject(method);

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Native.Get<IntPtr>(method, "method");

        public static IntPtr ManagedStringToIl2Cpp(string str) => Native.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => Native.ReadString(il2CppString);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj?.Pointer is IntPtr p && p != IntPtr.Zero ? p : throw new NullReferenceException("the wrapper holds no native object");

        /// <summary>A native result as T: a wrapper of the object, or the value of a boxed value type.</summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWasBoxed)
        {
            if (typeof(T).IsValueType) return Unsafe.ReadUnaligned<T>((void*)(valueTypeWasBoxed ? il2cpp_object_unbox(objectPointer) : objectPointer));
            return objectPointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), objectPointer);
        }
    }
}
