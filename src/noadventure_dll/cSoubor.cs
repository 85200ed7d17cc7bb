/*
 * Saves and restores game progress as a semicolon-separated text file, save.txt, in the game
 * folder. SaveUloz writes the current room name, then one line per object: P for inventory, M for
 * room contents and V for the free pool, each with its action fulfilment flags, and D for deleted
 * objects with their state number. SaveNahrej expects cManager to hold a freshly initialised game;
 * it replays those lines onto it and then removes deleted objects wherever they appear.
 * VratRozdelenePole splits a line into fields.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace noadventure_dll
{
	/// <summary>
	/// Summary description for cSoubor.
	/// </summary>
	public class cSoubor
	{
		public void SaveUloz(cManager aManager,System.Collections.ArrayList aPoleMistnost)
		{
		string text;
		// The first line is the room name, so a load finds the room by name rather than by index.
		string jmenoMistnosti = aManager.VratMistnost().Nazev;
		string AktualniRoot = aManager.CestakAdresari;
		cPostava mPostava = aManager.VratPostavu();
		StreamWriter soubor = new StreamWriter(AktualniRoot+"/save.txt");
		soubor.WriteLine(jmenoMistnosti) ;
				
		//ULOZENI POSTAVY
		for (int i=0; i<mPostava.PredmetVelikostPole(); i++)
		{
			// Example line "P;;B;True;False;" is an item B with two actions, the first fulfilled;
			// the room field stays empty.
			text = "P;;" + mPostava.PredmetVrat(i).Nazev + ";";

			for (int x=0; x<mPostava.PredmetVrat(i).AkceVelikostPole(); x++)
				text += mPostava.PredmetVrat(i).AkceVrat(x).Splneno + ";";

			soubor.WriteLine(text);

		}		
		//na vsechny mistnosti
		cMistnost mMistnosti;
		for (int i=0; i<aPoleMistnost.Count;i++)
		{
			mMistnosti = (cMistnost) aPoleMistnost[i];

			for (int j=0; j<mMistnosti.PredmetVelikostPole(); j++)
			{
				// Room lines carry the room name in field 1, so the load applies flags only to the
				// object in that room.
				text = "M;" + mMistnosti.Nazev + ";" +  mMistnosti.PredmetVrat(j).Nazev  + ";" ;

				for (int k=0; k<mMistnosti.PredmetVrat(j).AkceVelikostPole(); k++)
					text+= mMistnosti.PredmetVrat(j).AkceVrat(k).Splneno + ";";

				soubor.WriteLine(text);
			}
		}
		for (int i=0; i<aManager.PoleVolnePredmety.PredmetVelikostPole(); i++)
		{
			text = "V;;" + aManager.PoleVolnePredmety.PredmetVrat(i).Nazev + ";";
			for (int k=0; k<aManager.PoleVolnePredmety.PredmetVrat(i).AkceVelikostPole(); k++)
				text+=aManager.PoleVolnePredmety.PredmetVrat(i).AkceVrat(k).Splneno + ";";
			soubor.WriteLine(text);
		}
		//Unikatní ( POZOR ) Predmety uz bez akci , jen koukneme na stavy
		for (int j=0; j<aManager.PoleSmazanePredmety.PredmetVelikostPole(); j++)
		{
			// Deleted objects keep only their state as a number; their actions are not written.
			text = "D;;" + aManager.PoleSmazanePredmety.PredmetVrat(j).Nazev + ";" + Convert.ToInt32(aManager.PoleSmazanePredmety.PredmetVrat(j).Stav) + ";";
			soubor.WriteLine(text);
		}
		soubor.Close();
		}//save uloz
		public void SaveNahrej(cManager aManager)
		{
			string cestaksouboru = aManager.CestakAdresari + "/save.txt";
							
			int i,j,k;
			
			if(System.IO.File.Exists(cestaksouboru))
			{
				System.IO.StreamReader soubor = new System.IO.StreamReader(cestaksouboru);
			
				// The room index comes from the first line; it is -1 if that room name is not in
				// the list.
				aManager.AktMistnost = aManager.VratMistnostPoziciVSeznamu(soubor.ReadLine());
			
				while (true)
				{
					string text = soubor.ReadLine();
					if (text == null)
						break;
					ArrayList pole = VratRozdelenePole(text);				

					string typ = (string) pole[0];
					string nazev = (string) pole[2];

					// Lines whose name field is empty are skipped.
					if (nazev == "")
						continue;

					// Objects are matched by name across all rooms of the fresh game, since that
					// is where each object starts out.
					for (i=0; i<aManager.VratVelikostPoleMistnosti();i++)
					{
						cMistnost mist = aManager.VratMistnost(i);
						for (j=0; j<mist.PredmetVelikostPole(); j++)
						{
							if (mist.PredmetVrat(j).Nazev == nazev)
							{
								// Flags go to the actions in order from field 3 on. D lines set no
								// flags, and M lines only touch the object in the named room.
								for (k=0; (k<mist.PredmetVrat(j).AkceVelikostPole()) && (typ != "D") && (pole[1].ToString().Trim() == "" || mist.Nazev == pole[1].ToString().Trim()) ; k++)
								{
									// Accepts the "True" and "False" text that bool produced when
									// saving.
									bool stav = Convert.ToBoolean(pole[k+3]);
									mist.PredmetVrat(j).AkceVrat(k).Splneno = stav;
								}

								// An item the player held is moved from its room into the
								// inventory.
								if (typ == "P")
								{
									cPredmet predmet = mist.PredmetVrat(j);
									predmet.Stav = cPredmet.PredmetStavEnum.Inventar;
									aManager.VratPostavu().PredmetPridej(predmet);
									aManager.VratMistnost(i).PredmetOdeber(nazev);
								}


								// The object is added to the free pool in the Mistnost state and
								// also stays in its room.
								if (typ == "V")
								{
									cPredmet volny = mist.PredmetVrat(j);
									volny.Stav = cPredmet.PredmetStavEnum.Mistnost;
									aManager.PoleVolnePredmety.PredmetPridej(volny);
								}

								// The deleted object is recorded with its saved state; the pass
								// after the loop removes it.
								if (typ == "D")
								{
									cPredmet predmet = mist.PredmetVrat(j);
									//Dale jsou pak prevedeny instance z text vstupu do prirazených os do typu cPredmet
									predmet.Stav = (cPredmet.PredmetStavEnum) Convert.ToInt32(((string) pole[3]).Trim());
									aManager.PoleSmazanePredmety.PredmetPridej(predmet);
								}
							}//if

						}//for

					}//for i pole mistnosti

					// Items that began in the free pool but were in the inventory are moved over
					// too.
					for (i=0; i<aManager.PoleVolnePredmety.PredmetVelikostPole();i++)
					{
						cPredmet volny = aManager.PoleVolnePredmety.PredmetVrat(i) ;
						if (volny.Nazev == nazev && typ == "P")
						{
							volny.Stav = cPredmet.PredmetStavEnum.Inventar;
							aManager.VratPostavu().PredmetPridej(volny);
							aManager.PoleVolnePredmety.PredmetOdeber(volny.Nazev);
						}
					}
				}//while

				soubor.Close();


				//Smazat pokud v PoleSmazaneho je 
				//unikát projít na vše v místnostech a v instanci postavu a volné 
				//takze vlastnil a v akci byl smazán, abychom nemeli například akci onClick.. MOC

				for (int d=0;d<aManager.PoleSmazanePredmety.PredmetVelikostPole();d++)
				{
					// Any object in a room, the inventory or the free pool with the same name and
					// state as a deleted entry is removed, so taken or used-up objects do not
					// reappear.
					cPredmet vyskytyNecoVPolozkach = aManager.PoleSmazanePredmety.PredmetVrat(d);

					//mistnosti
					for (int me=0;me<aManager.VratVelikostPoleMistnosti();me++)
					{
						cMistnost mistnost = aManager.VratMistnost(me);
						for (int x=0;x<mistnost.PredmetVelikostPole();x++)
						{
							cPredmet predmetV = mistnost.PredmetVrat(x);
							if (predmetV.Stav == vyskytyNecoVPolozkach.Stav && predmetV.Nazev == vyskytyNecoVPolozkach.Nazev)
								aManager.VratMistnost(me).PredmetOdeber(predmetV.Nazev);
						}

					}
					cPostava postava = aManager.VratPostavu();
					//postava
					for (int p=0;p<postava.PredmetVelikostPole();p++)
					{
						cPredmet predmetP =postava.PredmetVrat(p);
						if (predmetP.Stav == vyskytyNecoVPolozkach.Stav && predmetP.Nazev == vyskytyNecoVPolozkach.Nazev)
							aManager.VratPostavu().PredmetOdeber(predmetP.Nazev);

					}
					//volne
					for (int v=0;v<aManager.PoleVolnePredmety.PredmetVelikostPole();v++)
					{
						cPredmet predmetV = aManager.PoleVolnePredmety.PredmetVrat(v);
						if (predmetV.Stav == vyskytyNecoVPolozkach.Stav && predmetV.Nazev == vyskytyNecoVPolozkach.Nazev)
							aManager.PoleVolnePredmety.PredmetOdeber(predmetV.Nazev);

					}
				}//for-cyklus

				return;
			}
			else
				MessageBox.Show("Nebyl nalezen soubor s uloženou pozicí. Bude nahrána nová hra.","Upozornění");
		}

		public System.Collections.ArrayList VratRozdelenePole(string aText)
		{
			System.Collections.ArrayList pole=new System.Collections.ArrayList();

			// Collects each piece before a semicolon: "M;A;B;True;" gives M, A, B, True, and
			// "P;;B;" gives P, an empty string, B. Text after the last semicolon is not returned.
			int pozice = 0;
			int pos=0;
			bool hotovo = false;
			while (!hotovo)
			{
				pos = aText.IndexOf(";", pozice);
		
				if (pos < 0)
				{
					hotovo = true;
					break;
				}
				pole.Add(aText.Substring(pozice, pos-pozice));
				pozice = pos +1;
				pos++;
			}
			return (pole);	
		}//function
	}
}
