// Stand-in for the game's native runtime (not rebuilt): native classes with their fields and
// methods, objects, strings, arrays and boxes in unmanaged memory, method invocation with native
// exceptions, virtual dispatch and closed generics. The class table itself is in Classes.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using UnhollowerBaseLib;

namespace GameStandIn
{
    /// <summary>The compiled native code of one method: gets the method, the object and the argument block.</summary>
    public unsafe delegate IntPtr NativeBody(NativeMethod method, IntPtr self, void** args);

    /// <summary>How a field is stored: raw value bytes, or a pointer to an object, string, byte array or struct array.</summary>
    public enum FieldKind { Value, Object, String, Bytes, Structs }

    public sealed class NativeField
    {
        public string Name;
        public FieldKind Kind;
        public int Size;
        public int ElementSize;
        public uint Offset;
        public IntPtr StaticAddress;
        public IntPtr Handle;
    }

    public sealed class NativeMethod
    {
        public int Token;
        public string Name;
        public NativeBody Body;
        public NativeClass[] GenericArgs;
        public IntPtr Handle;
        public readonly Dictionary<string, NativeMethod> Closed = new Dictionary<string, NativeMethod>();
    }

    public sealed unsafe class NativeClass
    {
        public const int HeaderSize = 16;
        public string Assembly, Namespace, Name;
        public NativeClass Parent, Template;
        public NativeClass[] GenericArgs;
        public bool Initialized;
        public int InstanceSize = HeaderSize;
        public Action StaticInit;
        public IntPtr Handle;
        public readonly List<NativeField> Fields = new List<NativeField>();
        public readonly List<NativeMethod> Methods = new List<NativeMethod>();
        public readonly Dictionary<string, NativeClass> Closed = new Dictionary<string, NativeClass>();

        public string FullName => Namespace.Length == 0 ? Name : Namespace + "." + Name;
        public int ValueSize => InstanceSize - HeaderSize;

        /// <summary>Adds an instance field after the ones already there.</summary>
        public NativeClass Field(string name, int size) => AddField(name, FieldKind.Value, size, 0);

        public NativeClass Field(string name, FieldKind kind, int elementSize = 0) => AddField(name, kind, IntPtr.Size, elementSize);

        /// <summary>Adds a field over the same first bytes as the class's other union fields.</summary>
        public NativeClass Union(string name, int size) => AddField(name, FieldKind.Value, size, 0, HeaderSize);

        /// <summary>Adds a static field with its own storage, set by <paramref name="init"/> at class init.</summary>
        public NativeClass Static(string name, int size, Action<IntPtr> init, FieldKind kind = FieldKind.Value)
        {
            var field = new NativeField { Name = name, Kind = kind, Size = size };
            field.StaticAddress = Native.Alloc(field.Size);
            field.Handle = Native.HandleOf(field);
            Fields.Add(field);
            StaticInit += () => init(field.StaticAddress);
            return this;
        }

        /// <summary>Sets the size of a value type's data, padding included.</summary>
        public NativeClass ValueSizeOf(int size)
        {
            InstanceSize = HeaderSize + size;
            return this;
        }

        public NativeClass Method(int token, string name, NativeBody body)
        {
            var method = new NativeMethod { Token = token, Name = name, Body = body };
            method.Handle = Native.HandleOf(method);
            Methods.Add(method);
            return this;
        }

        NativeClass AddField(string name, FieldKind kind, int size, int elementSize, int? at = null)
        {
            int align = size >= 8 ? 8 : size >= 4 ? 4 : size >= 2 ? 2 : 1;
            int offset = at ?? (InstanceSize + align - 1) / align * align;
            var field = new NativeField { Name = name, Kind = kind, Size = size, ElementSize = elementSize, Offset = (uint)offset };
            field.Handle = Native.HandleOf(field);
            Fields.Add(field);
            InstanceSize = Math.Max(InstanceSize, offset + size);
            return this;
        }

        public NativeField FindField(string name)
        {
            for (var c = this; c != null; c = c.Parent)
                foreach (var f in c.Fields)
                    if (f.Name == name) return f;
            return null;
        }

        /// <summary>Instance fields of the whole class chain, base class first, in declaration order.</summary>
        public IEnumerable<NativeField> InstanceFields =>
            (Parent?.InstanceFields ?? Enumerable.Empty<NativeField>()).Concat(Fields.Where(f => f.StaticAddress == IntPtr.Zero));

