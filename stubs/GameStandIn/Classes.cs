// Stand-in for the game's native class table (not rebuilt): every native class that the wrappers
// and the other stubs bind, with its fields and, under the wrappers' tokens, the methods that a
// wrapper invokes. The bodies are in Bodies.cs, Serialization.cs and Delegates.cs.
using System;
using System.Collections.Generic;

namespace GameStandIn
{
    public static unsafe class Classes
    {
        const string Corlib = "mscorlib.dll", Core = "UnityEngine.CoreModule.dll", NetworkingAssembly = "com.unity.multiplayer-hlapi.Runtime.dll";
        const string Net = "UnityEngine.Networking", NetSystem = "UnityEngine.Networking.NetworkSystem";

        static readonly Dictionary<string, NativeClass> table = new Dictionary<string, NativeClass>();

        public static NativeClass Find(string assembly, string ns, string name) =>
            table.TryGetValue(assembly + "|" + ns + "|" + name, out var cls) ? cls : null;

        static NativeClass Define(string assembly, string ns, string name, NativeClass parent)
        {
            var cls = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, Parent = parent };
            if (parent != null) cls.InstanceSize = parent.InstanceSize;
            cls.Handle = Native.HandleOf(cls);
            table[assembly + "|" + ns + "|" + name] = cls;
            return cls;
        }

        static NativeClass Struct(string ns, string name) => Define(NetworkingAssembly, ns, name, ValueType);

        static NativeClass Attribute(string name, int ctor, bool channel)
        {
            var cls = Define(NetworkingAssembly, Net, name, SystemAttribute).Method(ctor, ".ctor", channel ? Bodies.ChannelAttributeCtor : Bodies.Nothing);
            return channel ? cls.Field("channel", 4) : cls;
        }

        static NativeClass Message(string name, int deserialize, int serialize, int ctor, NativeClass parent = null) =>
            Define(NetworkingAssembly, NetSystem, name, parent ?? MessageBase)
                .Method(deserialize, "Deserialize", Serialization.Deserialize)
                .Method(serialize, "Serialize", Serialization.Serialize)
                .Method(ctor, ".ctor", Bodies.Nothing);

        static NativeClass Delegate(string name, int firstToken) =>
            Define(NetworkingAssembly, Net, name, MulticastDelegate)
                .Method(firstToken + 1, "Invoke", Delegates.Invoke)
                .Method(firstToken + 2, "BeginInvoke", Delegates.BeginInvoke)
                .Method(firstToken + 3, "EndInvoke", Delegates.EndInvoke);

        // The system library.
        public static readonly NativeClass Object = Define(Corlib, "System", "Object", null);
        public static readonly NativeClass ValueType = Define(Corlib, "System", "ValueType", Object);
        public static readonly NativeClass String = Define(Corlib, "System", "String", Object);
        public static readonly NativeClass Array = Define(Corlib, "System", "Array", Object);
        public static readonly NativeClass Exception = Define(Corlib, "System", "Exception", Object).Field("message", FieldKind.String);
        public static readonly NativeClass Type = Define(Corlib, "System", "Type", Object).Field("handle", IntPtr.Size);
        public static readonly NativeClass MethodInfo = Define(Corlib, "System.Reflection", "MethodInfo", Object).Field("method", IntPtr.Size);
        public static readonly NativeClass SystemAttribute = Define(Corlib, "System", "Attribute", Object);
        public static readonly NativeClass SystemDelegate = Define(Corlib, "System", "Delegate", Object)
            .Field("m_Handle", IntPtr.Size).Field("delegates", FieldKind.Object);
        public static readonly NativeClass MulticastDelegate = Define(Corlib, "System", "MulticastDelegate", SystemDelegate);
        public static readonly NativeClass AsyncResult = Define(Corlib, "System.Runtime.Remoting.Messaging", "AsyncResult", Object)
            .Field("result", FieldKind.Object).Field("exception", FieldKind.Object).Field("state", FieldKind.Object);
        public static readonly NativeClass Encoding = Define(Corlib, "System.Text", "Encoding", Object).Field("codePage", 4);
        public static readonly NativeClass EndPoint = Define("System.dll", "System.Net", "EndPoint", Object).Field("addressFamily", 4);

        // The engine.
        public static readonly NativeClass EngineObject = Define(Core, "UnityEngine", "Object", Object);
        public static readonly NativeClass Component = Define(Core, "UnityEngine", "Component", EngineObject).Field("m_GameObject", FieldKind.Object);
        public static readonly NativeClass Transform = Define(Core, "UnityEngine", "Transform", Component);
        public static readonly NativeClass MonoBehaviour = Define(Core, "UnityEngine", "MonoBehaviour", Component);
        public static readonly NativeClass GameObject = Define(Core, "UnityEngine", "GameObject", EngineObject)
            .Field("m_Components", FieldKind.Object).Field("m_Transform", FieldKind.Object);
        public static readonly NativeClass GlobalConfig = Define(NetworkingAssembly, Net, "GlobalConfig", Object);

