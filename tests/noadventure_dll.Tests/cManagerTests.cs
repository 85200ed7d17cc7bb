/*
 * Checks the state of a new game, the sizes and colours of the drawn board, the inventory and the
 * text bitmaps, and the lookup from pointer to cell to object. Each test starts from Hra.Nova and
 * reaches room l1m1 with the scripted path when it needs a room that has an inventory strip.
 */
using System.Drawing;
using noadventure_dll;
using Xunit;

namespace noadventure_dll.Tests
{
	public class cManagerTests
	{
		/// <summary>
		/// From l1m1 on, both the board and the inventory bitmap have this colour at pixel (20,
		/// 20); the opening board does not.
		/// </summary>
		static readonly Color Ikona = Color.FromArgb(0xf0, 0xd0, 0x20);

		[Fact]
		public void NovaHra()
		{
			cManager mManager = Hra.Nova();
			// A new game has 18 rooms, starts in the video room l0m0 with only the camera, and has
			// 14 free items.
			Assert.Equal(18, mManager.VratVelikostPoleMistnosti());
			Assert.Equal("l0m0", mManager.VratMistnost().Nazev);
			Assert.Equal(cMistnost.TypMistnostiEnum.Video, mManager.VratMistnost().TypMistnosti);
			Assert.Equal(1, mManager.VratPostavu().PredmetVelikostPole());
			Assert.Equal("fotak", mManager.VratPostavu().PredmetVrat(0).Nazev);
			Assert.Equal(14, mManager.PoleVolnePredmety.PredmetVelikostPole());
		}

		[Fact]
		public void Kresleni()
		{
			cManager mManager = Hra.Nova();
			Bitmap mPlocha = mManager.VratPlochu(50);
			Assert.Equal(new Size(800, 400), mPlocha.Size);
			Assert.NotEqual(Ikona.ToArgb(), mPlocha.GetPixel(20, 20).ToArgb());
			// No inventory overlay is returned in the opening room.
			Assert.Null(mManager.VratOznacenyInventar(50));

			Hra.Hraj(mManager, 0, "(l1m1)");
			Assert.Equal(Ikona.ToArgb(), mManager.VratPlochu(50).GetPixel(20, 20).ToArgb());
			Bitmap mInventar = mManager.VratOznacenyInventar(50);
			// The inventory strip is 800 by 55 pixels. Its frame at (7, 7) is blue, and it turns
			// red after a click on cell (0, 0) selects the first inventory item.
			Assert.Equal(new Size(800, 55), mInventar.Size);
			Assert.Equal(Color.Blue.ToArgb(), mInventar.GetPixel(700, 30).ToArgb());
			Assert.Equal(Ikona.ToArgb(), mInventar.GetPixel(20, 20).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), mInventar.GetPixel(7, 7).ToArgb());
			mManager.ProvedAkci(0, 0);
			Assert.Equal(Color.Red.ToArgb(), mManager.VratOznacenyInventar(50).GetPixel(7, 7).ToArgb());

			// The label width depends on the text: 200 pixels for "Ahoj" and 500 for the longer
			// sentence. The height is 20 pixels, matching the strips in fHra.
			Assert.Equal(new Size(200, 20), mManager.VratPopisek("Ahoj").Size);
			Bitmap mPopisek = mManager.VratPopisek("Ahoj jak se máš?", Color.Yellow);
			Assert.Equal(new Size(500, 20), mPopisek.Size);
			// Any non-black pixel proves that the text was really drawn.
			bool mNapsano = false;
			for (int x=0; x<mPopisek.Width; x++)
				for (int y=0; y<mPopisek.Height; y++)
					mNapsano |= mPopisek.GetPixel(x, y).ToArgb() != Color.Black.ToArgb();
			Assert.True(mNapsano);
		}

		[Fact]
		public void Ukazovani()
		{
			cManager mManager = Hra.Nova();
			// 199 / 50 and 351 / 50 truncate to 3 and 7.
			Assert.Equal(new Point(3, 7), mManager.VypocitejSouradnici(50, new Point(199, 351)));
			Assert.Equal("m0_sipka", mManager.VratAktualniObjekt(13, 7).Nazev);
			Assert.Null(mManager.VratAktualniObjekt(0, 0));

			Hra.Hraj(mManager, 0, "(l1m1)");
			cPredmet mPistole = mManager.VratAktualniObjekt(3, 7);
			Assert.Equal("pistole", mPistole.Nazev);
			Assert.Equal("Prázdná vodní pistole", mPistole.Popis);
			// In l1m1, cell (0, 0) hits the camera in the inventory strip. The inventory holds
			// only the camera at this point, so (1, 0) is empty.
			Assert.Equal("fotak", mManager.VratAktualniObjekt(0, 0).Nazev);
			Assert.Null(mManager.VratAktualniObjekt(1, 0));
			Assert.Null(mManager.VratAktualniObjekt(2, 2));
		}
	}
}
