/*
 * Plays the granny laugh at its entity's position on the frame the bound button is pressed.
 */
namespace Celeste.Mod.GrannyOPhone;

using Monocle;

public class Radio : Component {
	public Radio() 
		: base(true, true) {}

	public override void Update() {
		if (GrannyOPhoneModule.Settings.GrannyOPhone.Pressed) {
			Audio.Play("event:/char/granny/laugh_oneha", Entity.Position);
		}
	}
	
}
