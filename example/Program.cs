// A mod's use of the wrappers, run on the game stand-in: write a message, receive it in a handler.
using System;
using System.Linq;
using GameStandIn;
using UnityEngine.Networking;
using UnityEngine.Networking.NetworkSystem;

class Program
{
    static void Main()
    {
        var writer = new NetworkWriter();
        writer.Write(new StringMessage("hello from a mod"));
        var bytes = writer.ToArray().ToArray();
        Console.WriteLine("written: " + BitConverter.ToString(bytes));

        NetworkMessageDelegate handler = (Action<NetworkMessage>)(message =>
            Console.WriteLine("received type " + message.msgType + ": " + message.ReadMessage<StringMessage>().value));
        Game.Deliver(handler, 47, Channels.DefaultReliable, null, bytes);
    }
}
