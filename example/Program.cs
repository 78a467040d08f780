using System;
using System.Drawing;
using BelneVel.KRCModel.Commands;
using BelneVel.KRCStatusBar;

namespace BelneVel.Example
{
	/// <summary>
	/// The example's status panel: Refresh prints what changed, then resets the flags.
	/// </summary>
	class ConsolePanel : PanelContents
	{
		public override void Refresh()
		{
			Console.WriteLine("Panel refresh: changes {0}, text \"{1}\"", Changes, Text);
			ResetChanges();
		}
	}

	class Program
	{
		static void Main()
		{
			// The module "Editor" registers its handlers by procedure number.
			CommandMap map = new CommandMap(
				new CommandItem((short)1, delegate(object[] args) { Console.WriteLine("Open got: " + string.Join(", ", args)); }),
				new CommandItem((short)2, delegate(object[] args) { Console.WriteLine("Save got: " + string.Join(", ", args)); }));

			SoftKeyBar bar = new SoftKeyBar("Editor", "Main");
			bar.SetButton(0, "Open", 1, "prog.src;edit", "Editor");
			bar.SetButton(1, "Save", 2, "prog.src", "Editor");
			bar.SetButton(2, "Print", 3, "", "Editor");

			foreach(SoftKeyButton key in bar.Buttons)
				if(key != null && !map.Invoke(key.Command))
					Console.WriteLine(key.ButtonText + ": not handled");

			// A parameter key whose increments change its value.
			ParamKeyBar paramBar = new ParamKeyBar("Editor", "Params");
			paramBar[0] = new ParamKeyButton("Speed", "10", 0, null, true);
			paramBar[0].Increment += delegate(object sender, IncrementEventArgs ea)
			{
				ParamKeyButton key = (ParamKeyButton)sender;
				int value = int.Parse(key.Value);
				key.Value = (ea.Plus ? value + ea.Step : value - ea.Step).ToString();
			};
			paramBar[0].ValueChanged += delegate(object sender, EventArgs ea)
			{
				Console.WriteLine("{0} changed to {1}", paramBar[0].Text, paramBar[0].Value);
			};
			paramBar[0].RaiseIncParam(new IncrementEventArgs(true, 5));
			paramBar[0].RaiseIncParam(new IncrementEventArgs(false, 2));

			// A status panel, refreshed after its contents change.
			ConsolePanel panel = new ConsolePanel();
			panel.Text = "Ready";
			panel.BackgroundColor = Color.LightGreen;
			panel.Refresh();
			panel.Text = "Ready";
			panel.Refresh();

			// The "General" switch takes its level from App.config.
			Console.WriteLine("TraceSwitches.General.Level: " + TraceSwitches.General.Level);
		}
	}
}
