/*
 * Wraps a MenuBarIdentifyer for menu-bar events and exposes its module and name directly.
 */
namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for MenuBarEventArgs.
	/// </summary>
	public class MenuBarEventArgs
	{
		MenuBarIdentifyer menuBar;
		
		public MenuBarEventArgs(MenuBarIdentifyer menuBar)
		{
			this.menuBar = menuBar;
		}

		public MenuBarEventArgs(string module, string name)
		{
			menuBar = new MenuBarIdentifyer(module, name);
		}

		/// <summary>
		/// Uses an empty module name when only a menu-bar name is given.
		/// </summary>
		public MenuBarEventArgs(string name): this("", name)
		{
		}

		public string Name
		{
			get
			{
				return menuBar.Name;
			}
		}

		public string ModuleName
		{
			get
			{
				return menuBar.Module;
			}
		}

		public MenuBarIdentifyer MenuBar
		{
			get
			{
				return menuBar;
			}
		}
	}
}
