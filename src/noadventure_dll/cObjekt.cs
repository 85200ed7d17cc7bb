/*
 * Base data shared by game objects and object lists: a short name used to find objects and build
 * image file names, a long name, a description, an in-memory picture, an icon name, a replacement
 * image name and a pixel drawing position.
 */
using System.Drawing;

//zakladni
namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cObjekt.
	/// </summary>
	public class cObjekt
	{
		private string mNazev;
		private string mNazevLong;
		private string mPopis;
		private Bitmap mObrazek;
		private string mIkona;
		private string mNahrada;
		private Point mUmisteniXY;

		public string Nazev
		{
			set{mNazev=value;}
			get{return (mNazev);}
		}
		public string NazevLong
		{
			set{mNazevLong=value;}
			get{return (mNazevLong);}
		}
		public string Popis
		{
			set{mPopis=value;}
			get{return (mPopis);}
		}
		public Bitmap Obrazek
		{
			set{mObrazek=value;}
			get{return (mObrazek);}
		}
		public string Ikona
		{
			set{mIkona=value;}
			get{return (mIkona);}
		}
		/// <summary>
		/// Names the .gif that cManager draws where the object was after it is taken.
		/// </summary>
		public string Nahrada
		{
			set{mNahrada=value;}
			get{return (mNahrada);}
		}
		public Point UmisteniXY
		{
			set{mUmisteniXY=value;}
			get{return (mUmisteniXY);}
		}
	}
}
