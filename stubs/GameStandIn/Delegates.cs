// Stand-in for the game runtime's delegates (not rebuilt): a native delegate object that calls a
// managed delegate, invocation lists for Combine and Remove, and Invoke, BeginInvoke and
// EndInvoke of every delegate class.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;

namespace GameStandIn
{
    public static unsafe class Delegates
    {
        public static IntPtr New(NativeClass cls, Delegate managed)
        {
            var native = Native.New(cls);
            Native.Set(native, "m_Handle", Native.HandleOf(managed));
            return native;
        }

        /// <summary>The single delegates a delegate calls, in order.</summary>
        public static IntPtr[] Entries(IntPtr native)
        {
            var list = Native.Get<IntPtr>(native, "delegates");
            return list == IntPtr.Zero ? new[] { native } : Native.Pointers(list);
        }

        static IntPtr FromEntries(NativeClass cls, IntPtr[] entries)
        {
            if (entries.Length < 2) return entries.FirstOrDefault();
            var native = Native.New(cls);
            Native.Set(native, "delegates", Native.NewPointerArray(entries));
            return native;
        }

        public static IntPtr Combine(IntPtr a, IntPtr b) =>
            a == IntPtr.Zero ? b : b == IntPtr.Zero ? a : FromEntries(Native.ClassOf(a), Entries(a).Concat(Entries(b)).ToArray());

        /// <summary>Removes the last run of b's delegates from a; removing all of them gives zero.</summary>
        public static IntPtr Remove(IntPtr a, IntPtr b)
        {
            if (a == IntPtr.Zero || b == IntPtr.Zero) return a;
            IntPtr[] from = Entries(a), run = Entries(b);
            for (int i = from.Length - run.Length; i >= 0; i--)
                if (from.Skip(i).Take(run.Length).SequenceEqual(run))
                    return FromEntries(Native.ClassOf(a), from.Take(i).Concat(from.Skip(i + run.Length)).ToArray());
            return a;
        }

        static Delegate Managed(IntPtr entry) => Native.FromHandle<Delegate>(Native.Get<IntPtr>(entry, "m_Handle"));

        static ParameterInfo[] ParametersOf(Delegate managed) => managed.GetType().GetMethod("Invoke").GetParameters();

        /// <summary>A native argument as the managed parameter's type: a wrapper of an object, or a struct read from its address.</summary>
        static object ToManaged(Type type, IntPtr arg)
        {
            if (typeof(Il2CppObjectBase).IsAssignableFrom(type)) return arg == IntPtr.Zero ? null : Activator.CreateInstance(type, arg);
            if (type == typeof(string)) return Native.ReadString(arg);
            return Marshal.PtrToStructure(arg, type);
        }

        public static IntPtr Invoke(NativeMethod m, IntPtr self, void** args)
        {
            var result = IntPtr.Zero;
            foreach (var entry in Entries(self))
            {
                var managed = Managed(entry);
                var values = ParametersOf(managed).Select((p, i) => ToManaged(p.ParameterType, (IntPtr)args[i])).ToArray();
                object returned;
                try
                {
                    returned = managed.DynamicInvoke(values);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
                result = returned is Il2CppObjectBase wrapper ? wrapper.Pointer : IntPtr.Zero;
            }
            return result;
        }

        /// <summary>Runs the call at once and keeps its result or exception, then calls the callback if there is one.</summary>
        public static IntPtr BeginInvoke(NativeMethod m, IntPtr self, void** args)
        {
            int count = ParametersOf(Managed(Entries(self)[0])).Length;
            var asyncResult = Native.New(Classes.AsyncResult);
            Native.Set(asyncResult, "state", (IntPtr)args[count + 1]);
            try
            {
                Native.Set(asyncResult, "result", Invoke(m, self, args));
            }
            catch (Exception e)
            {
                Native.Set(asyncResult, "exception", Native.ToNativeException(e));
            }
            if (args[count] != null) Native.Call((IntPtr)args[count], "Invoke", asyncResult);
            return asyncResult;
        }

        public static IntPtr EndInvoke(NativeMethod m, IntPtr self, void** args)
        {
            var asyncResult = Native.NotNull((IntPtr)args[0], "result");
            var exception = Native.Get<IntPtr>(asyncResult, "exception");
            return exception != IntPtr.Zero ? throw new Il2CppException(exception) : Native.Get<IntPtr>(asyncResult, "result");
        }
    }
}
