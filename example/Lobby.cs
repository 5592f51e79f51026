// Stands in for the loader and the game: starts the plugin and updates each entry once.
#:project ../src/ShowMoreLobbyPlayers.csproj
#:property PublishAot=false
using ShowMoreLobbyPlayers;

new ModBehaviour().SendMessage("Awake");
SemiFunc.LobbyMenu = args is not [_, "ingame"];
for (var spot = 0; spot < int.Parse(args[0]); spot++)
{
    var entry = new MenuPlayerListed { listSpot = spot };
    entry.SendMessage("Update");
    Console.WriteLine($"{spot}: {entry.transform.localPosition} {entry.transform.localScale}");
}
