// Stand-in for the game's compiled native code (not rebuilt): the growing buffer, the writer and
// reader, message serialization, NetworkMessage.ReadMessage<TMsg> and SyncListStruct<T>.
// Format: values as their little-endian bytes; strings, byte blocks and struct arrays as a 16-bit
// length (bytes, bytes, elements) and then the data.
using System;
using System.Runtime.InteropServices;

namespace GameStandIn
{
    public static unsafe class Serialization
    {
        [StructLayout(LayoutKind.Sequential)]
        struct Segment
        {
            public IntPtr Array;
            public int Offset, Count;
        }

        static IntPtr Arg(void** args, int index) => (IntPtr)args[index];

        public static IntPtr NewReader(ReadOnlySpan<byte> bytes)
        {
            var reader = Native.New(Classes.NetworkReader);
            Native.Set(reader, "m_buf", NewBuffer(Native.NewBytes(bytes)));
            return reader;
        }

        static IntPtr NewBuffer(IntPtr array)
        {
            var buffer = Native.New(Classes.NetBuffer);
            Native.Set(buffer, "m_Buffer", Native.NotNull(array, "buffer"));
            return buffer;
        }

        static IntPtr BufferOf(IntPtr writer) => Native.Get<IntPtr>(writer, "m_Buffer");
        static IntPtr ArrayOf(IntPtr writer) => Native.Get<IntPtr>(BufferOf(writer), "m_Buffer");
        static int PositionOf(IntPtr writer) => (int)Native.Get<uint>(BufferOf(writer), "m_Pos");

        static void Write(IntPtr writer, ReadOnlySpan<byte> bytes)
        {
            IntPtr buffer = BufferOf(writer), array = ArrayOf(writer);
            int position = PositionOf(writer);
            if (position + bytes.Length > Native.ArrayLength(array))
            {
                var grown = Native.NewArray(1, Math.Max(2 * Native.ArrayLength(array), position + bytes.Length));
                Native.Bytes(array).CopyTo(Native.Bytes(grown));
                Native.Set(buffer, "m_Buffer", array = grown);
            }
            bytes.CopyTo(Native.Bytes(array).Slice(position));
            Native.Set(buffer, "m_Pos", (uint)(position + bytes.Length));
        }

        static void WriteValue<T>(IntPtr writer, T value) where T : unmanaged => Write(writer, new ReadOnlySpan<byte>(&value, sizeof(T)));

        static ReadOnlySpan<byte> Read(IntPtr reader, int count)
        {
            var buffer = Native.Get<IntPtr>(Native.NotNull(reader, "reader"), "m_buf");
            var bytes = Native.Bytes(Native.Get<IntPtr>(buffer, "m_Buffer"));
            int position = (int)Native.Get<uint>(buffer, "m_Pos");
            if (position + count > bytes.Length)
                throw new IndexOutOfRangeException("reading " + count + " bytes at " + position + " is past the end (" + bytes.Length + ")");
            Native.Set(buffer, "m_Pos", (uint)(position + count));
            return bytes.Slice(position, count);
        }

        static T ReadValue<T>(IntPtr reader) where T : unmanaged => MemoryMarshal.Read<T>(Read(reader, sizeof(T)));

        static void WriteString(IntPtr writer, string value)
        {
            var encoding = Native.TextEncoding(Native.GetStatic<IntPtr>(Classes.NetworkWriter, "s_Encoding"));
            int max = Native.GetStatic<int>(Classes.NetworkWriter, "k_MaxStringLength");
            if (encoding.GetByteCount(value ?? "") > max) throw new IndexOutOfRangeException("a string longer than " + max + " bytes can't be written");
            var scratch = Native.Bytes(Native.GetStatic<IntPtr>(Classes.NetworkWriter, "s_StringWriteBuffer"));
            int length = encoding.GetBytes(value ?? "", scratch);
            WriteValue(writer, (ushort)length);
            Write(writer, scratch.Slice(0, length));
        }

        static string ReadString(IntPtr reader) =>
            Native.TextEncoding(Native.GetStatic<IntPtr>(Classes.NetworkWriter, "s_Encoding")).GetString(Read(reader, ReadValue<ushort>(reader)));

        /// <summary>Elements of <paramref name="elementSize"/> bytes each: their count, then their bytes; null is none.</summary>
        static void WriteArray(IntPtr writer, IntPtr array, int elementSize)
        {
            int count = array == IntPtr.Zero ? 0 : Native.ArrayLength(array);
            WriteValue(writer, (ushort)count);
            if (count > 0) Write(writer, new ReadOnlySpan<byte>(Native.ArrayData(array), count * elementSize));
        }

        static IntPtr ReadArray(IntPtr reader, int elementSize)
        {
            int count = ReadValue<ushort>(reader);
            var array = Native.NewArray(elementSize, count);
            Read(reader, count * elementSize).CopyTo(new Span<byte>(Native.ArrayData(array), count * elementSize));
            return array;
        }

        /// <summary>The net id of the identity on a game object, or the empty id when there is none.</summary>
        static uint NetIdOn(IntPtr gameObject)
        {
            var identity = Engine.GetComponent(gameObject, Classes.NetworkIdentity);
            return identity == IntPtr.Zero ? 0 : Native.Get<uint>(identity, "m_NetId");
        }

        public static IntPtr WriterCtor(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "m_Buffer", NewBuffer(Native.NewArray(1, 64)));
            return IntPtr.Zero;
        }

