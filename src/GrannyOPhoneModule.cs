/*
 * Adds a Radio to each spawned player and, when the settings allow, a Granny-O-Phone button to the
 * pause menu that laughs on confirm. Load subscribes both handlers and Unload removes them.
 */
using System;
using System.Linq;
using Celeste.Mod.GrannyOPhone;
using Monocle;

namespace Celeste.Mod.GrannyOPhone;

public class GrannyOPhoneModule : EverestModule {
    public static GrannyOPhoneModule Instance { get; private set; }
    
    public override Type SettingsType => typeof(GrannyOPhoneModuleSettings);
    /// <summary>
    /// Casts the base settings object through Instance, so it works only after the constructor has
    /// run.
    /// </summary>
    public static GrannyOPhoneModuleSettings Settings => (GrannyOPhoneModuleSettings)Instance._Settings;

    public GrannyOPhoneModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(GrannyOPhoneModule), LogLevel.Verbose);
    }
    
    public override void Load() {
        Everest.Events.Level.OnCreatePauseMenuButtons += LevelOnOnCreatePauseMenuButtons;
        Everest.Events.Player.OnSpawn += PlayerOnOnSpawn;
    }

    private void PlayerOnOnSpawn(Player player) {
        // Every spawn adds a fresh Radio, which checks the key binding on each update.
        player.Add(new Radio());
    }

    public override void Unload() {
        Everest.Events.Level.OnCreatePauseMenuButtons -= LevelOnOnCreatePauseMenuButtons;
        Everest.Events.Player.OnSpawn -= PlayerOnOnSpawn;
    }

    private static void LevelOnOnCreatePauseMenuButtons(Level level, TextMenu menu, bool minimal) {
        Random rand = new Random();
        if (!Settings.ShowPauseMenuButton) return;
        TextMenu.Button button = new TextMenu.Button("Granny-O-Phone");
        button.ConfirmSfx = "event:/char/granny/laugh_oneha";
        if (Settings.RandomizeButtonPosition) {
            // A random index among the existing items can place the button anywhere in the menu,
            // not just at the end.
            menu.Insert(Calc.Range(rand, 0, menu.items.Count), button);
        } else menu.Add(button);
    }
}
