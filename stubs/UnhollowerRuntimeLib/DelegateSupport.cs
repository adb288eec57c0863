// Replacement of the wrapper library's delegate support (UnhollowerRuntimeLib): a managed
// delegate as a native delegate object of a wrapper's class.
using System;
using GameStandIn;
using UnhollowerBaseLib;

namespace UnhollowerRuntimeLib
{
    public static class DelegateSupport
    {
        public static T ConvertDelegate<T>(Delegate @delegate) where T : Il2CppObjectBase =>
            @delegate == null ? null
                : (T)Activator.CreateInstance(typeof(T), Delegates.New(Native.FromHandle<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr), @delegate));
    }
}
