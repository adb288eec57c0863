// Replacement of the engine's managed types (UnityEngine) over native objects of the engine
// stand-in (GameStandIn.Engine); called members only.
using System;
using System.Runtime.InteropServices;
using GameStandIn;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Transform : Object
    {
        public Transform(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class GameObject : Object
    {
        public GameObject(IntPtr pointer) : base(pointer)
        {
        }

        public Transform transform => new Transform(Native.Get<IntPtr>(Pointer, "m_Transform"));
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }
}

namespace UnityEngine.Networking
{
    public class GlobalConfig : Il2CppSystem.Object
    {
        public GlobalConfig() : base(Native.New(Classes.GlobalConfig))
        {
        }
    }
}
