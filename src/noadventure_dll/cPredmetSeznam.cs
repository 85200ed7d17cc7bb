using System;
using System.Collections;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for NoAdventure.
	/// </summary>
	public class cPredmetSeznam : cObjekt
	{
		// Třída dědící prvky třídy objekt REKURZIEEEE ! Pozor pozor

		private ArrayList PolePredmet = new ArrayList();

		public cPredmetSeznam()
		{
		}
		
		public void PredmetPridejKlon(string aPredmet, cPredmetSeznam aPredmety)
		{

			cPredmet mPredmet;
			mPredmet=aPredmety.PredmetVrat(aPredmet);		
			PolePredmet.Add(mPredmet);
		}

		public void PredmetPridej(cPredmet aPredmet)
		{
			PolePredmet.Add(aPredmet);
		}
		public void PredmetPridejPole(ArrayList aPredmet)
		{
			PolePredmet = aPredmet;
		}
		public void PredmetOdeber(int aX)
		{
			PolePredmet.RemoveAt(aX);
		}
		public void PredmetOdeber(string aNazev)
		{
			cPredmet mCasovy;
			for (int i=0;i<PolePredmet.Count; i++)
			{
				mCasovy = (cPredmet) PolePredmet[i] ;
				if (mCasovy.Nazev == aNazev)
					PolePredmet.RemoveAt(i);
			}
		}
		// Protože collection nelze indexovat tak připsány 2 metody
		public cPredmet PredmetVrat(int aPozice)
		{
			cPredmet mVraciPolozku;
			mVraciPolozku = (cPredmet) PolePredmet[aPozice];
			return (mVraciPolozku);
		}
		public cPredmet PredmetVrat(string aNazev)
		{
			cPredmet mNec=null;
			for (int i=0;i<PolePredmet.Count;i++)
			{
				if (((cPredmet) PolePredmet[i]).Nazev == aNazev)
				{
					mNec = (cPredmet)PolePredmet[i];
					break;
				}
			}
			return (mNec);
		}
		//pocet predmetu , zjisti kolik je predmetu
		public int PredmetVelikostPole()
		{
			int iVelikostPole=0;
			iVelikostPole = PolePredmet.Count;
			return (iVelikostPole);
		}

		public cPredmet VratExistujiciPredmet(int aX)
		{
			cPredmet mVraciPredmet = null;
			if (aX < PolePredmet.Count )
			{
				mVraciPredmet = (cPredmet) PolePredmet[aX];
			}
			return (mVraciPredmet);
		}

	}
}