        // The game's networking assembly.
        public static readonly NativeClass Channels = Define(NetworkingAssembly, Net, "Channels", Object)
            .Static("DefaultReliable", 4, p => *(int*)p = 0)
            .Static("DefaultUnreliable", 4, p => *(int*)p = 1)
            .Method(0x600054E, ".ctor", Bodies.Nothing);
        public static readonly NativeClass SyncVarAttribute = Define(NetworkingAssembly, Net, "SyncVarAttribute", SystemAttribute)
            .Field("hook", FieldKind.String).Method(100663399, ".ctor", Bodies.SyncVarCtor);
        public static readonly NativeClass CommandAttribute = Attribute("CommandAttribute", 100663400, true);
        public static readonly NativeClass ClientRpcAttribute = Attribute("ClientRpcAttribute", 100663401, true);
        public static readonly NativeClass TargetRpcAttribute = Attribute("TargetRpcAttribute", 100663402, true);
        public static readonly NativeClass SyncEventAttribute = Attribute("SyncEventAttribute", 100663403, true);
        public static readonly NativeClass ServerAttribute = Attribute("ServerAttribute", 100663404, false);
        public static readonly NativeClass ServerCallbackAttribute = Attribute("ServerCallbackAttribute", 100663405, false);
        public static readonly NativeClass ClientAttribute = Attribute("ClientAttribute", 100663406, false);
        public static readonly NativeClass ClientCallbackAttribute = Attribute("ClientCallbackAttribute", 100663407, false);

        public static readonly NativeClass INetworkTransport = Define(NetworkingAssembly, Net, "INetworkTransport", null)
            .Method(100663439, "Init", null).Method(100663440, "Init(GlobalConfig)", null)
            .Method(100663441, "get_IsStarted", null).Method(100663442, "Shutdown", null)
            .Method(100663450, "DoesEndPointUsePlatformProtocols", null).Method(100663464, "StopBroadcastDiscovery", null);
        /// <summary>
        /// StopBroadcastDiscovery does nothing in this stub. Unity's DefaultNetworkTransport passes
        /// that call on to NetworkTransport.StopBroadcastDiscovery.
        /// </summary>
        public static readonly NativeClass DefaultNetworkTransport = Define(NetworkingAssembly, Net, "DefaultNetworkTransport", Object)
            .Method(100663408, ".ctor", Bodies.Nothing)
            .Method(100663409, "get_IsStarted", Bodies.TransportIsStarted)
            .Method(100663419, "DoesEndPointUsePlatformProtocols", Bodies.TransportUsesPlatformProtocols)
            .Method(100663424, "Init", Bodies.TransportInit)
            .Method(100663425, "Init(GlobalConfig)", Bodies.TransportInitWithConfig)
            .Method(100663433, "Shutdown", Bodies.TransportShutdown)
            .Method(100663435, "StopBroadcastDiscovery", Bodies.Nothing);

        public static readonly NativeClass NetworkConnection = Define(NetworkingAssembly, Net, "NetworkConnection", Object);
        public static readonly NativeClass LocalClient = Define(NetworkingAssembly, Net, "LocalClient", Object);
        public static readonly NativeClass NetworkServer = Define(NetworkingAssembly, Net, "NetworkServer", Object);
        /// <summary>
        /// The constructor here only stores the local client. Unity's ULocalConnectionToClient
        /// constructor also sets the connection's address to "localClient".
        /// </summary>
        public static readonly NativeClass ULocalConnectionToClient = Define(NetworkingAssembly, Net, "ULocalConnectionToClient", NetworkConnection)
            .Field("m_LocalClient", FieldKind.Object)
            .Method(100663476, "get_localClient", (m, self, args) => Native.Get<IntPtr>(self, "m_LocalClient"))
            .Method(100663477, ".ctor(LocalClient)", (m, self, args) => Bodies.Store(self, "m_LocalClient", args));
        /// <summary>
        /// The constructor here only stores the server. Unity's ULocalConnectionToServer
        /// constructor also sets the connection's address to "localServer".
        /// </summary>
        public static readonly NativeClass ULocalConnectionToServer = Define(NetworkingAssembly, Net, "ULocalConnectionToServer", NetworkConnection)
            .Field("m_LocalServer", FieldKind.Object)
            .Method(100663485, ".ctor(NetworkServer)", (m, self, args) => Bodies.Store(self, "m_LocalServer", args));

