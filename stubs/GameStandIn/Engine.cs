// Stand-in for the game engine (not rebuilt): game objects holding components with a Transform
// each, a GUI that records what is drawn and where, an input state of pressed keys, and the
// transport layer's state.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameStandIn
{
    /// <summary>One control the GUI drew: where, and its text.</summary>
    public readonly record struct GuiItem(int X, int Y, string Text);

    public static class Engine
    {
        public static bool TransportStarted;
        public static readonly List<IntPtr> StartPositions = new List<IntPtr>();
        public static readonly List<GuiItem> Drawn = new List<GuiItem>();
        static readonly HashSet<char> pressed = new HashSet<char>();

        public static void Draw(int x, int y, string text) => Drawn.Add(new GuiItem(x, y, text));

        public static void Press(char key) => pressed.Add(key);

        /// <summary>True once for each press of the key.</summary>
        public static bool TakeKey(char key) => pressed.Remove(key);

        public static IntPtr NewGameObject()
        {
            var gameObject = Native.New(Classes.GameObject);
            Native.Set(gameObject, "m_Components", Native.NewPointerArray(Array.Empty<IntPtr>()));
            Native.Set(gameObject, "m_Transform", AddComponent(gameObject, Classes.Transform));
            return gameObject;
        }

        public static IntPtr AddComponent(IntPtr gameObject, NativeClass cls)
        {
            var component = Native.Construct(cls);
            Native.Set(component, "m_GameObject", gameObject);
            var components = Native.Pointers(Native.Get<IntPtr>(gameObject, "m_Components")).Append(component).ToArray();
            Native.Set(gameObject, "m_Components", Native.NewPointerArray(components));
            return component;
        }

        /// <summary>The first component of the class on the game object, or zero.</summary>
        public static IntPtr GetComponent(IntPtr gameObject, NativeClass cls) =>
            gameObject == IntPtr.Zero ? IntPtr.Zero
                : Native.Pointers(Native.Get<IntPtr>(gameObject, "m_Components")).FirstOrDefault(c => Native.ClassOf(c).Is(cls));
    }
}
