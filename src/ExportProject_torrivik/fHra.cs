/*
 * Runs the game in a Windows Forms window and draws it through cManager. The constructor sets the
 * manager's directory and settings first, then sizes a board picture from the grid at 50 pixels
 * per cell, with two 20-pixel strips below it: a hover label and a result sentence. Moving the
 * mouse turns the pointer into a cell and shows the description of the object there. A click runs
 * the action for that cell, shows the returned text in yellow and redraws. Redrawing layers the
 * board, the inventory overlay and the sticker of a just-removed item, then clears the
 * removed-item marker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using noadventure_dll;

namespace ExportProject_torrivik
{
	/// <summary>
	/// Okno hry: kreslí místnost z cManager a předává mu pohyb a kliknutí myši.
	/// </summary>
	public class fHra : Form
	{
		/// <summary>
		/// Pixel size of one cell, passed to every drawing and coordinate call; for example, the
		/// pointer at (199, 351) falls in cell (3, 7).
		/// </summary>
		const int VelikostBunky = 50;

		cManager mManager = new cManager();
		PictureBox mPlocha = new PictureBox();
		PictureBox mPopisek = new PictureBox();
		PictureBox mVeta = new PictureBox();
		/// <summary>
		/// Object whose description the label shows now, so moving within the same object does not
		/// rebuild the label.
		/// </summary>
		cPredmet mPodKurzorem;

		public fHra()
		{
			// Trims any trailing '/' or '\' and adds one '/', so the path always ends in exactly
			// one slash.
			mManager.CestakAdresari = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
			mManager.Nastaveni = new cNastaveni();
			Text = mManager.Nastaveni.JmenoHry;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			BackColor = Color.Black;

			mPlocha.Size = new Size(mManager.VratVelikostMrizkyX() * VelikostBunky, mManager.VratVelikostMrizkyY() * VelikostBunky);
			mPopisek.SetBounds(0, mPlocha.Height, mPlocha.Width, 20);
			mVeta.SetBounds(0, mPlocha.Height + 20, mPlocha.Width, 20);
			// The window's inner area is the board plus the two 20-pixel strips.
			ClientSize = new Size(mPlocha.Width, mPlocha.Height + 40);
			Controls.AddRange(new Control[] { mPlocha, mPopisek, mVeta });
			mPlocha.MouseMove += new MouseEventHandler(PlochaMouseMove);
			mPlocha.MouseClick += new MouseEventHandler(PlochaMouseClick);

			Menu = new MainMenu(new MenuItem[] { new MenuItem("Hra", new MenuItem[] {
				new MenuItem("Nová hra", new EventHandler(NovaHra)),
				new MenuItem("Uložit hru", new EventHandler(UlozitHru)),
				new MenuItem("Nahrát hru", new EventHandler(NahratHru)) }) });

			// Starts a game at once, so the board has an image before the window is shown.
			NovaHra(null, null);
		}

		void Prekresli()
		{
			Bitmap mObraz = mManager.VratPlochu(VelikostBunky);
			Graphics mGrafika = Graphics.FromImage(mObraz);
			Bitmap mInventar = mManager.VratOznacenyInventar(VelikostBunky);
			if (mInventar != null)
				mGrafika.DrawImage(mInventar, 0, 0);
			// The sticker is drawn only once, because the marker is reset right after it.
			if (mManager.VratAktualneSmazanyPredmet() != null)
			{
				using (Bitmap mNalepka = mManager.VratNalepkuSmazanehoObrazku())
					mGrafika.DrawImage(mNalepka, mManager.VratSouradniceSmazanehoObrazku());
				mManager.VynulujAktualneSmazanyPredmet();
			}
			mGrafika.Dispose();
			// The new bitmap stays in use as the picture's image, so only the Graphics object is
			// disposed.
			mPlocha.Image = mObraz;
		}

		void PlochaMouseMove(object sender, MouseEventArgs e)
		{
			Point mBunka = mManager.VypocitejSouradnici(VelikostBunky, e.Location);
			cPredmet mObjekt = mManager.VratAktualniObjekt(mBunka.X, mBunka.Y);
			// The null check matters: a click clears the label, and the next move must redraw it
			// even over the same object.
			if (mObjekt == mPodKurzorem && mPopisek.Image != null)
				return;
			mPodKurzorem = mObjekt;
			// With no object under the pointer, an empty text is drawn, which blanks the label.
			mPopisek.Image = mManager.VratPopisek(mObjekt == null ? "" : mObjekt.Popis);
		}

		void PlochaMouseClick(object sender, MouseEventArgs e)
		{
			Point mBunka = mManager.VypocitejSouradnici(VelikostBunky, e.Location);
			mVeta.Image = mManager.VratPopisek(mManager.ProvedAkci(mBunka.X, mBunka.Y), Color.Yellow);
			// The label is cleared so the action's sentence stands alone until the pointer moves.
			mPopisek.Image = null;
			Prekresli();
		}

		void NovaHra(object sender, EventArgs e)
		{
			mManager.Init(0, mPlocha.Width, mPlocha.Height);
			mVeta.Image = null;
			Prekresli();
		}

		void UlozitHru(object sender, EventArgs e)
		{
			mManager.UlozHru();
		}

		void NahratHru(object sender, EventArgs e)
		{
			// Loading clears the sentence and redraws, just like a new game; saving changes
			// nothing on screen.
			mManager.NahrejHru();
			mVeta.Image = null;
			Prekresli();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new fHra());
		}
	}
}
