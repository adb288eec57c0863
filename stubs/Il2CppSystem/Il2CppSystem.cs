// Replacement of the generated wrappers of the game's system library (Il2CppSystem): object,
// type, attribute, delegate, async result, array segment, text encoding, endpoint and method
// info, over native objects of the runtime stand-in; called members only.
using System;
using GameStandIn;
using UnhollowerBaseLib;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public static Type internal_from_handle(IntPtr handle) => new Type(Native.TypeObject(handle));

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Native.Get<IntPtr>(Pointer, "handle") };

        public string FullName => Native.FromHandle<NativeClass>(TypeHandle.value)?.FullName;

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments) =>
            internal_from_handle(Native.CloseGeneric(Native.FromHandle<NativeClass>(TypeHandle.value), Native.ClassesOfTypes(typeArguments.Pointer)).Handle);
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer)
        {
        }

        public static Delegate Combine(Delegate a, Delegate b) => Wrap(Delegates.Combine(IL2CPP.Il2CppObjectBaseToPtr(a), IL2CPP.Il2CppObjectBaseToPtr(b)));

        public static Delegate Remove(Delegate source, Delegate value) => Wrap(Delegates.Remove(IL2CPP.Il2CppObjectBaseToPtr(source), IL2CPP.Il2CppObjectBaseToPtr(value)));

        static Delegate Wrap(IntPtr pointer) => pointer == IntPtr.Zero ? null : new Delegate(pointer);
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class AsyncCallback : MulticastDelegate
    {
        public AsyncCallback(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IAsyncResult : Il2CppObjectBase
    {
        public IAsyncResult(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>A boxed segment: the array, the offset and the count.</summary>
    public unsafe class ArraySegment<T> : Object where T : unmanaged
    {
        public ArraySegment(IntPtr pointer) : base(pointer)
        {
        }

        IntPtr Value => IL2CPP.il2cpp_object_unbox(Pointer);

        public Il2CppStructArray<T> Array => *(IntPtr*)Value == IntPtr.Zero ? null : new Il2CppStructArray<T>(*(IntPtr*)Value);

        public int Offset => *(int*)(Value + IntPtr.Size);

        public int Count => *(int*)(Value + IntPtr.Size + 4);
    }
}

namespace Il2CppSystem.Text
{
    public class Encoding : Object
    {
        public Encoding(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Net
{
    public class EndPoint : Object
    {
        public EndPoint(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            var method = Native.FromHandle<NativeMethod>(Native.Get<IntPtr>(Pointer, "method"));
            return new MethodInfo(Native.MethodObject(Native.CloseGeneric(method, Native.ClassesOfTypes(typeArguments.Pointer)).Handle));
        }
    }
}
