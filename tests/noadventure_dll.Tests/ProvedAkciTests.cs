/*
 * Tests cManager.ProvedAkci by playing the scripted path from the Hra helper up to a room marker
 * and then clicking single cells. The checks cover returned messages, room changes, inventory
 * contents and the lists of free and removed items. Each test builds a fresh manager with
 * Hra.Nova. UlozitANahrat also needs a game saved by one manager to be loadable by a second
 * manager created on its own.
 */
using noadventure_dll;
using Xunit;

namespace noadventure_dll.Tests
{
	public class ProvedAkciTests
	{
		[Fact]
		public void CelaHra()
		{
			cManager mManager = Hra.Nova();
			// At the end of the whole path every item except the camera has been used up.
			Hra.Hraj(mManager, 0, "(l4m0)");
			Assert.Equal("l4m0", mManager.VratMistnost().Nazev);
			Assert.Equal(1, mManager.VratPostavu().PredmetVelikostPole());
			Assert.Equal("fotak", mManager.VratPostavu().PredmetVrat(0).Nazev);
		}

		[Fact]
		public void Mluveni()
		{
			cManager mManager = Hra.Nova();
			Hra.Hraj(mManager, 0, "(l1m0)");
			// Repeated clicks on the person at 1,3 return the lines of the dialogue in turn, then
			// an empty string once it is over.
			Assert.Equal("Ahoj jak se máš?", Hra.Klik(mManager, "1,3"));
			Assert.Equal("Ahoj nic moc, čekám tu na strýce a nudím se.", Hra.Klik(mManager, "1,3"));
			Assert.Equal("", Hra.Klik(mManager, "1,3"));
			Assert.Equal("", Hra.Klik(mManager, "1,3"));
			Assert.Equal("", Hra.Klik(mManager, "5,5"));
		}

		[Fact]
		public void PouzitiPredmetu()
		{
			cManager mManager = Hra.Nova();
			Hra.Hraj(mManager, 0, "(l1m2)");
			// The hint is returned only on the first click; the second click returns an empty
			// string.
			Assert.Equal("Musíš mít lístek.", Hra.Klik(mManager, "5,3"));
			Assert.Equal("", Hra.Klik(mManager, "5,3"));
			// Choosing an inventory item returns no text and makes that item selected; using the
			// wrong item leaves the room and the two-item inventory as they were.
			Assert.Equal("", Hra.Klik(mManager, "sel:fotak"));
			Assert.Equal("fotak", mManager.VratAktVybranyPredmet().Nazev);
			Assert.Equal("", Hra.Klik(mManager, "5,3"));
			Assert.Equal("l1m2", mManager.VratMistnost().Nazev);
			Assert.Equal(2, mManager.VratPostavu().PredmetVelikostPole());

			// The right item changes the room, moves the ticket from the inventory into the
			// removed list and clears the selection.
			Hra.Klik(mManager, "sel:listek");
			Assert.Equal("", Hra.Klik(mManager, "5,3"));
			Assert.Equal("l2m0", mManager.VratMistnost().Nazev);
			Assert.Equal(-1, Hra.Pozice(mManager.VratPostavu(), "listek"));
			Assert.NotEqual(-1, Hra.Pozice(mManager.PoleSmazanePredmety, "listek"));
			Assert.Null(mManager.PoleVolnePredmety.PredmetVrat("penize"));
			Assert.Null(mManager.VratAktVybranyPredmet());
		}

		[Fact]
		public void SebraniPredmetu()
		{
			cManager mManager = Hra.Nova();
			Hra.Hraj(mManager, 0, "(l1m1)");
			// Picking up an item moves it from the room to the inventory and sets the removed
			// marker that fHra draws once. Cell (3, 7) starts at (150, 350) with 50-pixel cells,
			// so the sticker point (160, 360) lies inside it.
			Assert.Equal("", Hra.Klik(mManager, "3,7"));
			Assert.NotEqual(-1, Hra.Pozice(mManager.VratPostavu(), "pistole"));
			Assert.Equal(-1, Hra.Pozice(mManager.VratMistnost(), "pistole"));
			Assert.Equal("pistole", mManager.VratAktualneSmazanyPredmet().Nazev);
			Assert.Equal(new System.Drawing.Point(160, 360), mManager.VratSouradniceSmazanehoObrazku());
			Assert.Equal(40, mManager.VratNalepkuSmazanehoObrazku().Width);
			mManager.VynulujAktualneSmazanyPredmet();
			Assert.Null(mManager.VratAktualneSmazanyPredmet());

			//nová hra s vybranou pistolí: výběr nezůstane a kašna bez pistole nic nenaplní
			Hra.Klik(mManager, "sel:pistole");
			// Init on the same manager resets the selection as well.
			mManager.Init(0, 800, 400);
			Assert.Null(mManager.VratAktVybranyPredmet());
			Hra.Hraj(mManager, 0, "(l1m1)");
			// Here 3,7 is skipped, so the pistol stays in l1m1 and is never selected before 2,4.
			Hra.Klik(mManager, "7,7");
			Hra.Klik(mManager, "2,4");
			Assert.Equal("", Hra.Klik(mManager, "2,4"));
			Assert.Equal(-1, Hra.Pozice(mManager.VratPostavu(), "pistoleplna"));
		}

