using System;
using noadventure_dll;
using Xunit;

namespace noadventure_dll.Tests
{
	//Nastavení hry jako v okně hry a odehrání cesty hrou po krocích
	static class Hra
	{
		//kroky "x,y", "sel:NAZEV" = klik na předmět v inventáři, "×N" = předchozí klik celkem N krát, "(mistnost)" = kde hra teď je
		public const string Cesta = "12,7 12,7 (l1m1) 3,7 7,7 (l1m3) 2,4 sel:pistole 2,4 15,5 8,4 (l1m0) 1,3 1,3 1,3 sel:pistoleplna 1,3 1,3 1,3 9,3 sel:penize 9,3 15,5 15,5 (l1m2) 5,3 sel:listek 5,3 (l2m0) "
			+ "11,7 3,7 (l2m2) 15,5 (l2m4) 8,5 8,5 8,5 sel:drat 8,5 3,3 3,3 3,3 sel:klice 3,3 3,3 3,3 3,3 15,5 (l2m2) 5,4 sel:rucnik 5,4 ×9 0,5 15,5 (l2m3) 11,7 11,7 sel:rukavice 11,7 0,5 3,7 (l2m2) "
			+ "sel:rohlik 1,3 ×7 15,5 (l2m4) 0,5 sel:plan 0,5 (l3m0) 0,5 (l3m2) 3,3 3,3 sel:knizka 3,3 ×4 15,5 7,4 (l3m1) 9,5 ×9 15,5 15,5 (l3m3) 15,5 (l3m4) 10,6 sel:baterka_nesviti 10,6 15,5 (l3m3) "
			+ "sel:potvrzeni 10,6 ×5 sel:baterka_sviti 10,6 10,6 0,5 7,4 (l3m1) sel:soska 9,5 15,5 15,5 15,5 (l3m4) 0,5 0,5 sel:pohlednice 0,5 (l4m0)";

		/// <summary>
		/// Mirrors the form's setup: Nastaveni is set before Init, the base directory has one
		/// trailing slash, and the canvas is 800×400.
		/// </summary>
		public static cManager Nova()
		{
			cManager mManager = new cManager();
			mManager.Nastaveni = new cNastaveni();
			mManager.CestakAdresari = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
			mManager.Init(0, 800, 400);
			return mManager;
		}

		//Odehraje cestu od kroku aOd po značku místnosti aDo, vrací číslo kroku za ní
		public static int Hraj(cManager aManager, int aOd, string aDo)
		{
			// Steps are split on single spaces, so Cesta must not contain two spaces in a row.
			string[] mKroky = Cesta.Split(' ');
			for (int i=aOd; i<mKroky.Length; i++)
			{
				if (mKroky[i].StartsWith("("))
				{
					Assert.Equal(mKroky[i].Trim('(', ')'), aManager.VratMistnost().Nazev);
					// Every room mark passed is asserted, not only the target. The returned index
					// lets the next call continue from there.
					if (mKroky[i] == aDo)
						return (i + 1);
				}
				else if (mKroky[i].StartsWith("×"))
				{
					// The previous step has already run once, so "5,4 ×9" adds eight more clicks
					// for nine in total.
					for (int n=1; n<int.Parse(mKroky[i].Substring(1)); n++)
						Klik(aManager, mKroky[i - 1]);
				}
				else
					Klik(aManager, mKroky[i]);
			}
			return (mKroky.Length);
		}

		public static string Klik(cManager aManager, string aKrok)
		{
			if (aKrok.StartsWith("sel:"))
				return (aManager.ProvedAkci(Pozice(aManager.VratPostavu(), aKrok.Substring(4)), 0));
			string[] mXY = aKrok.Split(',');
			return (aManager.ProvedAkci(int.Parse(mXY[0]), int.Parse(mXY[1])));
		}

		//pozice předmětu v seznamu podle názvu, -1 když tam není
		public static int Pozice(cPredmetSeznam aSeznam, string aNazev)
		{
			for (int i=0; i<aSeznam.PredmetVelikostPole(); i++)
				if (aSeznam.PredmetVrat(i).Nazev == aNazev)
					return (i);
			return (-1);
		}

		public static cMistnost Mistnost(cManager aManager, string aNazev)
		{
			return (aManager.VratMistnost(aManager.VratMistnostPoziciVSeznamu(aNazev)));
		}
	}
}