        public static readonly NativeClass NetworkIdentity = Define(NetworkingAssembly, Net, "NetworkIdentity", MonoBehaviour)
            .Field("m_NetId", 4).Method(0, ".ctor", Bodies.NetworkIdentityCtor);
        public static readonly NativeClass NetworkManager = Define(NetworkingAssembly, Net, "NetworkManager", MonoBehaviour).Field("m_Mode", FieldKind.String);
        public static readonly NativeClass NetworkManagerHUD = Define(NetworkingAssembly, Net, "NetworkManagerHUD", MonoBehaviour)
            .Field("manager", FieldKind.Object).Field("showGUI", 1).Field("offsetX", 4).Field("offsetY", 4).Field("m_ShowServer", 1)
            .Method(100664086, "Awake", Bodies.HudAwake)
            .Method(100664087, "Update", Bodies.HudUpdate)
            .Method(100664088, "OnGUI", Bodies.HudOnGUI)
            .Method(100664089, ".ctor", Bodies.HudCtor);
        public static readonly NativeClass NetworkStartPosition = Define(NetworkingAssembly, Net, "NetworkStartPosition", MonoBehaviour)
            .Method(100664398, "Awake", Bodies.StartPositionAwake)
            .Method(100664399, "OnDestroy", Bodies.StartPositionOnDestroy)
            .Method(100664400, ".ctor", Bodies.Nothing);

        public static readonly NativeClass NetworkHash128 = Struct(Net, "NetworkHash128")
            .Field("i0", 1).Field("i1", 1).Field("i2", 1).Field("i3", 1).Field("i4", 1).Field("i5", 1).Field("i6", 1).Field("i7", 1)
            .Field("i8", 1).Field("i9", 1).Field("i10", 1).Field("i11", 1).Field("i12", 1).Field("i13", 1).Field("i14", 1).Field("i15", 1)
            .Method(100663790, "Parse", Bodies.ParseHash);
        public static readonly NativeClass NetworkInstanceId = Struct(Net, "NetworkInstanceId").Field("m_Value", 4)
            .Static("Invalid", 4, p => *(uint*)p = uint.MaxValue)
            .Static("Zero", 4, p => *(uint*)p = 0);
        public static readonly NativeClass NetworkSceneId = Struct(Net, "NetworkSceneId").Field("m_Value", 4);
        public static readonly NativeClass UIntFloat = Struct(Net, "UIntFloat")
            .Union("floatValue", 4).Union("intValue", 4).Union("doubleValue", 8).Union("longValue", 8);

        public static readonly NativeClass MessageBase = Define(NetworkingAssembly, Net, "MessageBase", Object);
        public static readonly NativeClass NetBuffer = Define(NetworkingAssembly, Net, "NetBuffer", Object).Field("m_Buffer", FieldKind.Object).Field("m_Pos", 4);
        public static readonly NativeClass NetworkReader = Define(NetworkingAssembly, Net, "NetworkReader", Object).Field("m_buf", FieldKind.Object);
        public static readonly NativeClass NetworkWriter = Define(NetworkingAssembly, Net, "NetworkWriter", Object)
            .Field("m_Buffer", FieldKind.Object)
            .Static("k_MaxStringLength", 4, p => *(int*)p = 32768)
            .Static("s_Encoding", IntPtr.Size, p => *(IntPtr*)p = Bodies.NewEncoding(65001), FieldKind.Object)
            .Static("s_StringWriteBuffer", IntPtr.Size, p => *(IntPtr*)p = Native.NewArray(1, 32768), FieldKind.Bytes)
            .Static("s_FloatConverter", 8, p => *(ulong*)p = 0)
            .Method(100664524, ".ctor", Serialization.WriterCtor)
            .Method(100664525, ".ctor(Byte[])", Serialization.WriterCtorOverArray)
            .Method(100664526, "get_Position", Serialization.WriterPosition)
            .Method(100664527, "ToArray", Serialization.WriterToArray)
            .Method(100664528, "AsArray", Serialization.WriterAsArray)
            .Method(100664529, "AsArraySegment", Serialization.WriterAsArraySegment)
            .Method(100664546, "Write(String)", Serialization.WriteStringBody)
            .Method(100664551, "WriteBytesFull", Serialization.WriteBytesFullBody)
            .Method(100664563, "Write(NetworkIdentity)", Serialization.WriteIdentity)
            .Method(100664564, "Write(Transform)", Serialization.WriteTransform)
            .Method(100664565, "Write(GameObject)", Serialization.WriteGameObject)
            .Method(100664566, "Write(MessageBase)", Serialization.WriteMessage)
            .Method(100664567, "SeekZero", Serialization.WriterSeekZero)
            .Method(100664569, "FinishMessage", Serialization.WriterFinishMessage);

