/*
 * Holds one action's mutable settings (a type, a condition string, three flags and a text to carry
 * out), with NastavAkce setting type and condition together.
 */
namespace noadventure_dll
{
	public class cAkce
	{
		public enum AkceTypEnum:int{Predmet,Inventar,Vychod,Osoba,Free,PouzeAkce}

		#region Proměnné
		private bool mSplneno=false;
		private string mPodminka="";
		private bool mSmazatDlePodminkyZInventare=false;
		private bool mSmazatSebeSama=false;
		/// <summary>
		/// New instances start as type Predmet, with empty strings and all flags false.
		/// </summary>
		private AkceTypEnum mTypAkce=AkceTypEnum.Predmet;
		private string mAkceVykonat="";
		#endregion
		#region properties
		public bool Splneno
		{
			get{return mSplneno;}
			set{mSplneno=value;}
		}
		public string Podminka
		{
			get{return mPodminka;}
			set{mPodminka=value;}
		}
		public bool SmazatDlePodminkyZInventare
		{
			get{return mSmazatDlePodminkyZInventare;}
			set{mSmazatDlePodminkyZInventare=value;}
		}
		public bool SmazatSebeSama
		{
			get{return mSmazatSebeSama;}
			set{mSmazatSebeSama=value;}
		}
		public AkceTypEnum TypAkce
		{
			get{return mTypAkce;}
			set{mTypAkce=value;}
		}
		public string AkceVykonat
		{
			get{return mAkceVykonat;}
			set{mAkceVykonat=value;}
		}
		#endregion
		/// <summary>
		/// Clears Podminka, so a condition left from an earlier call does not carry over.
		/// </summary>
		public void NastavAkce(AkceTypEnum aTypAkce)
		{
			TypAkce=aTypAkce;
			Podminka="";
		}
		/// <summary>
		/// Stores aPodminka exactly as given, with no check for null or empty.
		/// </summary>
		public void NastavAkce(AkceTypEnum aTypAkce,string aPodminka)
		{
			TypAkce=aTypAkce;
			Podminka=aPodminka;
		}
	}
}
