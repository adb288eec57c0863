// Replacement of the wrapper library's base types (UnhollowerBaseLib): the object wrapper, the
// per-type class pointer store and the exception for native exceptions; called members only.
using System;
using System.Runtime.CompilerServices;
using GameStandIn;

namespace UnhollowerBaseLib
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }

        /// <summary>The same native object seen as another wrapper type.</summary>
        public T Cast<T>() where T : Il2CppObjectBase => (T)Activator.CreateInstance(typeof(T), Pointer);
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        /// <summary>T's static constructor binds its native class, so it runs before the pointer is read.</summary>
        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException : Exception
    {
        public readonly IntPtr NativeException;

        public Il2CppException(IntPtr exception) : base(Native.ReadString(Native.Get<IntPtr>(exception, "message")))
        {
            NativeException = exception;
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}
