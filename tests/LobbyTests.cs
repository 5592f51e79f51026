/*
 * Checks where an entry at listSpot 9 lands after the mod's Awake runs, both in and out of the
 * lobby menu and with settings read from the config file.
 */
#:package xunit.v3@3.2.2
#:project ../src/ShowMoreLobbyPlayers.csproj
#:property PublishAot=false
using ShowMoreLobbyPlayers;
using UnityEngine;
using Xunit;

public class LayoutTests
{
    static Vector3 Place(bool lobby, string cfg = "")
    {
        Directory.CreateDirectory("BepInEx/config");
        // Written before the plugin is constructed, as its ConfigFile reads the file only then.
        File.WriteAllText("BepInEx/config/com.repo.kr.ShowMoreLobbyPlayers.cfg", cfg);
        new ModBehaviour().SendMessage("Awake");
        SemiFunc.LobbyMenu = lobby;
        var entry = new MenuPlayerListed { listSpot = 9 };
        entry.SendMessage("Update");
        return entry.transform.localPosition;
    }

    [Fact] public void LobbyPlacesInColumns() => Assert.Equal(new Vector3(320, -48, 0), Place(true));
    /// <summary>
    /// -243 is -27 times listSpot 9, the position the stub Update gives.
    /// </summary>
    [Fact] public void GamePlacementStandsOutsideLobby() => Assert.Equal(new Vector3(0, -243, 0), Place(false));
    [Fact] public void SettingsChangeLayout() => Assert.Equal(new Vector3(100, -16, 0), Place(true, "ColumnMax = 8\nLineGap = 100\nColumnGap = -5"));
}
