/*
 * A room: a named object list that is also either an ordinary room or a Video room, which hides
 * the inventory strip.
 */
namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cMistnost.
	/// </summary>
	public class cMistnost : cPredmetSeznam
	{
		public enum TypMistnostiEnum
		{
			Mistnost,Video
		}

		private TypMistnostiEnum mTypMistnosti=TypMistnostiEnum.Mistnost;
		public TypMistnostiEnum TypMistnosti
		{
			set{mTypMistnosti=value;}
			get{return (mTypMistnosti);}
		}
	}
}
