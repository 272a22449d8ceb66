/*
 * Settings for the laugh key binding (G on the keyboard by default) and the pause menu button's
 * visibility and position.
 */
using Celeste.Mod;
using Microsoft.Xna.Framework.Input;

namespace Celeste.Mod.GrannyOPhone;

public class GrannyOPhoneModuleSettings : EverestModuleSettings {
	[DefaultButtonBinding(Buttons.BigButton, Keys.G)]
	public ButtonBinding GrannyOPhone { get; set; }

	public bool ShowPauseMenuButton {get; set;} = true;
	public bool RandomizeButtonPosition {get; set;} = false;
}
