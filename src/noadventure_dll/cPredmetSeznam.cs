/*
 * An ordered list of cPredmet objects that is itself a cObjekt, so rooms, the character and the
 * free pool all have a name as well as contents. Lookups by name take the first match; removal and
 * lookup by position follow list order, which for the character is the inventory slot.
 */
using System;
using System.Collections;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cPredmetSeznam.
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

			// Adds the same instance found by name in the other list, or null if there is none.
			PolePredmet.Add(aPredmety.PredmetVrat(aPredmet));
		}

		public void PredmetPridej(cPredmet aPredmet)
		{
			PolePredmet.Add(aPredmet);
		}
		public void PredmetPridejPole(ArrayList aPredmet)
		{
			// Takes over the given ArrayList itself instead of copying its items.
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
			return ((cPredmet) PolePredmet[aPozice]);
		}
		public cPredmet PredmetVrat(string aNazev)
		{
			cPredmet mVraciPredmet=null;
			for (int i=0;i<PolePredmet.Count;i++)
			{
				if (((cPredmet) PolePredmet[i]).Nazev == aNazev)
				{
					mVraciPredmet = (cPredmet)PolePredmet[i];
					break;
				}
			}
			return (mVraciPredmet);
		}
		//pocet predmetu , zjisti kolik je predmetu
		public int PredmetVelikostPole()
		{
			return (PolePredmet.Count);
		}

		public cPredmet VratExistujiciPredmet(int aX)
		{
			cPredmet mVraciPredmet = null;
			// Returns null for a position past the end; for example, slot 4 of a 3-item inventory
			// gives null.
			if (aX < PolePredmet.Count )
			{
				mVraciPredmet = (cPredmet) PolePredmet[aX];
			}
			return (mVraciPredmet);
		}

	}
}