        public static IntPtr WriterCtorOverArray(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "m_Buffer", NewBuffer(Arg(args, 0)));
            return IntPtr.Zero;
        }

        public static IntPtr WriterPosition(NativeMethod m, IntPtr self, void** args) => Native.Box((short)PositionOf(self));

        public static IntPtr WriterToArray(NativeMethod m, IntPtr self, void** args) => Native.NewBytes(Native.Bytes(ArrayOf(self)).Slice(0, PositionOf(self)));

        public static IntPtr WriterAsArray(NativeMethod m, IntPtr self, void** args) => ArrayOf(self);

        public static IntPtr WriterAsArraySegment(NativeMethod m, IntPtr self, void** args) =>
            Native.Box(new Segment { Array = ArrayOf(self), Offset = 0, Count = PositionOf(self) });

        public static IntPtr WriteStringBody(NativeMethod m, IntPtr self, void** args)
        {
            WriteString(self, Native.ReadString(Arg(args, 0)));
            return IntPtr.Zero;
        }

        public static IntPtr WriteBytesFullBody(NativeMethod m, IntPtr self, void** args)
        {
            WriteArray(self, Arg(args, 0), 1);
            return IntPtr.Zero;
        }

        public static IntPtr WriteIdentity(NativeMethod m, IntPtr self, void** args)
        {
            var identity = Arg(args, 0);
            WriteValue(self, identity == IntPtr.Zero ? 0u : Native.Get<uint>(identity, "m_NetId"));
            return IntPtr.Zero;
        }

        public static IntPtr WriteTransform(NativeMethod m, IntPtr self, void** args)
        {
            var transform = Arg(args, 0);
            WriteValue(self, NetIdOn(transform == IntPtr.Zero ? IntPtr.Zero : Native.Get<IntPtr>(transform, "m_GameObject")));
            return IntPtr.Zero;
        }

        public static IntPtr WriteGameObject(NativeMethod m, IntPtr self, void** args)
        {
            WriteValue(self, NetIdOn(Arg(args, 0)));
            return IntPtr.Zero;
        }

        public static IntPtr WriteMessage(NativeMethod m, IntPtr self, void** args) => Native.Call(Native.NotNull(Arg(args, 0), "message"), "Serialize", self);

        public static IntPtr WriterSeekZero(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(BufferOf(self), "m_Pos", 0u);
            return IntPtr.Zero;
        }

        /// <summary>A message starts with a header of its body length and its type, 16 bits each; this stores the length.</summary>
        public static IntPtr WriterFinishMessage(NativeMethod m, IntPtr self, void** args)
        {
            *(ushort*)Native.ArrayData(ArrayOf(self)) = (ushort)(PositionOf(self) - 4);
            return IntPtr.Zero;
        }

        /// <summary>Serialize of every message class: its fields in declaration order.</summary>
        public static IntPtr Serialize(NativeMethod m, IntPtr self, void** args)
        {
            var writer = Native.NotNull(Arg(args, 0), "writer");
            foreach (var field in Native.ClassOf(self).InstanceFields)
            {
                var at = self + (int)field.Offset;
                if (field.Kind == FieldKind.Value) Write(writer, new ReadOnlySpan<byte>((void*)at, field.Size));
                else if (field.Kind == FieldKind.String) WriteString(writer, Native.ReadString(*(IntPtr*)at));
                else WriteArray(writer, *(IntPtr*)at, field.Kind == FieldKind.Bytes ? 1 : field.ElementSize);
            }
            return IntPtr.Zero;
        }

        /// <summary>Deserialize of every message class: reads back what Serialize wrote.</summary>
        public static IntPtr Deserialize(NativeMethod m, IntPtr self, void** args)
        {
            var reader = Native.NotNull(Arg(args, 0), "reader");
            foreach (var field in Native.ClassOf(self).InstanceFields)
            {
                var at = self + (int)field.Offset;
                if (field.Kind == FieldKind.Value) Read(reader, field.Size).CopyTo(new Span<byte>((void*)at, field.Size));
                else if (field.Kind == FieldKind.String) *(IntPtr*)at = Native.NewString(ReadString(reader));
                else *(IntPtr*)at = ReadArray(reader, field.Kind == FieldKind.Bytes ? 1 : field.ElementSize);
            }
            return IntPtr.Zero;
        }

        /// <summary>Makes a message of the method's type argument, which reads itself from the message's reader.</summary>
        public static IntPtr ReadMessage(NativeMethod m, IntPtr self, void** args)
        {
            var cls = m.GenericArgs?[0] ?? throw new MissingMethodException("ReadMessage needs its type argument");
            var message = Native.Construct(cls);
            Native.Call(message, "Deserialize", Native.Get<IntPtr>(self, "reader"));
            return message;
        }

        static NativeClass ItemClass(IntPtr list) => Native.ClassOf(list).GenericArgs[0];

        public static IntPtr SyncListCtor(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "m_Objects", Native.NewArray(ItemClass(self).ValueSize, 0));
            return IntPtr.Zero;
        }

        public static IntPtr SyncListCount(NativeMethod m, IntPtr self, void** args) =>
            Native.Box((ushort)Native.ArrayLength(Native.Get<IntPtr>(self, "m_Objects")));

        /// <summary>Reads one item: the bytes of the item type's value.</summary>
        public static IntPtr SyncListDeserializeItem(NativeMethod m, IntPtr self, void** args)
        {
            var cls = ItemClass(self);
            var item = Native.New(cls);
            Read(Arg(args, 0), cls.ValueSize).CopyTo(new Span<byte>((void*)(item + NativeClass.HeaderSize), cls.ValueSize));
            return item;
        }
    }
}
