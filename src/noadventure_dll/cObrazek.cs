/*
 * Draws the game's bitmaps from images under the root folder's obr subfolder: room backgrounds as
 * .jpg, and objects and icons as .gif, all looked up by name. VytvorPozadi layers the room
 * background, its objects and, for ordinary rooms, the inventory strip. VratInventarPolozku draws
 * that strip alone. VratSouradniceSOdchylkou repeats the drawing offset so other images can be
 * placed over a drawn object. Each bitmap returned is new and belongs to the caller.
 */
using System.Drawing;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cObrazek.
	/// </summary>
	public class cObrazek
	{

		public Bitmap VytvorPozadi(string aRoot,cMistnost aMistnost, cPostava aPostava,int aVelikostBunky, cPredmet aAktVybranyPredmet, int aOdchylka,Point aVelikostPlatna)
		{
			cPredmet mPredmet;
			Bitmap mStatickaPlocha = new Bitmap(aVelikostPlatna.X,aVelikostPlatna.Y);
			// The background image file is named after the room's Nazev.
			Bitmap mPozadi = new Bitmap(aRoot+"obr/"+aMistnost.Nazev + ".jpg");
			Graphics PlochaPosta = Graphics.FromImage(mStatickaPlocha);
			PlochaPosta.DrawImage(mPozadi,0,0);
			mPozadi.Dispose();

			int iNastaveni = 0;

			for (int i=0;i<aMistnost.PredmetVelikostPole();i++)
			{
				//VŠECHNY PREDMĚTY KROMĚ ZAČÁTEČNÍ PLOCHY
				mPredmet = aMistnost.PredmetVrat(i);
				// Objects of Typ "V" are not drawn.
				if (mPredmet.Typ != "V")
				{
					int mOdchylkaX=0;
					int mOdchylkaY=0;
					// The offset pulls an object left and up in proportion to its grid start: the
					// X offset is start.X*(aOdchylka+10), so start (3,1) with aOdchylka 2 gives
					// (36,12). Zero or a negative value means no shift.
					if (aOdchylka > 0)
					{
						mOdchylkaX = (mPredmet.UmisteniBodZacatek.X * aOdchylka) + (mPredmet.UmisteniBodZacatek.X * 10);
						mOdchylkaY = (mPredmet.UmisteniBodZacatek.Y * aOdchylka ) + (mPredmet.UmisteniBodZacatek.Y * 10);
					}
					string mCesta = aRoot+"obr/"+mPredmet.Nazev + ".gif";
					// An object without a .gif stays clickable but is not drawn.
					if (System.IO.File.Exists(mCesta) == true)
						using (Bitmap mObrazek = new Bitmap(mCesta)) PlochaPosta.DrawImage(mObrazek,mPredmet.UmisteniXY.X - mOdchylkaX,mPredmet.UmisteniXY.Y - mOdchylkaY);

				}
			}
			// Video rooms show no inventory.
			if (aMistnost.TypMistnosti == cMistnost.TypMistnostiEnum.Mistnost)
			{
				for (int i=0;i<aPostava.PredmetVelikostPole();i++)
				{
					iNastaveni=10;
					mPredmet = aPostava.PredmetVrat(i);
					if (aAktVybranyPredmet != null)
					{
						if (mPredmet.Nazev == aAktVybranyPredmet.Nazev )
						{
							// A red square, matched by name, goes behind the selected item 5 px in
							// from the cell corner; it is drawn before the icon so the icon stays
							// on top.
							PlochaPosta.FillRectangle(new SolidBrush(Color.Red),i * aVelikostBunky + 5,5 ,aVelikostBunky,aVelikostBunky);
						}
					}
					// The icon file is the object's Ikona name; icons sit in a row at y 10, one
					// cell apart.
					using (Bitmap mIkona = new Bitmap(aRoot+"obr/"+mPredmet.Ikona + ".gif")) PlochaPosta.DrawImage(mIkona,i * aVelikostBunky + iNastaveni ,10);
				}
			}
			PlochaPosta.Dispose();
			return (mStatickaPlocha);
		}

		public Bitmap VratTextJakoObrazek(string aText)
		{
			Font mFont = new Font("Tahoma",10);
			// A fixed 200x20 black strip with white text starting 50 px in; longer text is cut
			// off.
			Bitmap mObrazek = new Bitmap(200,20);
			Graphics mGrafika = Graphics.FromImage(mObrazek);
			mGrafika.Clear(Color.Black);
			mGrafika.DrawString(aText, mFont, new SolidBrush(Color.White), 50,2);
			mGrafika.Dispose();
			return (mObrazek);
		}
		public Bitmap VratTextJakoObrazek(string aText,Color aBarva)
		{
			Font mFont = new Font("Tahoma",10);
			// Same as above, but 500 px wide and in the given colour.
			Bitmap mObrazek = new Bitmap(500,20);
			Graphics mGrafika = Graphics.FromImage(mObrazek);
			mGrafika.Clear(Color.Black);
			mGrafika.DrawString(aText, mFont, new SolidBrush(aBarva), 50,2);
			mGrafika.Dispose();
			return (mObrazek);
		}

		public Bitmap VratInventarPolozku(string aRoot,cMistnost aMistnost, cPostava aPostava,int aVelikostBunky, cPredmet aAktVybranyPredmet, int aOdchylka,Point aVelikostPlatna)
		{
			cPredmet mPredmet;
			// The strip height is one cell plus 5 px, matching the 5 px top margin of the
			// highlight.
			Bitmap mStatickaPlocha = new Bitmap(aVelikostPlatna.X,aVelikostBunky + 5);
			Graphics PlochaPosta = Graphics.FromImage(mStatickaPlocha);
			// For Video rooms the strip is not drawn and null is returned.
			if (aMistnost.TypMistnosti == cMistnost.TypMistnostiEnum.Mistnost)
			{
				PlochaPosta.Clear(Color.Blue);
				for (int i=0;i<aPostava.PredmetVelikostPole();i++)
				{
					int iNastaveni=10;
					mPredmet = aPostava.PredmetVrat(i);
					if (aAktVybranyPredmet != null)
					{
						if (mPredmet.Nazev == aAktVybranyPredmet.Nazev )
						{
							PlochaPosta.FillRectangle(new SolidBrush(Color.Red),i * aVelikostBunky + 5,5 ,aVelikostBunky,aVelikostBunky);
						}
					}
					using (Bitmap mIkona = new Bitmap(aRoot+"obr/"+mPredmet.Ikona + ".gif")) PlochaPosta.DrawImage(mIkona,i * aVelikostBunky + iNastaveni ,10);
				}
			}
			else
				mStatickaPlocha = null;
			PlochaPosta.Dispose();
			return (mStatickaPlocha);
		}


		public Point VratSouradniceSOdchylkou(cPredmet aPredmet,int aOdchylka)
		{
			int mOdchylkaX=0;
			int mOdchylkaY=0;
			
			if (aOdchylka > 0)
			{
				mOdchylkaX = (aPredmet.UmisteniBodZacatek.X * aOdchylka) + (aPredmet.UmisteniBodZacatek.X * 10);
				mOdchylkaY = (aPredmet.UmisteniBodZacatek.Y * aOdchylka ) + (aPredmet.UmisteniBodZacatek.Y * 10);
			}

			// Gives UmisteniXY minus the offset; for example, UmisteniXY (200,100) with start
			// (3,1) and aOdchylka 2 gives (164,88), the same spot where VytvorPozadi drew the
			// object.
			return (new Point(aPredmet.UmisteniXY.X - mOdchylkaX,aPredmet.UmisteniXY.Y - mOdchylkaY));
		}

		public Bitmap VratObrazekGIF(string aRoot,string aNazev)
		{
			// There is no existence check here, so the named .gif must be present.
			string mCesta = aRoot+"obr/"+aNazev + ".gif";
			
			return (new Bitmap(mCesta));
		}
	}

}
