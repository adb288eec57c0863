using System.Net.Sockets;
using GameStandIn;
using UnhollowerBaseLib;
using UnityEngine.Networking;
using Xunit;

public class ComponentTests
{
    [Fact]
    public void TransportLifecycleThroughTheClassAndItsInterface()
    {
        var transport = new DefaultNetworkTransport();
        var viaInterface = transport.Cast<INetworkTransport>();

        transport.Init();
        Assert.True(transport.IsStarted);
        Assert.True(viaInterface.IsStarted);
        viaInterface.StopBroadcastDiscovery();
        viaInterface.Shutdown();
        Assert.False(transport.IsStarted);

        viaInterface.Init(new GlobalConfig());
        Assert.True(viaInterface.IsStarted);
        transport.StopBroadcastDiscovery();
        transport.Shutdown();
        Assert.False(viaInterface.IsStarted);
        viaInterface.Init();
        transport.Init(new GlobalConfig());
        Assert.True(transport.IsStarted);
        transport.Shutdown();

        Assert.False(transport.DoesEndPointUsePlatformProtocols(Game.NewEndPoint(AddressFamily.InterNetwork)));
        Assert.False(viaInterface.DoesEndPointUsePlatformProtocols(Game.NewEndPoint(AddressFamily.InterNetworkV6)));
        Assert.True(viaInterface.DoesEndPointUsePlatformProtocols(Game.NewEndPoint(AddressFamily.Unix)));
    }

    [Fact]
    public void TransportRejectsMissingArguments()
    {
        var transport = new DefaultNetworkTransport();
        var viaInterface = transport.Cast<INetworkTransport>();
        Assert.Contains("config", Assert.Throws<Il2CppException>(() => transport.Init(null)).Message);
        Assert.Throws<Il2CppException>(() => viaInterface.Init(null));
        Assert.False(transport.IsStarted);
        Assert.Contains("endPoint", Assert.Throws<Il2CppException>(() => transport.DoesEndPointUsePlatformProtocols(null)).Message);
        Assert.Throws<Il2CppException>(() => viaInterface.DoesEndPointUsePlatformProtocols(null));
    }

    [Fact]
    public void LocalConnectionsKeepWhatTheyConnect()
    {
        var client = Game.New<LocalClient>();
        var toClient = new ULocalConnectionToClient(client);
        Assert.Equal(client.Pointer, toClient.localClient.Pointer);
        Assert.Equal(client.Pointer, toClient.m_LocalClient.Pointer);
        Assert.Null(new ULocalConnectionToClient((LocalClient)null).localClient);

        var server = Game.New<NetworkServer>();
        var toServer = new ULocalConnectionToServer(server);
        Assert.Equal(server.Pointer, toServer.m_LocalServer.Pointer);
    }

    [Fact]
    public void HudDrawsItsControlsAndStartsTheManager()
    {
        Assert.True(new NetworkManagerHUD().showGUI);
        var gameObject = Game.NewGameObject();
        var manager = Game.AddComponent<NetworkManager>(gameObject);
        var hud = Game.AddComponent<NetworkManagerHUD>(gameObject);
        Game.Press('H');
        hud.Update();
        Assert.Null(hud.manager);
        Assert.Null(Game.ModeOf(manager));

        hud.Awake();
        Assert.Equal(manager.Pointer, hud.manager.Pointer);

        hud.offsetX = 5;
        hud.offsetY = 7;
        Game.TakeDrawn();
        hud.OnGUI();
        Assert.Equal(new[] { new GuiItem(5, 7, "Host (H)"), new GuiItem(5, 27, "Client (C)") }, Game.TakeDrawn());
        hud.m_ShowServer = true;
        hud.OnGUI();
        Assert.Equal(new GuiItem(5, 47, "Server (S)"), Game.TakeDrawn()[2]);

        hud.showGUI = false;
        Game.Press('H');
        hud.Update();
        hud.OnGUI();
        Assert.Null(Game.ModeOf(manager));
        Assert.Empty(Game.TakeDrawn());

        hud.showGUI = true;
        hud.Update();
        Assert.Equal("Host", Game.ModeOf(manager));
        hud.OnGUI();
        Assert.Equal(new[] { new GuiItem(5, 7, "Running as Host") }, Game.TakeDrawn());
    }

    [Fact]
    public void StartPositionsRegisterAndUnregister()
    {
        var gameObject = Game.NewGameObject();
        var start = Game.AddComponent<NetworkStartPosition>(gameObject);
        start.Awake();
        Assert.Contains(gameObject.transform.Pointer, Game.StartPositions);
        start.OnDestroy();
        Assert.DoesNotContain(gameObject.transform.Pointer, Game.StartPositions);
    }
}
