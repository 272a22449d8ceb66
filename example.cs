// Does Everest's part, no more.
#:project src/GrannyOPhone.csproj
using Celeste;
using Celeste.Mod;
using Celeste.Mod.GrannyOPhone;
using Microsoft.Xna.Framework.Input;
using Monocle;
// LoadSettings runs first so the settings object, with its bindings taken from
// DefaultButtonBinding attributes, exists before Load runs.
GrannyOPhoneModule module = new();
module.LoadSettings();
module.Load();
Player player = new() { Position = new(160, 90) };
// Raising the spawn event passes the player to any handler that Load subscribed; the
// null-conditional skips the call when none did.
Everest.Events.Player.OnSpawn?.Invoke(player);
// Each of the three frames sets the stub's single pressed input, then updates every component on
// the player.
foreach (Enum? down in new Enum?[] { Keys.G, null, Buttons.BigButton }) {
	MInput.Pressed = down;
	player.Update();
}
TextMenu menu = new();
menu.Add(new TextMenu.Button("Resume"));
// The handler receives a menu that already holds Resume.
Everest.Events.Level.OnCreatePauseMenuButtons?.Invoke(new Level(), menu, false);
foreach (TextMenu.Button button in menu.items) Console.WriteLine(button.Label);
((TextMenu.Button)menu.items[^1]).ConfirmPressed();
Console.WriteLine(string.Join("\n", Audio.Played));
module.Unload();
