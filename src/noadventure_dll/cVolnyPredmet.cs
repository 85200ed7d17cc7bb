namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cVolnyPredmet.
	/// </summary>
	public class cVolnyPredmet : cPredmetSeznam
	{
		/// <summary>
		/// Adds nothing to cPredmetSeznam; this just runs its parameterless constructor.
		/// </summary>
		public cVolnyPredmet()
		{
		}
	}
}
