/*
 * Builds the game's fixed content as plain object graphs: rooms (cMistnost) holding items
 * (cPredmet), each item with an ordered list of actions (cAkce), plus separate lists for the
 * character's starting item and for items that only appear as rewards. These objects are linked
 * only by matching strings. An exit action's AkceVykonat names another room's Nazev, a PouzeAkce's
 * Podminka names an item, and a Free action's AkceVykonat names an entry of the reward list.
 * NastavSeznamMistnosti calls one builder per room in a fixed order. The three Nastav methods do
 * not depend on each other, so they can be called in any order after the constructor.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
 
namespace noadventure_dll
{
  /// <summary>
  /// Apart from the room list and the root path, the class holds no state. Each private builder
  /// creates new objects on every call, so calling a builder twice yields two separate graphs with
  /// equal content. Renaming any name string here must be done on both sides of a link (an exit and
  /// its room, a Podminka and the item, a Free reward and its list entry), or the link no longer
  /// matches.
  /// </summary>
  public class cInit
  {
    /// <summary>
    /// NastavSeznamMistnosti fills this field and returns the field itself. Because the field
    /// outlives the call, a second call appends another 18 rooms to the same list, giving 36
    /// entries with every Nazev present twice.
    /// </summary>
    ArrayList mPoleMistnost = new ArrayList();
    /// <summary>
    /// Prefix for file paths, joined by plain string concatenation. Without a trailing separator,
    /// the folder name obr runs straight into the last folder of the root.
    /// </summary>
    string mRootDirectory = "";
    
    /// <summary>
    /// Stores the root exactly as given; nothing here checks it for null or for a trailing
    /// separator.
    /// </summary>
    public cInit(string aRootDirectory){
      mRootDirectory = aRootDirectory;
    }

    /// <summary>
    /// Appends the 18 rooms in level order, l0m0 at index 0 through l4m0 at index 17, and returns
    /// the field rather than a copy. Every Vychod target written in these 18 rooms (l0m1, l1m0 to
    /// l1m4, l2m0 to l2m4, l3m0 to l3m4, l4m0) is the Nazev of one of them, so a lookup by name
    /// finds each exit's room in this list.
    /// </summary>
    public ArrayList NastavSeznamMistnosti()
    {
      mPoleMistnost.Add(l0m0());
      mPoleMistnost.Add(l0m1());
      mPoleMistnost.Add(l1m0());
      mPoleMistnost.Add(l1m1());
      mPoleMistnost.Add(l1m2());
      mPoleMistnost.Add(l1m3());
      mPoleMistnost.Add(l1m4());
      mPoleMistnost.Add(l2m0());
      mPoleMistnost.Add(l2m1());
      mPoleMistnost.Add(l2m2());
      mPoleMistnost.Add(l2m3());
      mPoleMistnost.Add(l2m4());
      mPoleMistnost.Add(l3m0());
      mPoleMistnost.Add(l3m1());
      mPoleMistnost.Add(l3m2());
      mPoleMistnost.Add(l3m3());
      mPoleMistnost.Add(l3m4());
      mPoleMistnost.Add(l4m0());
      return mPoleMistnost;
    }

    /// <summary>
    /// Returns a new one-item list holding the fotak item. The name fotak is the Podminka of the
    /// paired text entries on strop in l1m4, orloj in l2m0, kasna in l2m2, trojice in l2m3, kostel
    /// in l3m2, dom in l3m3 and fontana in l1m3.
    /// </summary>
    public ArrayList NastavSeznamPostava()
    {
      ArrayList mPoleVolnychPredmetu = new ArrayList();
      mPoleVolnychPredmetu.Add(PostavaPredmet01());
      return mPoleVolnychPredmetu;
    }

    /// <summary>
    /// Builds a fresh list on each call, holding the items that exist only as rewards. Every name
    /// that a Free action writes into AkceVykonat in the listed rooms has an entry here: listek,
    /// penize, pistoleplna, plan, rukavice, knizka, rucnik, klice, potvrzeni, pohlednice, soska,
    /// baterka_nesviti and baterka_sviti. The numbering skips 13, so the list holds 14 items.
    /// </summary>
    public ArrayList NastavSeznamVolnePredmety()
    {
      ArrayList mPoleVolnychPredmetu = new ArrayList();
      // VolnyPredmet01 and VolnyPredmet04 both use the name listek, so two entries share that name
      // with different descriptions. VolnyPredmet01 is the only one of the 14 built without the
      // PredmetStavEnum.Free argument.
      mPoleVolnychPredmetu.Add(VolnyPredmet01());
      mPoleVolnychPredmetu.Add(VolnyPredmet02());
      mPoleVolnychPredmetu.Add(VolnyPredmet03());
      mPoleVolnychPredmetu.Add(VolnyPredmet04());
      mPoleVolnychPredmetu.Add(VolnyPredmet05());
      mPoleVolnychPredmetu.Add(VolnyPredmet06());
      mPoleVolnychPredmetu.Add(VolnyPredmet07());
      mPoleVolnychPredmetu.Add(VolnyPredmet08());
      mPoleVolnychPredmetu.Add(VolnyPredmet09());
      mPoleVolnychPredmetu.Add(VolnyPredmet10());
      mPoleVolnychPredmetu.Add(VolnyPredmet11());
      mPoleVolnychPredmetu.Add(VolnyPredmet12());
      mPoleVolnychPredmetu.Add(VolnyPredmet14());
      mPoleVolnychPredmetu.Add(VolnyPredmet15());

      return mPoleVolnychPredmetu;
    }


  //-----------------------
    cMistnost l0m0()
    {
      // Opening room of type Video. It holds a single item, m0_sipka, whose only action is an exit
      // to l0m1.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l0m0";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Video;


      // The four-argument constructor takes a name, a description text and two points. Here both
      // points lie on y = 7, with x running from 12 to 14.
      cPredmet sPredmet = new cPredmet("m0_sipka",             "Dále",                  new Point(12, 7), new Point(14, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      // Vychod marks an exit. AkceVykonat carries the Nazev of the destination room, which must
      // equal the Nazev of a room built by NastavSeznamMistnosti for the two to match.
      sAkce.TypAkce   = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l0m1";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost l0m1()
    {
      // Same layout as l0m0, reusing the item name m0_sipka and the same points. Its exit goes to
      // l1m1, not to l1m0; l1m0 is reached only from l1m1 and l1m4.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l0m1";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Video;
      
      
      cPredmet sPredmet = new cPredmet("m0_sipka",             "Dále",                  new Point(12, 7), new Point(14, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce   = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m1";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost m0_zal()
    {
      // Written in the property-setting style rather than through the multi-argument constructors.
      // It is the only builder that loads a picture, and therefore the only reader of
      // mRootDirectory.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "m0";
      // The path is the root, then obr\, then Nazev, then .jpg, so with a root ending in a
      // backslash this opens ...\obr\m0.jpg. The Bitmap constructor throws if the file cannot be
      // opened, so this builder fails outright when the picture is absent.
      sMistnost.Obrazek = new Bitmap(mRootDirectory + @"obr\" + sMistnost.Nazev + ".jpg");
      
      //-------nebeve
      cPredmet sPredmet = new cPredmet("hodiny",   "Hodiny",  new Point(57, 56), new Point(1, 1), new Point(2, 2));
      // hodiny, hodiny2 and hodiny3 share the leading point 57,56, and each gets a single Inventar
      // action. hodiny2 and hodiny3 differ only in their names; both use 4,1 twice.
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce);
      //-------nebeve------
      sPredmet = new cPredmet("hodiny2", "Hodiny", new Point(57, 56), new Point(4, 1), new Point(4, 1));
      sMistnost.PredmetPridej(sPredmet);
      
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce);
      //-------nebeve------
      sPredmet = new cPredmet("hodiny3", "Hodiny", new Point(57, 56), new Point(4, 1), new Point(4, 1));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce);
      //-------nebeve------
      sPredmet = new cPredmet();
      sPredmet.Nazev            = "skrin";
      sPredmet.Popis            = "Skříň";
      // Ikona is derived by appending i to the name, so skrin gives skrini, and clovek further
      // down gives cloveki.
      sPredmet.Ikona            = sPredmet.Nazev + "i";
      sPredmet.UmisteniXY       = new Point(310, 310);
      sPredmet.UmisteniBodZacatek = new Point(6, 6);
      sPredmet.UmisteniBodKonec   = new Point(7, 6);
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      // NastavAkce sets the type together with the string hodiny, the name of the first clock
      // item. The delete flag is then set to false explicitly.
      sAkce.NastavAkce(cAkce.AkceTypEnum.PouzeAkce, "hodiny");
      sAkce.SmazatDlePodminkyZInventare = false;
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      // The one-argument form of NastavAkce sets only the type.
      sAkce.NastavAkce(cAkce.AkceTypEnum.Inventar);
      sPredmet.AkcePridej(sAkce);
      //-------podminka------
      sPredmet = new cPredmet();
      sPredmet.Nazev            = "clovek";
      sPredmet.Popis            = "Osoba";
      sPredmet.Ikona            = sPredmet.Nazev + "i";
      sPredmet.UmisteniXY       = new Point(155, 154);
      sPredmet.UmisteniBodZacatek = new Point(3, 3);
      sPredmet.UmisteniBodKonec   = new Point(4, 4);
      sMistnost.PredmetPridej(sPredmet);

      // The person's list mixes Osoba texts, a Free reward named listek and a PouzeAkce on hodiny
      // with the delete flag true. Podminka is the empty string on every entry except the hodiny
      // one.
      sAkce = new cAkce();
      sAkce.TypAkce   = cAkce.AkceTypEnum.Osoba;
      sAkce.Podminka  = "";
      sAkce.AkceVykonat = "Ahoj";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce   = cAkce.AkceTypEnum.Free;
      sAkce.Podminka  = "";
      sAkce.AkceVykonat = "listek";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka = "hodiny";
      sAkce.AkceVykonat = "";
      sAkce.SmazatDlePodminkyZInventare = true;
      sPredmet.AkcePridej(sAkce);
      
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.Podminka = "";
      sAkce.AkceVykonat = "Nazdar";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.Podminka = "";
      sAkce.AkceVykonat = "Mam se";
      sPredmet.AkcePridej(sAkce);

      //-------východ------
      sPredmet = new cPredmet();
      // This exit is marked by Typ V and stores m1 in Podminka, leaving AkceVykonat unset. The
      // exits in the other builders store their target in AkceVykonat instead.
      sPredmet.Typ              = "V";
      sPredmet.Popis            = "Východ";
      sPredmet.UmisteniBodZacatek       = new Point(0, 6);
      sPredmet.UmisteniBodKonec         = new Point(0, 8);
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.Podminka = "m1";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }




//-----------------------
    cMistnost l1m0()
    {
      // Station hall with two exits, back to l1m1 and up to l1m4, and two scripted items. It is
      // the middle of the first-level chain. The pistoleplna made in l1m3 is tested by kluksepsem,
      // which gives penize; the pokladna tests penize and gives listek, which l1m2 requires before
      // its exit to level 2.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l1m0";

      cPredmet sPredmet = new cPredmet("l1m1_prednadr", "Před nádraží", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m1";
      sPredmet.AkcePridej(sAkce);
      //-----------------------------------------------------------------------------------------------------
      sPredmet = new cPredmet("l1m4_vestibul", "Mrkni na strop", new Point(0, 1), new Point(15, 1));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m4";
      sPredmet.AkcePridej(sAkce);
      //---------------------------------------------------------
      sPredmet = new cPredmet("kluksepsem", "Kluk se psem", new Point(87, 167), new Point(1, 3), new Point(2, 7));
      sPredmet.Typ = "O";
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Ahoj jak se máš?";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Ahoj nic moc, čekám tu na strýce a nudím se.";
      sPredmet.AkcePridej(sAkce);

      // No new cAkce is created before this AkcePridej, so the same instance is added a second
      // time. Both list slots refer to one object, so changing either changes both.
      sAkce.AkceVykonat = "Ahoj nic moc, čekám tu na strýce a nudím se.";
      sPredmet.AkcePridej(sAkce);

      // A PouzeAkce with Podminka pistoleplna and the delete flag set. The name matches the Free
      // reward from fontana in l1m3, and the Osoba lines and the penize reward follow it in list
      // order.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare= true;
      sAkce.Podminka = "pistoleplna";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat  = "Podívej co mám, s tímhle si užiješ zábavy.";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat  = "Ale potřebuji nějaké drobné na lístek, máš?";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      // Free reward penize, the name carried by VolnyPredmet03 and the Podminka the pokladna below
      // tests.
      sAkce.TypAkce      = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat  = "penize";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat  = "Dostal jsem peníze";
      sPredmet.AkcePridej(sAkce);      
      //---------------------------------------------------------
      sPredmet          = new cPredmet("pokladna", "Pokladna DPMO", new Point(8, 1), new Point(12, 6));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat  = "Aha, tady si koupím lístek na tramvaj, musím sehnat peníze.";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare= true;
      sAkce.Podminka = "penize";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat  = "listek";
      sPredmet.AkcePridej(sAkce);

      sAkce              = new cAkce();
      sAkce.TypAkce      = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat  = "Koupil jsem si lístek";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost l1m1()
    {
      // Forecourt hub with exits to l1m0, l1m2 and l1m3. It also holds the pickable pistole, which
      // starts the first-level chain because fontana in l1m3 tests for that name. Each exit item
      // here is named after the room it leads to, apart from l1m0_dovestibulu.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l1m1";

      cPredmet sPredmet   = new cPredmet("l1m0_dovestibulu", "Dále na nádraží", new Point(8, 4), new Point(11, 4));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce         = new cAkce();
      sAkce.TypAkce       = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat   = "l1m0";
      sPredmet.AkcePridej(sAkce);
      //-----------------------------------------------------------------------------------------------------
      sPredmet              = new cPredmet("l1m2", "Dále k tramvaji", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce                 = new cAkce();
      sAkce.TypAkce         = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat     = "l1m2";
      sPredmet.AkcePridej(sAkce);
      //---------------------------------------------------------
      sPredmet              = new cPredmet("l1m3", "Dále k fontánce", new Point(7, 7), new Point(10, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce                 = new cAkce();
      sAkce.TypAkce         = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat     = "l1m3";
      sPredmet.AkcePridej(sAkce);
      //---------------------------------------------------------
      sPredmet            = new cPredmet("pistole", "Prázdná vodní pistole", new Point(160, 360), new Point(3, 7), new Point(3, 7));
      sMistnost.PredmetPridej(sPredmet);
      // Nahrada holds the item name with n appended, pistole giving pistolen. drat and rohlik
      // follow the same pattern, giving dratn and rohlikn.
      sPredmet.Nahrada    = "pistolen";

      sAkce             = new cAkce();
      // An Inventar action with no other field set. In the listed rooms, each of the three items
      // with a Nahrada (pistole, drat, rohlik) carries exactly one.
      sAkce.TypAkce     = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce); 


      return sMistnost;
    }
//-----------------------
    cMistnost l1m2()
    {
      // Tram stop. Its tramvaj item holds the only exit from a level-1 room into level 2: a move
      // to l2m0, placed after a text and after a PouzeAkce on listek, the ticket the pokladna in
      // l1m0 gives out.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l1m2";

      cPredmet sPredmet = new cPredmet("l1m1", "Před nádraží", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m1";
      sPredmet.AkcePridej(sAkce);
      //-------------------
      sPredmet          = new cPredmet("tramvaj", "Tramvaj", new Point(0, 2), new Point(12, 6));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Musíš mít lístek.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare     = true;
      sAkce.Podminka      = "listek";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m0";
      sPredmet.AkcePridej(sAkce);
      return sMistnost;
    }
//-----------------------
    cMistnost l1m3()
    {
      // Fountain room with one exit back to l1m1. Its fontana item tests pistole and gives
      // pistoleplna, then, later in the same list, tests fotak and adds a text.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l1m3";

      cPredmet sPredmet = new cPredmet("l1m1_prednadr", "Před nádraží", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m1";
      sPredmet.AkcePridej(sAkce);
      //-------------------
      //fontanka
      sPredmet = new cPredmet("fontana", "Fontánka", new Point(2, 4), new Point(2, 6));
      // Among the listed rooms, only this item sets Typ to XX.
      sPredmet.Typ = "XX";
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Hele voda";
      sPredmet.AkcePridej(sAkce);

      // Only Podminka and the delete flag are set here. TypAkce keeps whatever value cAkce starts
      // with, as it also does on the fotak entry further down.
      sAkce = new cAkce();
      sAkce.Podminka = "pistole";
      sAkce.SmazatDlePodminkyZInventare= true;
      sPredmet.AkcePridej(sAkce);
      
      sAkce = new cAkce();
      // Gives pistoleplna, the name VolnyPredmet02 carries and the Podminka that kluksepsem in
      // l1m0 checks.
      sAkce.AkceVykonat   = "pistoleplna";
      sAkce.TypAkce       = cAkce.AkceTypEnum.Free;
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Jejky podařilo se mi pistoli naplnit.";
      sPredmet.AkcePridej(sAkce);

      //cvok
      sAkce = new cAkce();
      // This fotak entry sets neither TypAkce nor the delete flag, so both keep their cAkce
      // defaults.
      sAkce.Podminka = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost l1m4()
    {
      // Ceiling view, reached from l1m0 through the l1m4_vestibul item. Its only sight, strop,
      // holds a text, a fotak PouzeAkce, then another text.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l1m4";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l1m0", "Vestibul", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l1m0";
      sPredmet.AkcePridej(sAkce);
            //reklamni strop
      sPredmet = new cPredmet("strop", "Strop", new Point(1, 1), new Point(15, 5));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Pěkná malba, škoda, že ho tak hyzdí reklama";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      // None of the fotak entries in these builders set SmazatDlePodminkyZInventare, so the flag
      // keeps the cAkce default there, unlike the item trades, which set it to true.
      sAkce.Podminka = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost l2m0()
    {
      // First level-2 room and the hub for l2m1, l2m2 and l2m3, which each lead back here. Besides
      // the orloj sight and two informace texts, it holds drat, which the auto item in l2m4 tests
      // before giving klice.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l2m0";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      //-------------
      cPredmet sPredmet     = new cPredmet("l2m1", "K plánku města", new Point(0, 3), new Point(0, 5));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m1";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("l2m2", "Ke kašně", new Point(3, 7), new Point(6, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m2";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("l2m3", "K svaté trojici", new Point(15, 4), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m3";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("orloj", "Orloj radnice", new Point(3, 2), new Point(5, 5));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tak tohle je ten druhý unikátní orloj v republice";
      sPredmet.AkcePridej(sAkce);
      //cvok
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka    = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("informace", "Informace", new Point(12, 4), new Point(15, 5));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Hele informace";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "....a kruci, zase zavřeno!!!";
      sPredmet.AkcePridej(sAkce);
      //------------------
      sPredmet            = new cPredmet("drat", "Kousek drátu", new Point(560, 375), new Point(11, 7), new Point(11, 7));
      sMistnost.PredmetPridej(sPredmet);
      sPredmet.Nahrada    = "dratn";

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce); 

      // Here the text follows the Inventar action. rohlik in l2m3 instead places its text and
      // condition before Inventar.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Drátek by se mohl hodit";
      sPredmet.AkcePridej(sAkce); 
      return sMistnost;
    }
//-----------------------
    cMistnost l2m1()
    {
      // Dead-end room: one exit back to l2m0 and a planek item with three Osoba texts and no
      // condition or reward.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l2m1";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;


      cPredmet sPredmet = new cPredmet("l2m0", "K orloji", new Point(14, 2), new Point(15, 2));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m0";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet = new cPredmet("planek", "Plánek města", new Point(0, 4), new Point(14, 6));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Hezký plánek středu města";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "a je potvora napevno";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "snažím se, ale nejde to urvat!!!";
      sPredmet.AkcePridej(sAkce);
      return sMistnost;
    }
//-----------------------
    cMistnost l2m2()
    {
      // Fountain square with exits to l2m0 and l2m4 and two scripted items. policista tests rohlik
      // and gives plan; kasna tests rucnik and gives rukavice. Together with l2m3 and l2m4 this
      // forms the level-2 chain: rucnik comes from l2m4, rukavice is the condition on rohlik in
      // l2m3, rohlik is tested here, and the plan it releases is required by the l3m0 exit item in
      // l2m4.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l2m2";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l2m0", "K orloji", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m0";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("l2m4", "Na dolní náměstí", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m4";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet          = new cPredmet("policista", "Policajt", new Point(1, 3), new Point(1, 4));
      sMistnost.PredmetPridej(sPredmet);

      // The condition comes first in the policista list, before every text. Most scripted items
      // here start with a text instead.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;

      sAkce.Podminka    = "rohlik";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tady je důkaz o krmení holubů";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Děda je krmí u Svaté trojice";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Dobrá, tak to plavání můžeme zapomenout";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "(jak odporné, stal se ze mě práskač...)";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Když jsme teď spolu za dobře, nevíte, kde můžu sehnat plán města?";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tady jeden mám klidně si ho vem, já stejně jenom stojím tady";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.AkceVykonat = "plan";
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Dostal jsem plánek";
      sPredmet.AkcePridej(sAkce);
      //------------------
      sPredmet          = new cPredmet("kasna", "Kašna", new Point(3, 4), new Point(14, 5));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "hele...vodička....rybička...želvička...to jsou věci";
      sPredmet.AkcePridej(sAkce);

      // Conditional entry on rucnik, the reward from the jeptiska in l2m4. Seven Osoba lines, the
      // rukavice reward and one more line follow, and the fotak pair ends the list.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "rucnik";
      sPredmet.AkcePridej(sAkce);


      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "To je super, pořádně jsem si zaplaval";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Heeeej, koupání v kašně je přísně zakázáno!!!";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "To jsem nevěděl";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Zaplatíš pokutu 500 korun!";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Nemám peníze";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "OK, z tebe nic nedostanu, sežeň jiného hříšníka a důkaz";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "a smažeme to";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "rukavice";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "našel jsem rukavice";
      sPredmet.AkcePridej(sAkce);

      //cvok
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka    = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);
      return sMistnost;
    }
//-----------------------
    cMistnost l2m3()
    {
      // Sight room with an exit to l2m0. trojice holds only the fotak pair, deda one text, and
      // rohlik is the gated pickup.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l2m3";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l2m0", "K orloji", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m0";
      sPredmet.AkcePridej(sAkce);
      //-------------
      
    
      sPredmet = new cPredmet("trojice", "Trojice", new Point(4, 1), new Point(10, 4));
      sMistnost.PredmetPridej(sPredmet);
      //cvok
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);
      //------
      sPredmet = new cPredmet("deda", "Děda", new Point(13, 4), new Point(13, 5));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Hele hříšníka, krmí holuby";
      sPredmet.AkcePridej(sAkce);
      //------------------
      sPredmet            = new cPredmet("rohlik", "Rohlík", new Point(580, 380), new Point(11, 7), new Point(11, 7));
      sMistnost.PredmetPridej(sPredmet);
      sPredmet.Nahrada    = "rohlikn";

      // rohlik opens with a text, then requires rukavice with the delete flag set. Only after that
      // comes its Inventar action and a closing text.
      sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "fuj na to rukou sahat nebudu";
      sPredmet.AkcePridej(sAkce); 

      sAkce       = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "rukavice";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Inventar;
      sPredmet.AkcePridej(sAkce); 

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "To by mohlo stačit jako důkaz";
      sPredmet.AkcePridej(sAkce); 
      return sMistnost;
    }
//-----------------------
    cMistnost l2m4()
    {
      // Lower square and the junction to level 3. Its l3m0 item holds a text, a PouzeAkce on plan,
      // then the exit. It also carries the jeptiska, which needs klice and gives two rewards, and
      // the auto, which needs drat and gives klice.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l2m4";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l2m2", "Ke kašně", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l2m2";
      sPredmet.AkcePridej(sAkce);
      //-------------
      sPredmet = new cPredmet("l3m0", "Další památka", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "musím někde sehnat plánek, abych nezabloudil";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka = "plan";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m0";
      sPredmet.AkcePridej(sAkce);
      //---------------------------
      
    
      sPredmet = new cPredmet("restaurace", "Restaurace", new Point(9, 3), new Point(10, 4));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Hm, hm, hm...žádná chlazená rybí dobrota tu není";
      sPredmet.AkcePridej(sAkce);
      //---------------------------
      
    
      sPredmet = new cPredmet("jeptiska", "Jeptiška", new Point(3, 3), new Point(4, 6));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Copak se Vám stalo, že jste tak smutná?";
      sPredmet.AkcePridej(sAkce);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Zabouchla jsem si klíče v autě";
      sPredmet.AkcePridej(sAkce);

      // klice is produced only by the auto item further down in this same room, so the jeptiska
      // gate depends on drat from l2m0 having passed the auto first.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "klice";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Otevřel jsem to, tady jsou.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Zaplať Ti to Pán Bůh";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tady máš odměnu";
      sPredmet.AkcePridej(sAkce);

      // Two Free entries in a row. knizka is later tested by holka in l3m2, and rucnik by kasna in
      // l2m2.
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "knizka";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "rucnik";
      sPredmet.AkcePridej(sAkce);


      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "To jsem se ale zapotil, chtělo by to osvěžení";
      sPredmet.AkcePridej(sAkce); 
      //------------------------------
      sPredmet = new cPredmet("auto", "Žihadlo", new Point(8, 5), new Point(12, 5));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tohle ještě jezdí?";
      sPredmet.AkcePridej(sAkce);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "a uvnitř jsou klíče";
      sPredmet.AkcePridej(sAkce);
    
      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      // drat is the pickable item from l2m0; the klice reward that follows feeds the jeptiska gate
      // above.
      sAkce.Podminka    = "drat";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "klice";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "roky praxe";
      sPredmet.AkcePridej(sAkce); 




      return sMistnost;
    }
//-----------------------
    cMistnost l3m0()
    {
      // Level-3 hub whose three items are all exits: to l3m1, l3m2 and l3m3. l3m1, l3m2 and l3m3
      // each lead back here, while l3m4 connects only to l3m3 and onward to l4m0.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l3m0";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;


      // The span 7,4 to 8,5 is a small block, not an edge strip.
      cPredmet sPredmet = new cPredmet("l3m1", "Na nádvoří muzea", new Point(7, 4), new Point(8, 5));
      sMistnost.PredmetPridej(sPredmet);


      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m1";
      sPredmet.AkcePridej(sAkce);
      //------------
      sPredmet = new cPredmet("l3m2", "Ke kostelu Marii Sněžné", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m2";
      sPredmet.AkcePridej(sAkce);
      //----------
      sPredmet = new cPredmet("l3m3", "K dómu", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m3";
      sPredmet.AkcePridej(sAkce);



      return sMistnost;
    }
//-----------------------
    cMistnost l3m1()
    {
      // Museum courtyard. The stanek list runs eight Osoba lines, a potvrzeni reward, a PouzeAkce
      // on soska, the pohlednice reward and a closing line. potvrzeni is the first gate of
      // kostelnik in l3m3, soska is what that kostelnik gives back, and pohlednice is the
      // condition on the l4m0 exit in l3m4.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l3m1";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l3m0", "Před muzeum", new Point(15, 4), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);


      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m0";
      sPredmet.AkcePridej(sAkce);
      //------------
      sPredmet = new cPredmet("stanek", "Stánek", new Point(8, 4), new Point(10, 6));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Prodávají se tu pohledy,";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "možná bych si nějaký mohl pořídit.";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Pohled stojí 6 korun.";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "To je škoda, já nemám peníze,“";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "nemohl bych ho dostat zdarma?";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Možná ano, kostelník z Dómu";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "měl už dávno vrátit sošku, co jsme jim půjčili.";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tady máš potvrzení, aby věřili, že jsi od nás.“";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      // Free reward potvrzeni, matched by the first PouzeAkce of kostelnik in l3m3.
      sAkce.TypAkce = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "potvrzeni";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      // soska is handed out only by kostelnik in l3m3, after its baterka_sviti gate, so this
      // second half of the stanek list depends on the l3m2 and l3m4 chain as well.
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "soska";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "pohlednice";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tak tady máš tu pohlednici.“";
      sPredmet.AkcePridej(sAkce);



      return sMistnost;
    }
//-----------------------
    cMistnost l3m2()
    {
      // Church square with an exit to l3m0. holka tests knizka, from the jeptiska in l2m4, and
      // gives baterka_nesviti; kostel holds only the fotak pair. Both items use the identical span
      // 3,3 to 4,6.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l3m2";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l3m0", "Před muzeum", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m0";
      sPredmet.AkcePridej(sAkce);
      //-----------
      sPredmet = new cPredmet("holka", "modlící se holčíčka", new Point(3, 3), new Point(4, 6));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Pročpak tu tak stojíš?";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Protože chci do kostela, ale neumím žádnou modlitbičku.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "knizka";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tak si vezmi tuto knížku, určitě Ti pomůže.";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Jééé, moc děkuji, co bych Ti za to dala....";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "mám jen tuhle baterku, ale nesvítí...tak si ji vem.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      // baterka_nesviti is the Podminka of zarovka in l3m4, which turns it into baterka_sviti.
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "baterka_nesviti";
      sPredmet.AkcePridej(sAkce);
      //----------
      sPredmet = new cPredmet("kostel", "Kostel", new Point(3, 3), new Point(4, 6));
      sMistnost.PredmetPridej(sPredmet);
      //cvok
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);


      return sMistnost;
    }
//-----------------------
    cMistnost l3m3()
    {
      // Dome square with exits to l3m0 and l3m4. The kostelnik item holds two gates in one list:
      // potvrzeni first, then baterka_sviti after four lines. The soska reward appears only after
      // the second gate.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l3m3";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l3m0", "Před muzeum", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m0";
      sPredmet.AkcePridej(sAkce);
      //-----------
      sPredmet = new cPredmet("l3m4", "Na Biskupské náměstí", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m4";
      sPredmet.AkcePridej(sAkce);
      //-----------
      sPredmet = new cPredmet("kostelnik", "Kostelník", new Point(10, 6), new Point(10, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "potvrzeni";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Posílají mě z muzea pro půjčenou sošku.";
      sPredmet.AkcePridej(sAkce);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Jo sošku máme, ale je ve sklepení.";
      sPredmet.AkcePridej(sAkce);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tak mi ji doneste.";
      sPredmet.AkcePridej(sAkce);
    
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Nemůžu, nefunguje nám osvětlení.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      // baterka_sviti is given out only by zarovka in l3m4, which itself needs baterka_nesviti
      // from l3m2, so this gate depends on both rooms.
      sAkce.Podminka    = "baterka_sviti";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Tady máte světlo můžete mi donést sošku?";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      sAkce.AkceVykonat = "soska";
      sPredmet.AkcePridej(sAkce);
      //-----------
      
      sPredmet = new cPredmet("dom", "Dóm", new Point(1, 1), new Point(15, 5));
      // The span 1,1 to 15,5 is the same one strop uses in l1m4.
      sMistnost.PredmetPridej(sPredmet);
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Gotika je opravdu krásná.";
      sPredmet.AkcePridej(sAkce);
      
      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.Podminka = "fotak";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Další fotečka";
      sPredmet.AkcePridej(sAkce);

      return sMistnost;
    }
//-----------------------
    cMistnost l3m4()
    {
      // Last playable room. It holds an exit back to l3m3, the l4m0 exit gated by pohlednice from
      // l3m1, and zarovka, which exchanges baterka_nesviti for baterka_sviti.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l3m4";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Mistnost;

      cPredmet sPredmet = new cPredmet("l3m3", "K Dómu", new Point(15, 5), new Point(15, 7));
      sMistnost.PredmetPridej(sPredmet);

      cAkce sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l3m3";
      sPredmet.AkcePridej(sAkce);

      // The item named l4m0 puts its exit action after two texts and a PouzeAkce on pohlednice,
      // the reward from stanek in l3m1.
      sPredmet = new cPredmet("l4m0", "Domů", new Point(0, 5), new Point(0, 7));
      sMistnost.PredmetPridej(sPredmet);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Chtěl bych mít nějakou upomínku na výlet...";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "pěkný pohled by byl asi nejlepší.";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "pohlednice";
      sPredmet.AkcePridej(sAkce);

      sAkce = new cAkce();
      sAkce.TypAkce = cAkce.AkceTypEnum.Vychod;
      sAkce.AkceVykonat = "l4m0";
      sPredmet.AkcePridej(sAkce);
      //---------------------
      
      sPredmet            = new cPredmet("zarovka", "Žárovka", new Point(520, 320), new Point(10, 6), new Point(10, 6));
      sMistnost.PredmetPridej(sPredmet);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Helemese, co to tu leží....žárovička.";
      sPredmet.AkcePridej(sAkce); 

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      sAkce.SmazatDlePodminkyZInventare             = true;
      sAkce.Podminka    = "baterka_nesviti";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.PouzeAkce;
      // A second PouzeAkce with only SmazatSebeSama set and no Podminka, placed between the
      // baterka_nesviti gate and the baterka_sviti reward. It is the only entry in these builders
      // that sets SmazatSebeSama.
      sAkce.SmazatSebeSama = true;
      sPredmet.AkcePridej(sAkce);



      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Free;
      // Free reward baterka_sviti, the name VolnyPredmet15 carries and the second gate of
      // kostelnik in l3m3.
      sAkce.AkceVykonat = "baterka_sviti";
      sPredmet.AkcePridej(sAkce);

      sAkce             = new cAkce();
      sAkce.TypAkce     = cAkce.AkceTypEnum.Osoba;
      sAkce.AkceVykonat = "Táááák a už svííítí...jsem to ale šikulka.";
      sPredmet.AkcePridej(sAkce); 

      return sMistnost;
    }
//-----------------------
    cMistnost l4m0()
    {
      // Final Video room with no items, reached only through the l4m0 exit item in l3m4.
      cMistnost sMistnost = new cMistnost();
      sMistnost.Nazev = "l4m0";
      sMistnost.TypMistnosti = cMistnost.TypMistnostiEnum.Video;
      return sMistnost;
    }
//------------------------
    cPredmet PostavaPredmet01()
    {
      // The two-argument constructor gives the name fotak and a description only, with no points.
      cPredmet sPredmet    = new cPredmet("fotak", "Fotoaparát");
      cAkce   sAkce      = new cAkce();


      return sPredmet;
    }
    //------------------------
    cPredmet PostavaPredmet02()
    {
      // Same shape as PostavaPredmet01, using the name pistole, which the pickable item in l1m1
      // also uses.
      cPredmet sPredmet    = new cPredmet("pistole", "Vodní pistolka");
      cAkce   sAkce      = new cAkce();


      return sPredmet;
    }
//------------------------







//------------------------
    cPredmet VolnyPredmet01()
    {
      // Built through the two-argument constructor, so, unlike the other thirteen free items, no
      // PredmetStavEnum value is passed.
      cPredmet sPredmet    = new cPredmet("listek", "Lístek");

      return sPredmet;
    }
    //------------------------
    cPredmet VolnyPredmet02()
    {
      // This name must equal the Free reward string in l1m3 and the Podminka on kluksepsem in
      // l1m0; renaming only one of the three breaks the link.
      cPredmet sPredmet    = new cPredmet("pistoleplna", "Naplněná vodní pistole", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
        //------------------------
    cPredmet VolnyPredmet03()
    {
      // penize links the kluksepsem reward in l1m0 to the pokladna condition in the same room.
      cPredmet sPredmet    = new cPredmet("penize", "Pár drobáků", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
        //------------------------
    cPredmet VolnyPredmet04()
    {
      // Second entry named listek, the same name as VolnyPredmet01, with a different description.
      cPredmet sPredmet    = new cPredmet("listek", "Tramvajový lístek", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
        //------------------------
    cPredmet VolnyPredmet05()
    {
      // plan is given by policista in l2m2 and tested by the l3m0 exit item in l2m4.
      cPredmet sPredmet    = new cPredmet("plan", "Plán města", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
        //------------------------
    cPredmet VolnyPredmet06()
    {
      // knizka comes from the jeptiska in l2m4 and is tested by holka in l3m2.
      cPredmet sPredmet    = new cPredmet("knizka", "Motlitební knížka", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet07()
    {
      // klice comes from auto in l2m4 and is tested by the jeptiska in the same room.
      cPredmet sPredmet    = new cPredmet("klice", "Klíče od auta", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet08()
    {
      // rucnik comes from the jeptiska in l2m4 and is tested by kasna in l2m2.
      cPredmet sPredmet    = new cPredmet("rucnik", "Ručník", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet09()
    {
      // rukavice comes from kasna in l2m2 and is tested by rohlik in l2m3.
      cPredmet sPredmet    = new cPredmet("rukavice", "Rukavice", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet10()
    {
      // potvrzeni comes from stanek in l3m1 and is the first gate of kostelnik in l3m3.
      cPredmet sPredmet    = new cPredmet("potvrzeni", "Potvrzení", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet11()
    {
      // pohlednice comes from stanek in l3m1 and gates the l4m0 exit in l3m4.
      cPredmet sPredmet    = new cPredmet("pohlednice", "Pohlednice", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet12()
    {
      // soska comes from kostelnik in l3m3 and is tested by stanek in l3m1.
      cPredmet sPredmet    = new cPredmet("soska", "Soška", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }

      //------------------------
    cPredmet VolnyPredmet14()
    {
      // baterka_nesviti comes from holka in l3m2 and is tested by zarovka in l3m4.
      cPredmet sPredmet    = new cPredmet("baterka_nesviti", "Nesvítící baterka", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
      //------------------------
    cPredmet VolnyPredmet15()
    {
      // baterka_sviti comes from zarovka in l3m4 and is the second gate of kostelnik in l3m3.
      cPredmet sPredmet    = new cPredmet("baterka_sviti", "Svítící baterka", cPredmet.PredmetStavEnum.Free);

      return sPredmet;
    }
  }
}
