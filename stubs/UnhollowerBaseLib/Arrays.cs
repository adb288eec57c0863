// Replacement of the wrapper library's array wrappers (UnhollowerBaseLib): native arrays of
// structs and of object references, with the members that the wrappers and tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GameStandIn;

namespace UnhollowerBaseLib
{
    public unsafe class Il2CppStructArray<T> : Il2CppObjectBase, IEnumerable<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStructArray(T[] items) : base(Native.NewArray(sizeof(T), items.Length))
        {
            items.CopyTo(new Span<T>(Native.ArrayData(Pointer), items.Length));
        }

        public int Length => Native.ArrayLength(Pointer);

        Span<T> Items => new Span<T>(Native.ArrayData(Pointer), Length);

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)Items.ToArray()).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(T[] items) : base(Native.NewPointerArray(items.Select(i => i?.Pointer ?? IntPtr.Zero).ToArray()))
        {
        }
    }
}
