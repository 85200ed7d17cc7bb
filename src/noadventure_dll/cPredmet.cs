/*
 * A clickable game object: the cObjekt name, picture and draw position, plus a state (inventory,
 * room or free), a type letter, an inclusive grid rectangle used for hit tests, and an ordered
 * list of cAkce actions that cManager.ProvedAkci walks. Constructors chain, so each richer one
 * adds to the simpler one.
 */
using System;
using System.Collections;
using System.Drawing;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cPredmet.
	/// </summary>
	public class cPredmet : cObjekt
	{
		/// <summary>
		/// Stored as its integer in the D lines of the save file: Inventar 0, Mistnost 1, Free 2.
		/// </summary>
		public enum PredmetStavEnum {Inventar,Mistnost,Free};

		private PredmetStavEnum mStav;
		private string mTyp;

		private ArrayList PoleAkce = new ArrayList(); 

		private Point mUmisteniBodZacatek;
		private Point mUmisteniBodKonec;

		public cPredmet()
		{
		}
		public cPredmet(string aNazev, string aPopis)
		{
			Nazev = aNazev;
			Popis = aPopis;
			// The icon file name is the object name plus "i".
			Ikona = aNazev + "i";
		}
		public cPredmet(string aNazev, string aPopis, PredmetStavEnum aStav) : this(aNazev, aPopis)
		{
			Stav = aStav;
		}
		/// <summary>
		/// Objects given a rectangle start in the Mistnost state.
		/// </summary>
		public cPredmet(string aNazev, string aPopis, Point aZacatek, Point aKonec) : this(aNazev, aPopis, PredmetStavEnum.Mistnost)
		{
			UmisteniBodZacatek = aZacatek;
			UmisteniBodKonec = aKonec;
		}
		public cPredmet(string aNazev, string aPopis, Point aUmisteniXY, Point aZacatek, Point aKonec) : this(aNazev, aPopis, aZacatek, aKonec)
		{
			UmisteniXY = aUmisteniXY;
		}
		
		//PŘÍSTUP
		public PredmetStavEnum VratStav()
		{
			return (mStav);
		}

		public PredmetStavEnum Stav
		{
			set{this.mStav=value;}
			get{return (this.mStav);}
		}
		public string Typ
		{
			set{this.mTyp=value;}
			get{return (this.mTyp);}
		}

		public Point UmisteniBodZacatek
		{
			set{this.mUmisteniBodZacatek=value;}
			get{return (this.mUmisteniBodZacatek);}
		}
		public Point UmisteniBodKonec
		{
			set{this.mUmisteniBodKonec=value;}
			get{return (this.mUmisteniBodKonec);}
		}
		

		// AKCE NAD OBJEKTEM
		public void AkcePridej(cAkce aAkce)
		{
			PoleAkce.Add(aAkce);
		}
		public void AkceOdeber(int aX)
		{
			PoleAkce.RemoveAt(aX);
		}

		public cAkce AkceVrat(int aPozice)
		{
			return ((cAkce) PoleAkce[aPozice]);
		}
		
		public int AkceVelikostPole()
		{
			return (PoleAkce.Count );
		}
	}
}
