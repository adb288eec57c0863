/*
 * Exercises the receive side: handler delegates being invoked, combined and removed, exceptions
 * crossing into the native layer, spawn and unspawn delegates, and SyncListStruct item reading.
 * Written serializes a message through NetworkWriter.Write into a managed byte array, and
 * Game.Deliver feeds those bytes to a handler with a message type, channel and connection. Managed
 * lambdas are cast first to Action or Func and then to the game's delegate types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameStandIn;
using UnhollowerBaseLib;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Networking.NetworkSystem;
using Xunit;

public class ReceiveTests
{
    /// <summary>
    /// Produces the exact bytes a handler would receive for the message, as a managed copy of the
    /// writer's output.
    /// </summary>
    static byte[] Written(MessageBase message)
    {
        var writer = new NetworkWriter();
        writer.Write(message);
        return writer.ToArray().ToArray();
    }

    [Fact]
    public void HandlerReceivesAndReadsAMessage()
    {
        NetworkMessage received = null;
        string text = null;
        // Typing the lambda as Action<NetworkMessage> first lets it convert to the game's
        // NetworkMessageDelegate.
        NetworkMessageDelegate handler = (Action<NetworkMessage>)(message =>
        {
            received = message;
            text = message.ReadMessage<StringMessage>().value;
        });
        var connection = new ULocalConnectionToClient(Game.New<LocalClient>());
        Game.Deliver(handler, 47, Channels.DefaultUnreliable, connection, Written(new StringMessage("ping")));

        Assert.Equal("ping", text);
        // The connection is compared by Pointer because the handler sees it through its own
        // wrapper of the same native object.
        Assert.Equal((47, Channels.DefaultUnreliable, connection.Pointer), (received.msgType, received.channelId, received.conn.Pointer));
        Assert.NotNull(received.reader);
        Assert.True(NetworkMessage.MaxMessageSize > 0);

        // ReadMessage is closed over each message type it is asked for.
        var made = new NetworkMessage { msgType = 3, reader = new NetworkReader(Game.NewReader(Written(new IntegerMessage { value = 99 }))) };
        Assert.Equal(99, made.ReadMessage<IntegerMessage>().value);
    }

    [Fact]
    public void HandlersInvokeCombineAndRemove()
    {
        var calls = new List<string>();
        NetworkMessageDelegate first = (Action<NetworkMessage>)(message => calls.Add("first " + message.msgType));
        NetworkMessageDelegate second = (Action<NetworkMessage>)(message => calls.Add("second " + message.msgType));
        var message = new NetworkMessage { msgType = 5 };

        // Trace of the calls list: both gives first then second, both minus first gives second,
        // and first+second+first minus first drops the last first, giving first then second;
        // BeginInvoke adds the sixth entry.
        var both = first + second;
        both.Invoke(message);
        (both - first).Invoke(message);
        (first + second + first - first).Invoke(message);
        Assert.Null(both - first - second);
        // Removing a delegate that was never combined leaves the same native delegate, so the
        // pointers match.
        Assert.Equal(both.Pointer, (both - (NetworkMessageDelegate)(Action<NetworkMessage>)(m => { })).Pointer);
        var pending = first.BeginInvoke(message, null, null);
        // The list already holds the BeginInvoke call here, before EndInvoke is reached.
        Assert.Equal(new[] { "first 5", "second 5", "second 5", "first 5", "second 5", "first 5" }, calls);
        first.EndInvoke(pending);
    }

    [Fact]
    public void HandlerExceptionsSurfaceAsIl2CppException()
    {
        NetworkMessageDelegate failing = (Action<NetworkMessage>)(message => throw new InvalidOperationException("bad message"));
        // A managed exception thrown inside the handler surfaces as an Il2CppException that keeps
        // the original message text.
        Assert.Contains("bad message", Assert.Throws<Il2CppException>(() => failing.Invoke(new NetworkMessage())).Message);

        var pending = failing.BeginInvoke(new NetworkMessage(), null, null);
        // With BeginInvoke the failure surfaces only when EndInvoke collects the result.
        Assert.Contains("bad message", Assert.Throws<Il2CppException>(() => failing.EndInvoke(pending)).Message);

        NetworkMessageDelegate reading = (Action<NetworkMessage>)(message => message.ReadMessage<IntegerMessage>());
        // One byte is too short for an IntegerMessage, so the read inside the handler fails and
        // that failure escapes Deliver.
        Assert.Contains("past the end", Assert.Throws<Il2CppException>(() => Game.Deliver(reading, 1, 0, null, new byte[1])).Message);
    }

    [Fact]
    public void SpawnAndUnspawnHandlers()
    {
        var spawned = Game.NewGameObject();
        var hash = NetworkHash128.Parse("0a0b");
        (Vector3, NetworkHash128) asked = default;
        SpawnDelegate spawn = (Func<Vector3, NetworkHash128, GameObject>)((position, assetId) =>
        {
            asked = (position, assetId);
            return spawned;
        });

        // Game.Call invokes the delegate method by name and returns the native pointer of the
        // result, here the spawned object.
        Assert.Equal(spawned.Pointer, Game.Call(spawn, "Invoke", new Vector3(1, 2, 3), hash));
        Assert.Equal((new Vector3(1, 2, 3), hash), asked);
        // BeginInvoke's raw result is wrapped as an IAsyncResult so EndInvoke can take it.
        var pending = new Il2CppSystem.IAsyncResult(Game.Call(spawn, "BeginInvoke", new Vector3(4, 5, 6), hash, null, null));
        Assert.Equal(spawned.Pointer, spawn.EndInvoke(pending).Pointer);
        Assert.Equal(new Vector3(4, 5, 6), asked.Item1);
        SpawnDelegate nothing = (Func<Vector3, NetworkHash128, GameObject>)((position, assetId) => null);
        // A combined delegate returns the last delegate's result, so the null from nothing yields
        // IntPtr.Zero.
        Assert.Equal(IntPtr.Zero, Game.Call(spawn + nothing, "Invoke", new Vector3(), hash));
        Assert.Null(spawn - spawn);

        var removed = new List<IntPtr>();
        UnSpawnDelegate unspawn = (Action<GameObject>)(gameObject => removed.Add(gameObject.Pointer));
        unspawn.Invoke(spawned);
        unspawn.EndInvoke(unspawn.BeginInvoke(spawned, null, null));
        var twice = unspawn + unspawn;
        twice.Invoke(spawned);
        // Four removals: one Invoke, one BeginInvoke/EndInvoke pair and two from the doubled
        // delegate.
        Assert.Equal(Enumerable.Repeat(spawned.Pointer, 4), removed);
        Assert.Null(twice - unspawn - unspawn);
    }

    [Fact]
    public void SyncListStructReadsItemsOfItsType()
    {
        var ids = new SyncListStruct<NetworkInstanceId>();
        Assert.Equal(0, ids.Count);
        // The first four bytes read as 7 and the next four as 256, since the low byte comes first;
        // nothing is left after them.
        var reader = new NetworkReader(Game.NewReader(new byte[] { 7, 0, 0, 0, 0, 1, 0, 0 }));
        Assert.Equal(7u, ids.DeserializeItem(reader).m_Value);
        Assert.Equal(256u, ids.DeserializeItem(reader).m_Value);
        Assert.Throws<Il2CppException>(() => ids.DeserializeItem(reader));

        var hashes = new SyncListStruct<NetworkHash128>();
        Assert.Equal(0, hashes.Count);
        // Sixteen bytes 1 to 16 fill the hash fields i0 to i15 in order.
        var hash = hashes.DeserializeItem(new NetworkReader(Game.NewReader(Enumerable.Range(1, 16).Select(i => (byte)i).ToArray())));
        Assert.Equal((1, 2, 16), (hash.i0, hash.i1, hash.i15));
    }
}