		[Fact]
		public void PredmetSmazeSebe()
		{
			cManager mManager = Hra.Nova();
			Hra.Hraj(mManager, 0, "(l3m4)");
			Assert.Equal("Helemese, co to tu leží....žárovička.", Hra.Klik(mManager, "10,6"));
			Hra.Klik(mManager, "sel:baterka_nesviti");
			// Using the dead battery on the bulb removes both items and adds the lit battery, so
			// the item can remove itself.
			Assert.Equal("Táááák a už svííítí...jsem to ale šikulka.", Hra.Klik(mManager, "10,6"));
			Assert.Equal(-1, Hra.Pozice(mManager.VratMistnost(), "zarovka"));
			Assert.NotEqual(-1, Hra.Pozice(mManager.PoleSmazanePredmety, "zarovka"));
			Assert.NotEqual(-1, Hra.Pozice(mManager.PoleSmazanePredmety, "baterka_nesviti"));
			Assert.Equal(-1, Hra.Pozice(mManager.VratPostavu(), "baterka_nesviti"));
			Assert.NotEqual(-1, Hra.Pozice(mManager.VratPostavu(), "baterka_sviti"));
		}

		[Fact]
		public void UlozitANahrat()
		{
			cManager mManager = Hra.Nova();
			// Hraj returns the index just after the marker, so the path can resume from there
			// after loading.
			int mKrok = Hra.Hraj(mManager, 0, "(l2m4)");
			//sebraný drát si po nahrání drží splněné akce
			mManager.UlozHru();
			mManager.NahrejHru();
			Assert.True(mManager.VratPostavu().PredmetVrat("drat").AkceVrat(0).Splneno);
			mKrok = Hra.Hraj(mManager, mKrok, "(l2m2)");
			mManager.UlozHru();

			// A separately created manager loads the save, which proves the room, the inventory,
			// the removed items and the action flags all come from the save.
			cManager mNahrany = Hra.Nova();
			mNahrany.NahrejHru();
			Assert.Equal("l2m2", mNahrany.VratMistnost().Nazev);
			Assert.Equal(new[] { "fotak", "knizka", "rucnik" }, Nazvy(mNahrany.VratPostavu()));
			Assert.Equal(-1, Hra.Pozice(Hra.Mistnost(mNahrany, "l1m1"), "pistole"));
			Assert.Equal(-1, Hra.Pozice(Hra.Mistnost(mNahrany, "l2m0"), "drat"));
			Assert.NotEqual(-1, Hra.Pozice(mNahrany.PoleSmazanePredmety, "drat"));
			Assert.True(Hra.Mistnost(mNahrany, "l2m4").PredmetVrat("jeptiska").AkceVrat(8).Splneno);
			Assert.False(mNahrany.VratMistnost().PredmetVrat("kasna").AkceVrat(0).Splneno);
			// Continuing the path from the saved step finishes the game on the loaded manager.
			Hra.Hraj(mNahrany, mKrok, "(l4m0)");
			Assert.Equal(new[] { "fotak" }, Nazvy(mNahrany.VratPostavu()));
		}

		/// <summary>
		/// Sorting lets the check ignore the order of the inventory.
		/// </summary>
		static string[] Nazvy(cPredmetSeznam aSeznam)
		{
			string[] mNazvy = new string[aSeznam.PredmetVelikostPole()];
			for (int i=0; i<mNazvy.Length; i++)
				mNazvy[i] = aSeznam.PredmetVrat(i).Nazev;
			System.Array.Sort(mNazvy);
			return (mNazvy);
		}
	}
}
