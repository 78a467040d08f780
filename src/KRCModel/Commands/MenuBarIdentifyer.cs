/*
 * Names a menu bar by its module and its name.
 */
namespace BelneVel.KRCModel.Commands
{
	public class MenuBarIdentifyer
	{
		public string Module;
		public string Name;

		public MenuBarIdentifyer(string module, string name)
		{
			Module	= module;
			Name	= name;
		}
	}
}
