// Stand-in for Celeste, Monocle and Everest.
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Monocle;
namespace Monocle {
	public class Entity {
		public Vector2 Position;
		public List<Component> Components = [];
		public void Add(Component component) { component.Entity = this; Components.Add(component); }
		public void Update() => Components.ForEach(component => component.Update());
	}
	public class Component {
		public Entity Entity;
		/// <summary>
		/// Both arguments are ignored in this stub, unlike Monocle, which stores them in Active and
		/// Visible.
		/// </summary>
		public Component(bool active, bool visible) {}
		public virtual void Update() {}
	}
	public static class Calc { public static int Range(this Random random, int min, int max) => random.Next(min, max); }
	public static class MInput { public static Enum Pressed; }
}
namespace Celeste {
	public class Level {}
	public class Player : Entity {}
	public class TextMenu {
		public List<Item> items = [];
		public void Add(Item item) => items.Add(item);
		public void Insert(int index, Item item) => items.Insert(index, item);
		public class Item {}
		public class Button(string label) : Item {
			public string Label = label, ConfirmSfx;
			public void ConfirmPressed() => Audio.Play(ConfirmSfx, default);
		}
	}
	public static class Audio {
		public static List<(string, Vector2)> Played = [];
		/// <summary>
		/// Only records the path and position, unlike Celeste, which starts an FMOD event.
		/// </summary>
		public static void Play(string path, Vector2 position) => Played.Add((path, position));
	}
}
namespace Celeste.Mod {
	public abstract class EverestModule {
		public object _Settings;
		public abstract Type SettingsType { get; }
		public abstract void Load();
		public abstract void Unload();
		public void LoadSettings() {
			_Settings = Activator.CreateInstance(SettingsType);
			foreach (PropertyInfo property in SettingsType.GetProperties())
				if (property.GetCustomAttribute<DefaultButtonBindingAttribute>() is { } binding)
					property.SetValue(_Settings, binding.Binding);
		}
	}
	public class EverestModuleSettings {}
	public class DefaultButtonBindingAttribute(Buttons button, Keys key) : Attribute { public ButtonBinding Binding = new([button, key]); }
	public record ButtonBinding(Enum[] Binds) { public bool Pressed => Binds.Contains(MInput.Pressed); }
	public enum LogLevel { Verbose }
	/// <summary>
	/// An empty body in this stub, unlike Everest, which sets the level for the tag.
	/// </summary>
	public static class Logger { public static void SetLogLevel(string tag, LogLevel level) {} }
	public static class Everest {
		public static class Events {
			public static class Level { public static Action<Celeste.Level, TextMenu, bool> OnCreatePauseMenuButtons; }
			public static class Player { public static Action<Celeste.Player> OnSpawn; }
		}
	}
}
