namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cPostava.
	/// </summary>
	public class cPostava : cPredmetSeznam
	{
		/// <summary>
		/// Adds nothing to cPredmetSeznam; this just runs its parameterless constructor.
		/// </summary>
		public cPostava()
		{
		}
	}
}
