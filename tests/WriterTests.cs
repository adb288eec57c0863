/*
 * Pins down NetworkWriter's byte output: length-prefixed strings and byte arrays, messages, object
 * references as net ids, and the size limit on strings. It also covers the writer's views of its
 * buffer, FinishMessage and SeekZero, and writing into a caller's buffer until it must grow. The
 * last test reads truncated bytes back into messages to show the failure comes through as an
 * Il2CppException.
 */
using System;
using System.Linq;
using GameStandIn;
using UnhollowerBaseLib;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Networking.NetworkSystem;
using Xunit;

public class WriterTests
{
    [Fact]
    public void WriterWritesStringsBytesAndMessages()
    {
        var writer = new NetworkWriter();
        // The string is written as a 2-byte length and then its UTF-8 bytes, and the é takes two
        // bytes.
        writer.Write("hé");
        writer.WriteBytesFull(new Il2CppStructArray<byte>(new byte[] { 7, 8 }));
        writer.WriteBytesFull(null);
        writer.Write((string)null);
        writer.Write(new IntegerMessage { value = 258 });
        // Trace: "hé" is 3,0 then three bytes (5), the byte array 2,0,7,8 (4), the null array 0,0
        // (2), the null string 0,0 (2), and 258 as 2,1,0,0 (4), 17 in all.
        var written = new byte[] { 3, 0, 0x68, 0xC3, 0xA9, 2, 0, 7, 8, 0, 0, 0, 0, 2, 1, 0, 0 };
        Assert.Equal(17, writer.Position);
        Assert.Equal(written, writer.ToArray());
        Assert.NotNull(writer.m_Buffer);

        var segment = writer.AsArraySegment();
        Assert.Equal((0, 17, writer.AsArray().Pointer), (segment.Offset, segment.Count, segment.Array.Pointer));
        // AsArray is the whole backing buffer and may be longer than the written bytes, so only
        // the first 17 are compared.
        Assert.Equal(written, writer.AsArray().Take(17));

        writer.FinishMessage();
        // FinishMessage overwrites the first two bytes with 13, the 17 written bytes less four,
        // and leaves Position unchanged.
        Assert.Equal(new byte[] { 13, 0 }, writer.ToArray().Take(2));
        Assert.Equal(17, writer.Position);

        writer.SeekZero();
        Assert.Equal(0, writer.Position);
        // After SeekZero, ToArray returns only bytes up to Position, so it is empty.
        Assert.Empty(writer.ToArray());
    }

    [Fact]
    public void WriterOverAGivenBufferWritesIntoItUntilItGrows()
    {
        var buffer = new Il2CppStructArray<byte>(new byte[6]);
        var writer = new NetworkWriter(buffer);
        writer.Write("abc");
        // The writer writes straight into the given array: 3,0 and "abc" fill five bytes, and the
        // sixth stays zero.
        Assert.Equal(new byte[] { 3, 0, 97, 98, 99, 0 }, buffer);
        Assert.Equal(buffer.Pointer, writer.AsArray().Pointer);

        writer.Write(new string('x', 100));
        // The 100-character string does not fit, so the writer moves to a new, larger array while
        // keeping the earlier bytes.
        Assert.NotEqual(buffer.Pointer, writer.AsArray().Pointer);
        Assert.Equal(new byte[] { 3, 0, 97, 98, 99, 100, 0 }, writer.ToArray().Take(7));
        // 5 bytes for "abc" plus 2 for the length and 100 for the x's give 107.
        Assert.Equal(107, writer.ToArray().Length);
    }

    [Fact]
    public void StringsUpToTheMaximumLengthOnly()
    {
        var writer = new NetworkWriter();
        writer.Write(new string('x', NetworkWriter.k_MaxStringLength));
        // A string of exactly the maximum length is accepted and takes two extra bytes for its
        // length.
        Assert.Equal(NetworkWriter.k_MaxStringLength + 2, writer.ToArray().Length);
        Assert.NotNull(NetworkWriter.s_Encoding);
        Assert.Equal(NetworkWriter.k_MaxStringLength, NetworkWriter.s_StringWriteBuffer.Length);

        var error = Assert.Throws<Il2CppException>(() => new NetworkWriter().Write(new string('x', NetworkWriter.k_MaxStringLength + 1)));
        Assert.Contains("longer than", error.Message);
        // Each é is two UTF-8 bytes, so just over half the maximum in characters already exceeds
        // the limit in bytes.
        Assert.Throws<Il2CppException>(() => new NetworkWriter().Write(new string('é', NetworkWriter.k_MaxStringLength / 2 + 1)));
    }

    [Fact]
    public void WriterWritesObjectReferencesAsNetIds()
    {
        var first = Game.NewGameObject();
        var firstIdentity = Game.AddComponent<NetworkIdentity>(first);
        var second = Game.NewGameObject();
        var secondIdentity = Game.AddComponent<NetworkIdentity>(second);
        var plain = Game.NewGameObject();

        // The two identity-bearing objects must give different non-zero ids, and each object's
        // identity, GameObject and transform must give the same id.
        var writer = new NetworkWriter();
        writer.Write(firstIdentity);
        writer.Write(first);
        writer.Write(first.transform);
        writer.Write(secondIdentity);
        writer.Write(second.transform);
        writer.Write(plain);
        writer.Write(plain.transform);
        writer.Write((GameObject)null);
        writer.Write((NetworkIdentity)null);
        var bytes = writer.ToArray().ToArray();
        // The output is split back into consecutive 4-byte values, one per Write call.
        var ids = Enumerable.Range(0, bytes.Length / 4).Select(i => BitConverter.ToUInt32(bytes, 4 * i)).ToArray();

        Assert.NotEqual(0u, ids[0]);
        Assert.NotEqual(ids[0], ids[3]);
        // Objects without a NetworkIdentity and null references are all written as 0.
        Assert.Equal(new[] { ids[0], ids[0], ids[0], ids[3], ids[3], 0u, 0u, 0u, 0u }, ids);
    }

    [Fact]
    public void ReadingPastTheEndIsANativeError()
    {
        var message = new ObjectDestroyMessage();
        // Two bytes are too short for the message's netId, so reading fails in native code.
        var error = Assert.Throws<Il2CppException>(() => message.Deserialize(new NetworkReader(Game.NewReader(new byte[] { 1, 2 }))));
        Assert.Contains("past the end", error.Message);
        // The length prefix claims five bytes but only one follows.
        Assert.Throws<Il2CppException>(() => new StringMessage().Deserialize(new NetworkReader(Game.NewReader(new byte[] { 5, 0, 104 }))));
    }
}
