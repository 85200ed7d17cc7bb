//zakladni
namespace noadventure_dll
{
	/// <summary>
	/// Game settings read by cManager. The grid size is fixed at 16 cells wide and 8 high, while
	/// Odchylka and the image size X and Y are set by cManager.Init.
	/// </summary>
	public class cNastaveni
	{
		//rozmery mistnosti
		private string mJmenoHry = "No Adventure";
		private int mVelikostPoleSirka = 16;
		private int mVelikostPoleVyska = 8;
		/// <summary>
		/// Drawing offset factor used by cObrazek; 0 means no shift.
		/// </summary>
		private int mOdchylka = 0;
		private int mVelikostObrazkuX = 0;
		private int mVelikostObrazkuY = 0;

		public string JmenoHry {
			get {return (mJmenoHry);}
		}
		public int VelikostPoleSirka {
			get {return (mVelikostPoleSirka);}
		}
		public int VelikostPoleVyska {
			get {return (mVelikostPoleVyska);}
		}
		public int Odchylka {
			set {mOdchylka=value;}
			get {return (mOdchylka);}
		}
		public int VelikostObrazkuX {
			set {mVelikostObrazkuX=value;}
			get {return (mVelikostObrazkuX);}
		}
		public int VelikostObrazkuY {
			set {mVelikostObrazkuY=value;}
			get {return (mVelikostObrazkuY);}
		}
	}
}