        public bool Is(NativeClass other)
        {
            for (var c = this; c != null; c = c.Parent)
                if (c == other || c.Template == other) return true;
            return false;
        }
    }

    /// <summary>The runtime's own operations on native memory.</summary>
    public static unsafe class Native
    {
        public const int ArrayHeaderSize = NativeClass.HeaderSize + 8;

        public static IntPtr HandleOf(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

        public static T FromHandle<T>(IntPtr handle) where T : class =>
            handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;

        /// <summary>Zeroed unmanaged memory; native objects live as long as the process, as nothing collects them here.</summary>
        public static IntPtr Alloc(int size)
        {
            var p = Marshal.AllocHGlobal(size);
            new Span<byte>((void*)p, size).Clear();
            return p;
        }

        public static IntPtr New(NativeClass cls)
        {
            var obj = Alloc(cls.InstanceSize);
            *(IntPtr*)obj = cls.Handle;
            return obj;
        }

        public static NativeClass ClassOf(IntPtr obj) => FromHandle<NativeClass>(*(IntPtr*)NotNull(obj));

        public static IntPtr NotNull(IntPtr obj, string what = "object") =>
            obj != IntPtr.Zero ? obj : throw new NullReferenceException(what + " is null");

        public static void InitClass(NativeClass cls)
        {
            if (cls.Initialized) return;
            cls.Initialized = true;
            if (cls.Parent != null) InitClass(cls.Parent);
            cls.StaticInit?.Invoke();
        }

        // Fields, by name, of an object of any class.
        public static IntPtr FieldAddress(IntPtr obj, string name) => obj + (int)ClassOf(obj).FindField(name).Offset;
        public static T Get<T>(IntPtr obj, string name) where T : unmanaged => *(T*)FieldAddress(obj, name);
        public static void Set<T>(IntPtr obj, string name, T value) where T : unmanaged => *(T*)FieldAddress(obj, name) = value;
        public static T GetStatic<T>(NativeClass cls, string name) where T : unmanaged
        {
            InitClass(cls);
            return *(T*)cls.FindField(name).StaticAddress;
        }

        // Strings: length, then UTF-16 characters.
        public static IntPtr NewString(string s)
        {
            if (s == null) return IntPtr.Zero;
            var obj = Alloc(NativeClass.HeaderSize + 4 + s.Length * 2);
            *(IntPtr*)obj = Classes.String.Handle;
            *(int*)(obj + NativeClass.HeaderSize) = s.Length;
            s.AsSpan().CopyTo(new Span<char>((void*)(obj + NativeClass.HeaderSize + 4), s.Length));
            return obj;
        }

        public static string ReadString(IntPtr obj) =>
            obj == IntPtr.Zero ? null : new string((char*)(obj + NativeClass.HeaderSize + 4), 0, *(int*)(obj + NativeClass.HeaderSize));

        // Arrays: length, then the elements.
        public static IntPtr NewArray(int elementSize, int length)
        {
            var obj = Alloc(ArrayHeaderSize + elementSize * length);
            *(IntPtr*)obj = Classes.Array.Handle;
            *(long*)(obj + NativeClass.HeaderSize) = length;
            return obj;
        }

        public static int ArrayLength(IntPtr array) => (int)*(long*)(NotNull(array, "array") + NativeClass.HeaderSize);
        public static byte* ArrayData(IntPtr array) => (byte*)(array + ArrayHeaderSize);

        public static IntPtr NewBytes(ReadOnlySpan<byte> bytes)
        {
            var array = NewArray(1, bytes.Length);
            bytes.CopyTo(new Span<byte>(ArrayData(array), bytes.Length));
            return array;
        }

        public static Span<byte> Bytes(IntPtr array) => new Span<byte>(ArrayData(array), ArrayLength(array));

        public static IntPtr NewPointerArray(IReadOnlyList<IntPtr> items)
        {
            var array = NewArray(IntPtr.Size, items.Count);
            for (int i = 0; i < items.Count; i++) ((IntPtr*)ArrayData(array))[i] = items[i];
            return array;
        }

        public static IntPtr[] Pointers(IntPtr array) => new Span<IntPtr>(ArrayData(array), ArrayLength(array)).ToArray();

        // Boxes: the value right after the header.
        public static IntPtr Box<T>(T value, NativeClass cls = null) where T : unmanaged
        {
            var obj = Alloc(NativeClass.HeaderSize + sizeof(T));
            *(IntPtr*)obj = (cls ?? Classes.ValueType).Handle;
            *(T*)(obj + NativeClass.HeaderSize) = value;
            return obj;
        }

        public static IntPtr NewException(string message)
        {
            var exc = New(Classes.Exception);
            Set(exc, "message", NewString(message));
            return exc;
        }

        /// <summary>The native exception for a failure: the one an <see cref="Il2CppException"/> carries, or a new one.</summary>
        public static IntPtr ToNativeException(Exception e) =>
            e is Il2CppException native ? native.NativeException : NewException(e.GetType().Name + ": " + e.Message);

        public static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
        {
            exc = IntPtr.Zero;
            try
            {
                var m = FromHandle<NativeMethod>(method) ?? throw new MissingMethodException("no such method");
                if (m.Body == null) throw new MissingMethodException(m.Name + " is abstract");
                return m.Body(m, obj, args);
            }
            catch (Exception e)
            {
                exc = ToNativeException(e);
                return IntPtr.Zero;
            }
        }

        /// <summary>The implementation of a method for an object: the nearest one of the same name in its class chain.</summary>
        public static NativeMethod Virtual(NativeClass cls, string name)
        {
            for (var c = cls; c != null; c = c.Parent)
                foreach (var m in c.Methods.Concat(c.Template?.Methods ?? Enumerable.Empty<NativeMethod>()))
                    if (m.Name == name && m.Body != null) return m;
            return null;
        }

        /// <summary>Calls a method of an object from native code; failures stay C# exceptions.</summary>
        public static IntPtr Call(IntPtr obj, string name, params IntPtr[] args)
        {
            var m = Virtual(ClassOf(obj), name) ?? throw new MissingMethodException(name);
            fixed (IntPtr* block = args) return m.Body(m, obj, (void**)block);
        }

        /// <summary>Runs the parameterless native constructor of a new object, if the class has one.</summary>
        public static IntPtr Construct(NativeClass cls)
        {
            var obj = New(cls);
            var ctor = cls.Methods.FirstOrDefault(m => m.Name == ".ctor");
            ctor?.Body(ctor, obj, null);
            return obj;
        }

        public static NativeClass CloseGeneric(NativeClass template, NativeClass[] args)
        {
            var key = string.Join(",", args.Select(a => a.FullName));
            if (!template.Closed.TryGetValue(key, out var closed))
            {
                closed = new NativeClass
                {
                    Assembly = template.Assembly, Namespace = template.Namespace, Name = template.Name + "[" + key + "]",
                    Parent = template.Parent, Template = template, GenericArgs = args, InstanceSize = template.InstanceSize,
                };
                closed.Fields.AddRange(template.Fields);
                closed.Handle = HandleOf(closed);
                template.Closed[key] = closed;
            }
            return closed;
        }

        public static NativeMethod CloseGeneric(NativeMethod method, NativeClass[] args)
        {
            var key = string.Join(",", args.Select(a => a.FullName));
            if (!method.Closed.TryGetValue(key, out var closed))
            {
                closed = new NativeMethod { Token = method.Token, Name = method.Name, Body = method.Body, GenericArgs = args };
                closed.Handle = HandleOf(closed);
                method.Closed[key] = closed;
            }
            return closed;
        }

        // Type and method objects of reflection: each holds the handle of what it stands for.
        public static IntPtr TypeObject(IntPtr classHandle)
        {
            var type = New(Classes.Type);
            Set(type, "handle", classHandle);
            return type;
        }

        public static IntPtr MethodObject(IntPtr methodHandle)
        {
            var info = New(Classes.MethodInfo);
            Set(info, "method", methodHandle);
            return info;
        }

        public static NativeClass[] ClassesOfTypes(IntPtr typeArray) =>
            Pointers(typeArray).Select(t => FromHandle<NativeClass>(Get<IntPtr>(t, "handle"))).ToArray();

        public static Encoding TextEncoding(IntPtr encoding) => Encoding.GetEncoding(Get<int>(encoding, "codePage"));
    }
}
