// Stand-in for the host, the game itself (not rebuilt), for the example and the tests: it hands
// the wrappers what the game would (game objects with components, local clients and servers,
// received messages with their reader), invokes native delegates as the game does, presses keys,
// and shows what the GUI drew, the start positions and the mode a manager was started in.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using UnhollowerBaseLib;
using UnityEngine;

namespace GameStandIn
{
    public static unsafe class Game
    {
        static NativeClass ClassOf<T>() => Native.FromHandle<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr);

        static T Wrap<T>(IntPtr pointer) => (T)Activator.CreateInstance(typeof(T), pointer);

        /// <summary>A native object of T's class, made by its parameterless native constructor if it has one.</summary>
        public static T New<T>() where T : Il2CppObjectBase => Wrap<T>(Native.Construct(ClassOf<T>()));

        public static GameObject NewGameObject() => new GameObject(Engine.NewGameObject());

        public static T AddComponent<T>(GameObject gameObject) where T : Il2CppObjectBase =>
            Wrap<T>(Engine.AddComponent(gameObject.Pointer, ClassOf<T>()));

        /// <summary>A reader over a copy of the bytes, as the game hands one to a message.</summary>
        public static IntPtr NewReader(byte[] bytes) => Serialization.NewReader(bytes);

        public static Il2CppSystem.Net.EndPoint NewEndPoint(AddressFamily family)
        {
            var endPoint = Native.New(Classes.EndPoint);
            Native.Set(endPoint, "addressFamily", (int)family);
            return new Il2CppSystem.Net.EndPoint(endPoint);
        }

        /// <summary>Calls a native method of an object by name, as the game does; a native exception surfaces as <see cref="Il2CppException"/>.</summary>
        public static IntPtr Call(Il2CppObjectBase target, string method, params object[] args)
        {
            var m = Native.Virtual(Native.ClassOf(target.Pointer), method) ?? throw new MissingMethodException(method);
            var block = stackalloc IntPtr[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                block[i] = args[i] switch
                {
                    null => IntPtr.Zero,
                    Il2CppObjectBase wrapper => wrapper.Pointer,
                    string text => Native.NewString(text),
                    _ => Marshal.AllocHGlobal(Marshal.SizeOf(args[i])),
                };
                if (args[i] is ValueType) Marshal.StructureToPtr(args[i], block[i], false);
            }
            var exception = IntPtr.Zero;
            var result = Native.Invoke(m.Handle, target.Pointer, (void**)block, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }

        /// <summary>Hands the bytes to a message handler as a received message of the type, on the channel and connection.</summary>
        public static void Deliver(Il2CppObjectBase handler, short msgType, int channelId, Il2CppObjectBase conn, byte[] bytes)
        {
            var message = Native.Construct(Classes.NetworkMessage);
            Native.Set(message, "msgType", msgType);
            Native.Set(message, "channelId", channelId);
            Native.Set(message, "conn", IL2CPP.Il2CppObjectBaseToPtr(conn));
            Native.Set(message, "reader", NewReader(bytes));
            Call(handler, "Invoke", new Il2CppSystem.Object(message));
        }

        public static void Press(char key) => Engine.Press(key);

        /// <summary>What the GUI drew since the last call.</summary>
        public static GuiItem[] TakeDrawn()
        {
            var drawn = Engine.Drawn.ToArray();
            Engine.Drawn.Clear();
            return drawn;
        }

        public static IReadOnlyList<IntPtr> StartPositions => Engine.StartPositions;

        /// <summary>The mode a network manager was started in, or null while it is stopped.</summary>
        public static string ModeOf(Il2CppObjectBase manager) => Native.ReadString(Native.Get<IntPtr>(manager.Pointer, "m_Mode"));
    }
}
