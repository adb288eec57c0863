// Stand-in for the game's compiled native code (not rebuilt): the bodies of the attribute, id,
// transport, connection and component methods that the wrappers invoke.
using System;

namespace GameStandIn
{
    public static unsafe class Bodies
    {
        static uint lastNetId;

        public static IntPtr Arg(void** args, int index) => (IntPtr)args[index];

        public static IntPtr Nothing(NativeMethod m, IntPtr self, void** args) => IntPtr.Zero;

        /// <summary>Stores the first argument, an object, in the named field.</summary>
        public static IntPtr Store(IntPtr self, string field, void** args)
        {
            Native.Set(self, field, Arg(args, 0));
            return IntPtr.Zero;
        }

        public static IntPtr ChannelAttributeCtor(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "channel", Native.GetStatic<int>(Classes.Channels, "DefaultReliable"));
            return IntPtr.Zero;
        }

        public static IntPtr SyncVarCtor(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "hook", IntPtr.Zero);
            return IntPtr.Zero;
        }

        public static IntPtr NewEncoding(int codePage)
        {
            var encoding = Native.New(Classes.Encoding);
            Native.Set(encoding, "codePage", codePage);
            return encoding;
        }

        /// <summary>Hex text into the sixteen bytes, two digits a byte; only the first 32 digits count.</summary>
        public static IntPtr ParseHash(NativeMethod m, IntPtr self, void** args)
        {
            var text = Native.ReadString(Arg(args, 0)) ?? throw new ArgumentNullException("text");
            var hash = new byte[16];
            // Text shorter than 32 digits fills the hash from its first byte and leaves the rest
            // zero, and a character that is not hex throws FormatException. Unity's
            // NetworkHash128.Parse instead pads short text with leading zeros and reads a non-hex
            // character as zero. For "ab" this stub gives byte 0 = 0xAB, while Unity gives byte 15
            // = 0xAB.
            for (int i = 0; i < Math.Min(text.Length, 32); i++)
            {
                int digit = Uri.IsHexDigit(text[i]) ? Convert.ToInt32(text[i].ToString(), 16) : throw new FormatException("'" + text[i] + "' is not a hex digit");
                hash[i / 2] |= (byte)(i % 2 == 0 ? digit << 4 : digit);
            }
            var box = Native.New(Classes.NetworkHash128);
            hash.CopyTo(new Span<byte>((void*)(box + NativeClass.HeaderSize), 16));
            return box;
        }

        public static IntPtr PeerInfoToString(NativeMethod m, IntPtr self, void** args)
        {
            var players = Native.Get<IntPtr>(self, "playerIds");
            return Native.NewString("PeerInfoMessage connectionId=" + Native.Get<int>(self, "connectionId")
                + " address=" + Native.ReadString(Native.Get<IntPtr>(self, "address")) + " port=" + Native.Get<int>(self, "port")
                + " isHost=" + Native.Get<bool>(self, "isHost") + " isYou=" + Native.Get<bool>(self, "isYou")
                + " players=" + (players == IntPtr.Zero ? 0 : Native.ArrayLength(players)));
        }

        // The transport forwards to the engine's transport layer.
        public static IntPtr TransportIsStarted(NativeMethod m, IntPtr self, void** args) => Native.Box(Engine.TransportStarted);

        public static IntPtr TransportInit(NativeMethod m, IntPtr self, void** args)
        {
            Engine.TransportStarted = true;
            return IntPtr.Zero;
        }

        public static IntPtr TransportInitWithConfig(NativeMethod m, IntPtr self, void** args)
        {
            Native.NotNull(Arg(args, 0), "config");
            return TransportInit(m, self, args);
        }

        public static IntPtr TransportShutdown(NativeMethod m, IntPtr self, void** args)
        {
            Engine.TransportStarted = false;
            return IntPtr.Zero;
        }

        /// <summary>Endpoints of the internet address families use the transport's own protocols; any other family is the platform's.</summary>
        public static IntPtr TransportUsesPlatformProtocols(NativeMethod m, IntPtr self, void** args)
        {
            int family = Native.Get<int>(Native.NotNull(Arg(args, 0), "endPoint"), "addressFamily");
            return Native.Box(family != (int)System.Net.Sockets.AddressFamily.InterNetwork && family != (int)System.Net.Sockets.AddressFamily.InterNetworkV6);
        }

        /// <summary>Each identity the game makes gets the next net id, starting at 1.</summary>
        public static IntPtr NetworkIdentityCtor(NativeMethod m, IntPtr self, void** args)
        {
            // Every identity gets the next id, from 1 upward, when it is constructed here. In
            // Unity's HLAPI a NetworkIdentity is given its net id only when it is spawned, so a
            // newly constructed one has none yet.
            Native.Set(self, "m_NetId", ++lastNetId);
            return IntPtr.Zero;
        }

        public static IntPtr HudCtor(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "showGUI", true);
            return IntPtr.Zero;
        }

        public static IntPtr HudAwake(NativeMethod m, IntPtr self, void** args)
        {
            Native.Set(self, "manager", Engine.GetComponent(Native.Get<IntPtr>(self, "m_GameObject"), Classes.NetworkManager));
            return IntPtr.Zero;
        }

        /// <summary>A pressed shortcut starts a stopped manager: H as host, C as client, S as server (only with the server controls).</summary>
        public static IntPtr HudUpdate(NativeMethod m, IntPtr self, void** args)
        {
            var manager = Native.Get<IntPtr>(self, "manager");
            if (!Native.Get<bool>(self, "showGUI") || manager == IntPtr.Zero || Native.Get<IntPtr>(manager, "m_Mode") != IntPtr.Zero) return IntPtr.Zero;
            string mode = Engine.TakeKey('H') ? "Host" : Engine.TakeKey('C') ? "Client"
                : Native.Get<bool>(self, "m_ShowServer") && Engine.TakeKey('S') ? "Server" : null;
            // The stub only records the chosen mode as a string on the manager, and writes null
            // when no shortcut was taken. Unity's NetworkManagerHUD calls StartHost, StartClient
            // or StartServer on the manager instead.
            Native.Set(manager, "m_Mode", Native.NewString(mode));
            return IntPtr.Zero;
        }

        /// <summary>Draws the start controls of a stopped manager, or its mode, from (offsetX, offsetY) one 20-pixel row apart.</summary>
        public static IntPtr HudOnGUI(NativeMethod m, IntPtr self, void** args)
        {
            var manager = Native.Get<IntPtr>(self, "manager");
            if (!Native.Get<bool>(self, "showGUI") || manager == IntPtr.Zero) return IntPtr.Zero;
            int x = Native.Get<int>(self, "offsetX"), y = Native.Get<int>(self, "offsetY");
            var mode = Native.ReadString(Native.Get<IntPtr>(manager, "m_Mode"));
            if (mode != null)
            {
                Engine.Draw(x, y, "Running as " + mode);
                return IntPtr.Zero;
            }
            Engine.Draw(x, y, "Host (H)");
            Engine.Draw(x, y + 20, "Client (C)");
            if (Native.Get<bool>(self, "m_ShowServer")) Engine.Draw(x, y + 40, "Server (S)");
            return IntPtr.Zero;
        }

        public static IntPtr StartPositionAwake(NativeMethod m, IntPtr self, void** args)
        {
            Engine.StartPositions.Add(Native.Get<IntPtr>(Native.Get<IntPtr>(self, "m_GameObject"), "m_Transform"));
            return IntPtr.Zero;
        }

        public static IntPtr StartPositionOnDestroy(NativeMethod m, IntPtr self, void** args)
        {
            Engine.StartPositions.Remove(Native.Get<IntPtr>(Native.Get<IntPtr>(self, "m_GameObject"), "m_Transform"));
            return IntPtr.Zero;
        }
    }
}
