/*
 * Checks that network message types survive a serialize-then-deserialize trip with their field
 * values intact. RoundTrip drives each case: it writes the message into a fresh NetworkWriter,
 * copies the bytes into a managed array, wraps them in a reader from Game.NewReader and
 * deserializes a new instance. Id builds the instance ids used as field values.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using GameStandIn;
using UnhollowerBaseLib;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Networking.NetworkSystem;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// Reinterprets the uint's bits as a NetworkInstanceId without a constructor, so the test
    /// relies on the struct holding that same 4-byte value that m_Value later reads back.
    /// </summary>
    static NetworkInstanceId Id(uint value) => Unsafe.As<uint, NetworkInstanceId>(ref value);

    /// <summary>Serializes a message through its wrapper and deserializes a new one from the bytes.</summary>
    static T RoundTrip<T>(T message) where T : MessageBase, new()
    {
        // Serialize and Deserialize go through dynamic so the concrete message type's overrides
        // are picked at run time, since T is only known to be a MessageBase.
        var writer = new NetworkWriter();
        ((dynamic)message).Serialize(writer);
        // Deserializing into a new instance means an assertion only passes if the value travelled
        // through the bytes.
        var copy = new T();
        ((dynamic)copy).Deserialize(new NetworkReader(Game.NewReader(writer.ToArray().ToArray())));
        return copy;
    }

    [Fact]
    public void EveryMessageRoundTrips()
    {
        Assert.NotNull(RoundTrip(new EmptyMessage()));
        Assert.NotNull(RoundTrip(new ReadyMessage()));
        Assert.NotNull(RoundTrip(new NotReadyMessage()));
        Assert.Equal(404, RoundTrip(new ErrorMessage { errorCode = 404 }).errorCode);
        Assert.Equal(-7, RoundTrip(new IntegerMessage { value = -7 }).value);
        Assert.Equal("ready?", RoundTrip(new StringMessage("ready?")).value);
        // A StringMessage built without a value comes back holding an empty string, not null.
        Assert.Equal("", RoundTrip(new StringMessage()).value);
        Assert.Equal(3u, RoundTrip(new ObjectSpawnFinishedMessage { state = 3 }).state);
        Assert.Equal(9u, RoundTrip(new ObjectDestroyMessage { netId = Id(9) }).netId.m_Value);

        var authority = RoundTrip(new ClientAuthorityMessage { netId = Id(4), authority = true });
        Assert.Equal((4u, true), (authority.netId.m_Value, authority.authority));

        // Expected and actual hashes are compared as whole NetworkHash128 values inside the tuple
        // below.
        var hash = NetworkHash128.Parse("00112233445566778899aabbccddeeff");
        var spawn = RoundTrip(new ObjectSpawnMessage
        {
            netId = Id(5), assetId = hash, position = new Vector3(1, 2, 3),
            payload = new Il2CppStructArray<byte>(new byte[] { 9, 8, 7 }), rotation = new Quaternion(0, 0.5f, 0, 1),
        });
        Assert.Equal((5u, hash, new Vector3(1, 2, 3), new Quaternion(0, 0.5f, 0, 1)), (spawn.netId.m_Value, spawn.assetId, spawn.position, spawn.rotation));
        // The payload is checked on its own because it is an Il2Cpp array, compared element by
        // element against a managed byte array.
        Assert.Equal(new byte[] { 9, 8, 7 }, spawn.payload);

        var scene = RoundTrip(new ObjectSpawnSceneMessage
        {
            netId = Id(6), sceneId = new NetworkSceneId { m_Value = 12 }, position = new Vector3(-1, 0, 4),
            payload = new Il2CppStructArray<byte>(new byte[] { 1 }),
        });
        Assert.Equal((6u, 12u, new Vector3(-1, 0, 4)), (scene.netId.m_Value, scene.sceneId.m_Value, scene.position));
        Assert.Equal(new byte[] { 1 }, scene.payload);

        // A null payload is written and read back as an empty array, which the assertion after the
        // next one expects.
        var transform = RoundTrip(new OverrideTransformMessage { netId = Id(7), payload = null, teleport = true, time = 250 });
        Assert.Equal((7u, true, 250), (transform.netId.m_Value, transform.teleport, transform.time));
        Assert.Empty(transform.payload);

        var peer = RoundTrip(new PeerInfoMessage
        {
            connectionId = 2, address = "localhost", port = 7777, isHost = true, isYou = false,
            playerIds = new Il2CppStructArray<PeerInfoPlayer>(new[]
            {
                new PeerInfoPlayer { netId = Id(10), playerControllerId = 0 },
                new PeerInfoPlayer { netId = Id(11), playerControllerId = 1 },
            }),
        });
        Assert.Equal((2, "localhost", 7777, true, false), (peer.connectionId, peer.address, peer.port, peer.isHost, peer.isYou));
        // Player entries must come back in the order written, each as its netId value and
        // controller id.
        Assert.Equal(new[] { (10u, (short)0), (11u, (short)1) }, peer.playerIds.Select(p => (p.netId.m_Value, p.playerControllerId)));
        // The text form reports the player count rather than the individual player ids.
        Assert.Equal("PeerInfoMessage connectionId=2 address=localhost port=7777 isHost=True isYou=False players=2", peer.ToString());
    }
}