        public static readonly NativeClass NetworkMessage = Define(NetworkingAssembly, Net, "NetworkMessage", Object)
            .Field("msgType", 2).Field("conn", FieldKind.Object).Field("reader", FieldKind.Object).Field("channelId", 4)
            .Static("MaxMessageSize", 4, p => *(int*)p = 65535)
            .Method(0x600054B, "ReadMessage", Serialization.ReadMessage)
            .Method(0x600054D, ".ctor", Bodies.Nothing);
        public static readonly NativeClass NetworkMessageDelegate = Delegate("NetworkMessageDelegate", 100664635);
        public static readonly NativeClass SpawnDelegate = Delegate("SpawnDelegate", 100664639);
        public static readonly NativeClass UnSpawnDelegate = Delegate("UnSpawnDelegate", 100664643);

        public static readonly NativeClass SyncList = Define(NetworkingAssembly, Net, "SyncList`1", Object);
        public static readonly NativeClass SyncListStruct = Define(NetworkingAssembly, Net, "SyncListStruct`1", SyncList)
            .Field("m_Objects", FieldKind.Structs)
            .Method(100664606, "DeserializeItem", Serialization.SyncListDeserializeItem)
            .Method(100664608, "get_Count", Serialization.SyncListCount)
            .Method(100664609, ".ctor", Serialization.SyncListCtor);

        public static readonly NativeClass PeerInfoPlayer = Struct(NetSystem, "PeerInfoPlayer")
            .Field("netId", 4).Field("playerControllerId", 2).ValueSizeOf(8);
        public static readonly NativeClass StringMessage = Define(NetworkingAssembly, NetSystem, "StringMessage", MessageBase)
            .Field("value", FieldKind.String)
            .Method(0x600054F, ".ctor", Bodies.Nothing)
            .Method(0x6000550, ".ctor(String)", (m, self, args) => Bodies.Store(self, "value", args))
            .Method(0x6000551, "Deserialize", Serialization.Deserialize)
            .Method(0x6000552, "Serialize", Serialization.Serialize);
        public static readonly NativeClass IntegerMessage = Define(NetworkingAssembly, NetSystem, "IntegerMessage", MessageBase)
            .Field("value", 4)
            .Method(0x6000553, ".ctor", Bodies.Nothing)
            .Method(0x6000555, "Deserialize", Serialization.Deserialize)
            .Method(0x6000556, "Serialize", Serialization.Serialize);
        public static readonly NativeClass EmptyMessage = Message("EmptyMessage", 100664663, 100664664, 100664665);
        public static readonly NativeClass ErrorMessage = Message("ErrorMessage", 100664666, 100664667, 100664668).Field("errorCode", 4);
        public static readonly NativeClass ReadyMessage = Define(NetworkingAssembly, NetSystem, "ReadyMessage", EmptyMessage).Method(100664669, ".ctor", Bodies.Nothing);
        public static readonly NativeClass NotReadyMessage = Define(NetworkingAssembly, NetSystem, "NotReadyMessage", EmptyMessage).Method(100664670, ".ctor", Bodies.Nothing);
        public static readonly NativeClass PeerInfoMessage = Message("PeerInfoMessage", 100664680, 100664681, 100664683)
            .Field("connectionId", 4).Field("address", FieldKind.String).Field("port", 4).Field("isHost", 1).Field("isYou", 1)
            .Field("playerIds", FieldKind.Structs, 8)
            .Method(100664682, "ToString", Bodies.PeerInfoToString);
        public static readonly NativeClass ObjectSpawnMessage = Message("ObjectSpawnMessage", 100664690, 100664691, 100664692)
            .Field("netId", 4).Field("assetId", 16).Field("position", 12).Field("payload", FieldKind.Bytes).Field("rotation", 16);
        public static readonly NativeClass ObjectSpawnSceneMessage = Message("ObjectSpawnSceneMessage", 100664693, 100664694, 100664695)
            .Field("netId", 4).Field("sceneId", 4).Field("position", 12).Field("payload", FieldKind.Bytes);
        public static readonly NativeClass ObjectSpawnFinishedMessage = Message("ObjectSpawnFinishedMessage", 100664696, 100664697, 100664698)
            .Field("state", 4);
        public static readonly NativeClass ObjectDestroyMessage = Message("ObjectDestroyMessage", 100664699, 100664700, 100664701)
            .Field("netId", 4);
        public static readonly NativeClass ClientAuthorityMessage = Message("ClientAuthorityMessage", 100664705, 100664706, 100664707)
            .Field("netId", 4).Field("authority", 1);
        public static readonly NativeClass OverrideTransformMessage = Message("OverrideTransformMessage", 100664708, 100664709, 100664710)
            .Field("netId", 4).Field("payload", FieldKind.Bytes).Field("teleport", 1).Field("time", 4);
    }
}
