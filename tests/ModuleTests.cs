/*
 * Each test builds a fresh module and player in the constructor, loads settings and the module,
 * clears recorded sounds and spawns the player, and Dispose unloads the module. The tests drive
 * input through MInput.Pressed and raise the pause-menu event on a one-item menu, then check the
 * recorded sounds, the player's components and the menu items.
 */
using System;
using Microsoft.Xna.Framework.Input;
using Monocle;
using Xunit;
namespace Celeste.Mod.GrannyOPhone;
public class ModuleTests : IDisposable {
	const string Laugh = "event:/char/granny/laugh_oneha";
	GrannyOPhoneModule module = new();
	Player player = new() { Position = new(3, 4) };
	public ModuleTests() {
		module.LoadSettings();
		module.Load();
		// Clearing after Load means Audio.Played holds only sounds made during the test itself.
		Audio.Played.Clear();
		Spawn();
	}
	public void Dispose() => module.Unload();
	void Spawn() => Everest.Events.Player.OnSpawn?.Invoke(player);
	static TextMenu.Item[] Pause() {
		TextMenu menu = new() { items = { new TextMenu.Item() } };
		Everest.Events.Level.OnCreatePauseMenuButtons?.Invoke(new Level(), menu, false);
		return [.. menu.items];
	}
	[Fact]
	public void LoadAndUnload() {
		module.Unload();
		Spawn();
		Assert.Single(player.Components);
		Assert.Single(Pause());
	}
	[Fact]
	public void LaughKey() {
		foreach (Enum down in new Enum[] { Keys.G, null, Buttons.BigButton }) {
			MInput.Pressed = down;
			player.Update();
		}
		// The G frame and the big-button frame each expect one laugh at the player's position, and
		// the empty frame expects none.
		Assert.Equal(new[] { (Laugh, player.Position), (Laugh, player.Position) }, Audio.Played);
	}
	[Fact]
	public void PauseMenu() {
		((TextMenu.Button)Pause()[1]).ConfirmPressed();
		Assert.Equal(Laugh, Assert.Single(Audio.Played).Item1);
		GrannyOPhoneModule.Settings.RandomizeButtonPosition = true;
		Assert.IsType<TextMenu.Button>(Pause()[0]);
		GrannyOPhoneModule.Settings.ShowPauseMenuButton = false;
		Assert.Single(Pause());
	}
}
