/*
 * Holds the state of one running game and turns grid clicks into game changes. Init loads the
 * rooms, the character's inventory and the free-object pool through cInit; ProvedAkci then reads
 * and changes them, while VratPlochu and VratOznacenyInventar hand the same state to cObrazek for
 * drawing. AktMistnost indexes the room list, and every method that works on the current room
 * reads it. Nastaveni and CestakAdresari must be set by the caller before Init, which dereferences
 * the first and passes the second on. Saving and loading go through cSoubor, and loading calls
 * Init first.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cManager.
	/// </summary>
	public class cManager
	{
		/// <summary>
		/// Folder root for game files; cObrazek appends "obr/" directly to it, and cSoubor appends
		/// "/save.txt".
		/// </summary>
		public string CestakAdresari;
		
		private Form mF;
		/// <summary>
		/// Index into mPoleMistnost of the shown room; an exit action or a load sets it from
		/// VratMistnostPoziciVSeznamu, which yields -1 for an unknown name.
		/// </summary>
		public int AktMistnost=0;

		System.Collections.ArrayList mPoleMistnost = new System.Collections.ArrayList();
		public cNastaveni Nastaveni=null;
		cPostava mPostava = null;
		/// <summary>
		/// Inventory item last clicked; conditional actions in ProvedAkci compare against it, and
		/// it is highlighted in red when drawn.
		/// </summary>
		cPredmet mAktualneVybranZInventare=null;
		//unikátní
		cPredmet mAktualneSmazanyPredmet;

		/// <summary>
		/// Objects removed by actions; they are saved as D lines so that a load can drop them
		/// again.
		/// </summary>
		public cPredmetSeznam PoleSmazanePredmety;
		/// <summary>
		/// Objects not placed in any room, which a Free action can give to the character.
		/// </summary>
		public cPredmetSeznam PoleVolnePredmety;
		public Point XY;

		public cManager()
		{
			
		}
		//aktualne smazany predmet
		public Point
			VratSouradniceSmazanehoObrazku()
		{
			cObrazek mObrazek = new cObrazek();
			// Returns where the object last taken from a room was drawn, using the same offset as
			// the room drawing so its replacement image covers it; call only after an Inventar
			// action has set that object.
			return (mObrazek.VratSouradniceSOdchylkou(VratAktualneSmazanyPredmet(),Nastaveni.Odchylka));
			
		}
		public Bitmap
			VratNalepkuSmazanehoObrazku()
		{
			cObrazek mObrazek = new cObrazek();
			// Loads the .gif named by that object's Nahrada from the image folder.
			return (mObrazek.VratObrazekGIF(CestakAdresari,VratAktualneSmazanyPredmet().Nahrada));
		}

		//-------------------
		public cMistnost VratMistnost()
		{
			return ((cMistnost) mPoleMistnost[AktMistnost]);
		}
		public cMistnost VratMistnost(int aPozice)
		{
			return ((cMistnost) mPoleMistnost[aPozice]);
		}
		//Vrať pozici místnosti v poli
		public int VratMistnostPoziciVSeznamu(string aNazev)
		{
			// Linear search by Nazev: the first match wins, and -1 means there is no room of that
			// name.
			int vraci=-1;
			cMistnost mInMistnost = new cMistnost();
			for (int i=0;i<mPoleMistnost.Count;i++)
			{
				mInMistnost = (cMistnost) mPoleMistnost[i];
				if (mInMistnost.Nazev == aNazev)
				{
					vraci = i;
					break;
				}
				mInMistnost = null;
			}
			return vraci;
		}

		public int VratVelikostMrizkyX()
		{
			return (Nastaveni.VelikostPoleSirka);
		}

		public int VratVelikostMrizkyY()
		{
			return (Nastaveni.VelikostPoleVyska);
		}

		public cPredmet VratAktVybranyPredmet()
		{
			return (mAktualneVybranZInventare);
		}

		public cPredmet VratAktualneSmazanyPredmet()
		{
			return mAktualneSmazanyPredmet;
		}

		public void VynulujAktualneSmazanyPredmet()
		{
			mAktualneSmazanyPredmet=null;
		}

		public Point VratVelikostMrizky()
			{
				Point mVraciVelikostMrizky = new Point(Nastaveni.VelikostPoleSirka,Nastaveni.VelikostPoleVyska);
				return (mVraciVelikostMrizky);
			}
		public Bitmap VratPlochu(int aVelikostBunky)
		{
			cObrazek mObraz = new cObrazek();
			// Renders the current room and its objects and, in ordinary rooms, the inventory
			// strip, onto a canvas of the configured image size.
			Bitmap mVysledny = mObraz.VytvorPozadi(CestakAdresari,VratMistnost(),VratPostavu(),aVelikostBunky,mAktualneVybranZInventare,Nastaveni.Odchylka,(new Point(Nastaveni.VelikostObrazkuX,Nastaveni.VelikostObrazkuY)));

			return (mVysledny);
		}
		public Bitmap VratOznacenyInventar(int aVelikostBunky)
		{
			cObrazek mObraz = new cObrazek();
			// Draws the inventory strip alone; returns null when the current room is a Video room.
			Bitmap mVysledny = mObraz.VratInventarPolozku(CestakAdresari,VratMistnost(),VratPostavu(),aVelikostBunky,mAktualneVybranZInventare,Nastaveni.Odchylka,
				(new Point(Nastaveni.VelikostObrazkuX,Nastaveni.VelikostObrazkuY)));
			return (mVysledny);
		}

		public Point VypocitejSouradnici(int aVelikostBunky, Point aPoziceMysi)
			{
				// Integer division maps a pixel to a grid cell; for example, mouse (130,45) with
				// cells of 40 gives (3,1).
				Point mVysledne = new Point((aPoziceMysi.X / aVelikostBunky),(aPoziceMysi.Y / aVelikostBunky));
				return (mVysledne);
			}

		public void Init(int aOdchylka,int aNastaveniObrazkuX,int aNastaveniObrazkuY)
		{
			//	init = inicializace hry
			// Spouští se pri zahájení nové NoAdventure HRY!
			cInit mInit = new cInit(CestakAdresari);

			// Everything from a previous game is discarded, so a new game or a load starts from
			// the data cInit provides.
			mPoleMistnost.Clear();
			PoleVolnePredmety = new cPredmetSeznam();
			PoleSmazanePredmety = new cPredmetSeznam();
			mPostava = null;
			mAktualneVybranZInventare = null;

			mPostava = new cPostava();
						
			// The room list is replaced by cInit's list rather than filled, so the Clear above
			// only empties the old list.
			mPoleMistnost = mInit.NastavSeznamMistnosti();
			mPostava.PredmetPridejPole(mInit.NastavSeznamPostava());
			PoleVolnePredmety.PredmetPridejPole(mInit.NastavSeznamVolnePredmety());

			// Nastaveni must already exist; only these three settings are set here, and the grid
			// size keeps its defaults.
			Nastaveni.Odchylka = aOdchylka;
			Nastaveni.VelikostObrazkuX = aNastaveniObrazkuX;
			Nastaveni.VelikostObrazkuY = aNastaveniObrazkuY;
			// Games always begin in the first room of the list.
			AktMistnost = 0;

		}

		public cPredmet VratAktualniObjekt(int aX, int aY)
		{
			// Row 0 doubles as the inventory strip outside Video rooms. There the result is
			// replaced by the inventory item at index aX, or by null past the end, even if a room
			// object covered the cell.
			cPredmet mVysledny = null;
			/* Zkontroluj zda bod je v místnosti. */
			for (int i=0; i<VratMistnost().PredmetVelikostPole(); i++ )
			{
				// The hit test includes both corners, so an object spanning (2,1)-(4,3) answers
				// for cell (4,3); the first matching object in list order wins.
				if (VratMistnost().PredmetVrat(i).UmisteniBodZacatek.X <= aX)
					if (VratMistnost().PredmetVrat(i).UmisteniBodKonec.X >= aX)
						if (VratMistnost().PredmetVrat(i).UmisteniBodZacatek.Y <= aY)
							if (VratMistnost().PredmetVrat(i).UmisteniBodKonec.Y >= aY)
							{
								mVysledny = VratMistnost().PredmetVrat(i);
								break;
							}
			}

			/* Zkontroluj zda bod je v postave. */
			if (aY == 0)
				if (VratMistnost().TypMistnosti != cMistnost.TypMistnostiEnum.Video)
					mVysledny = mPostava.VratExistujiciPredmet(aX);
			/* Vrať nalezený objekt nebo nenastaven (null). */
			return (mVysledny);
		}

		//Kliknutí na buňku mřížky: provede další nesplněné akce objektu, vrací text k zobrazení
		public string ProvedAkci(int aX, int aY)
		{
			cPredmet mObjekt = VratAktualniObjekt(aX, aY);
			if (mObjekt == null)
				return ("");
			// Clicking an inventory item only selects it for later conditional actions.
			if (mObjekt.VratStav() == cPredmet.PredmetStavEnum.Inventar)
			{
				mAktualneVybranZInventare = mObjekt;
				return ("");
			}
			// Actions run in list order and fulfilled ones are skipped. An Osoba action, a Vychod
			// action or an unmet condition stops the walk, so one click may run several actions in
			// sequence.
			for (int i=0; i<mObjekt.AkceVelikostPole(); i++)
			{
				cAkce mAkce = mObjekt.AkceVrat(i);
				if (mAkce.Splneno)
					continue;
				switch (mAkce.TypAkce)
				{
					case cAkce.AkceTypEnum.Osoba:
						mAkce.Splneno = true;
						// Returns the action text for display; the action is marked fulfilled so
						// the next click goes on to the next action.
						return (mAkce.AkceVykonat);
					case cAkce.AkceTypEnum.Vychod:
						// AkceVykonat holds the target room name; the action is not marked
						// fulfilled, so the exit works every time.
						AktMistnost = VratMistnostPoziciVSeznamu(mAkce.AkceVykonat);
						return ("");
					case cAkce.AkceTypEnum.Inventar:
						mObjekt.Stav = cPredmet.PredmetStavEnum.Inventar;
						mPostava.PredmetPridej(mObjekt);
						VratMistnost().PredmetOdeber(mObjekt.Nazev);
						// Remembered so the form can paint VratNalepkuSmazanehoObrazku over the
						// spot where the object was.
						mAktualneSmazanyPredmet = mObjekt;
						break;
					case cAkce.AkceTypEnum.Free:
						// AkceVykonat names an object in the free pool, which moves to the
						// inventory.
						cPredmet mVolny = PoleVolnePredmety.PredmetVrat(mAkce.AkceVykonat);
						mVolny.Stav = cPredmet.PredmetStavEnum.Inventar;
						mPostava.PredmetPridej(mVolny);
						PoleVolnePredmety.PredmetOdeber(mVolny.Nazev);
						break;
					// A condition names the inventory item that must be selected; if it is not,
					// the method returns with this action still pending, to be retried on a later
					// click.
					default:
						//Predmet a PouzeAkce: podmínkou je vybraný předmět z inventáře
						if (mAkce.Podminka != "" && (mAktualneVybranZInventare == null || mAktualneVybranZInventare.Nazev != mAkce.Podminka))
							return ("");
						// Once the condition is met, the required item can be used up and the
						// clicked object can vanish; both go to PoleSmazanePredmety so that a load
						// removes them again.
						if (mAkce.SmazatDlePodminkyZInventare)
						{
							PoleSmazanePredmety.PredmetPridej(mAktualneVybranZInventare);
							mPostava.PredmetOdeber(mAktualneVybranZInventare.Nazev);
							mAktualneVybranZInventare = null;
						}
						if (mAkce.SmazatSebeSama)
						{
							PoleSmazanePredmety.PredmetPridej(mObjekt);
							VratMistnost().PredmetOdeber(mObjekt.Nazev);
						}
						break;
				}
				// Reached by Inventar, Free and met conditional actions, which then go on to the
				// next action.
				mAkce.Splneno = true;
			}
			return ("");
		}

		public Bitmap VratPopisek(string aText)
		
		{
			cObrazek mVraciPopisek = new cObrazek();
			return (mVraciPopisek.VratTextJakoObrazek(aText));
		}
		public Bitmap VratPopisek(string aText, Color aBarva)
		{
			cObrazek mVraciPopisek = new cObrazek();
			return (mVraciPopisek.VratTextJakoObrazek(aText, aBarva));
		}

		public cPostava VratPostavu()
		{
			return (mPostava);
		}

		public void UlozHru()
		{
			cSoubor mUloz = new cSoubor();
			// Writes the whole state to save.txt in CestakAdresari.
			mUloz.SaveUloz(this,mPoleMistnost);
		}
		public void NahrejHru()
		{
			cSoubor mNahraj = new cSoubor();
			// Builds a fresh game first, so SaveNahrej only replays the saved changes on top of
			// it; if no save exists, the fresh game remains.
			Init(Nastaveni.Odchylka, Nastaveni.VelikostObrazkuX, Nastaveni.VelikostObrazkuY);
			mNahraj.SaveNahrej(this);
		}
		//Počet místností !
		public int VratVelikostPoleMistnosti()
		{
			return (mPoleMistnost.Count);
		}
	}
}
