/*
 * Keeps one album: the sheets whose album parameter equals its name, ordered by a page string,
 * plus one value slot per manager album parameter. Obnovit rebuilds the sheet list from the
 * document. The page methods shift sheets up or down so that pages stay distinct, and Renumber
 * fills empty pages and clears duplicates. Album values are stored with those of other albums in
 * one Project Information parameter, as records "name|id~value|id~value" joined by '#'. LoadAlb
 * reads this album's record and SaveAlb replaces it in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Autodesk.Revit.DB;

namespace Meneger
{
    public class Albom
    {
        /// <summary>
        /// Sdvig moves a whole run of neighbouring pages by one; Smeshenie swaps the target with a
        /// single neighbour.
        /// </summary>
        public enum TipSdviga
        {
            Smeshenie,
            Sdvig
        }

        Document vnDokument;
        /// <summary>
        /// indeks is the prefix of the stored parameter names; together with alb it names the
        /// parameter that holds all album records.
        /// </summary>
        private static string indeks = "APIListManeger";
        private static string alb = "albom";
        private static string Opcii = "nastrojka";

        /// <summary>
        /// Album name that collects sheets whose album parameter has no value.
        /// </summary>
        private static string neprisoed = "<неприсоединенные>";

        /// <summary>
        /// Separators of the stored string: '|' between fields of a record, '~' between a parameter
        /// id and its value, '#' between album records.
        /// </summary>
        private static char RazdParamPr = '|';
        private static char RazdParList = '~';
        private static char RazdAlbPr = '#';

        private string name;

        /// <summary>
        /// Holds the last string built or parsed by the two string properties.
        /// </summary>
        private string strokaParametrov;

        NastrojkaMenedgera nastrojka;
        Resurs.Parametr.ObshieParametri parProekta;

        /// <summary>
        /// Sheets of the album. Most methods re-sort it with ListComparier, and the shift methods
        /// rely on that order.
        /// </summary>
        List<ListProperties> listi = new List<ListProperties>();

        /// <summary>
        /// One slot per manager album parameter, in the order of nastrojka.ParAlboma; the updater
        /// matches slots to sheet parameters by that index.
        /// </summary>
        List<ParametrAlboma> parametriAlboma = new List<ParametrAlboma>();

        public List<ParametrAlboma> ParametriAlboma
        {
            get
            {
                return parametriAlboma;
            }
           
        }



        /// <summary>
        /// Builds one value slot per manager album parameter, then loads the sheets and reads the
        /// stored values. Pages are left as found, so the updater can still put back a sheet's
        /// stored page; Renumber runs before the album is written.
        /// </summary>
        public Albom(string ima, NastrojkaMenedgera nastr, Document doc)
        {
            this.name = ima;
            vnDokument = doc;
            nastrojka = nastr;

            ParametrAlboma pa;

            foreach (Parameter par in nastr.ParAlboma)
            {
                // Slots start empty and get values only from the stored record in LoadAlb.
                pa = new ParametrAlboma(par.Id.IntegerValue, "");
                parametriAlboma.Add(pa);
            }

            // ObshieParametri gets the document and the indeks prefix, and SaveAlb and LoadAlb use
            // it to create the stored parameter when it is absent.
            parProekta = new Resurs.Parametr.ObshieParametri(vnDokument, indeks);

            Obnovit();
            LoadAlb();
        }

        /// <summary>
        /// Метод обновляет список листов в альбоме, находить и добавлят листы которые подходят в альбом.
        /// </summary>
        public void Obnovit()
        {
            // Full rebuild: ListProperties objects from earlier are dropped and new ones are made
            // from the current sheets.
            listi.Clear();

            FilteredElementCollector col = new FilteredElementCollector(vnDokument);
            col.OfClass(typeof(ViewSheet));

            foreach (ViewSheet list in col.ToList())
            {
                // The parameter is looked up by the definition from the settings, which assumes
                // every sheet has it.
                Parameter _alb = list.get_Parameter(nastrojka.AlbomPar.Definition);

                // The album name must match exactly, including case.
                if (_alb.AsString() == name)
                {
                    ListProperties lp = new ListProperties(list, nastrojka, this);
                    listi.Add(lp);
                }
                else if (_alb.AsString() == null && name == neprisoed)
                {
                    ListProperties lp = new ListProperties(list, nastrojka, this);
                    listi.Add(lp);
                }
            }
            listi.Sort(new Compariers.ListComparier());
        }

        /// <summary>
        /// Положить лист в свободную страницу в альбоме, первую страницу что не занята листами.
        /// </summary>
        /// <param name="list"></param>
        public void Put_to_free(ListProperties list)
        {
            bool back = false;

            // The search starts at "1" and steps with SleduushajaStranica: with pages "1", "2" and
            // "4" taken, the sheet gets "3".
            string next = "1";
            while (!back)
            {
                // Only pages held by sheets in listi count, and a sheet with a null page never
                // matches.
                var naStranice = listi.Where(l => l.Stranica == next);

                if (naStranice.Count() == 0)
                {
                    list.Stranica = next;
                    back = true;
                }
                else
                {
                    next = SleduushajaStranica(next);
                }
            }

        }

        public void Renumber()
        {
            // Sorting first lets the shifts below meet following pages in rising order.
            listi.Sort(new Compariers.ListComparier());
            for (int index = 0; index < listi.Count; index++)
            {
                ListProperties list = listi[index];

                if (list.Stranica == null)
                {
                    Put_to_free(list);
                }


                // Duplicates are found by comparing page strings, so "01" and "1" count as
                // different pages.
                var dubli = listi.Where(l => l.Stranica == list.Stranica && !l.Equals(list));


                if (dubli.Count() > 0)
                {
                    // The first duplicate and any sheets on consecutive pages above it move up
                    // one: pages 1, 1, 2 become 1, 2, 3.
                    StranicaVishe(TipSdviga.Sdvig, dubli.First());
                    // Setting -1 restarts the scan at index 0 after the loop increment, because
                    // the shift re-sorted listi.
                    index = -1;
                }
            }
            listi.Sort(new Compariers.ListComparier());
        }



        /// <summary>
        /// Смещение страниц вверх или только целевую если тип задано смещение.
        /// </summary>
        /// <param name="sdvig"></param>
        /// <param name="list"></param>
        public void StranicaVishe(TipSdviga sdvig, ListProperties list)
        {

            string next = list.Stranica;

            next = SleduushajaStranica(next);

            // vr is the page the target ends on in both modes.
            string vr = next;

            List<ListProperties> sdvinut = new List<ListProperties>();
            List<string> nomSdvig = new List<string>();

            // Since listi is sorted, the occupants of consecutive pages are met in rising order
            // and next advances with them, so only the unbroken run above the target is collected;
            // a gap ends the run.
            foreach (ListProperties lis in listi)
            {
                if (lis.Stranica == next)
                {
                    if (sdvig == TipSdviga.Sdvig)
                    {
                        sdvinut.Add(lis);
                        next = SleduushajaStranica(next);
                        nomSdvig.Add(next);

                    }
                    else
                    {
                        // Smeshenie swaps the pages: a target on 2 and its neighbour on 3 end on 3
                        // and 2.
                        list.Stranica = "<temp>";
                        lis.Stranica = PredidushajaStranica(next);
                        list.Stranica = next;

                        break;
                    }


                }
            }
            if (sdvig == TipSdviga.Sdvig)
            {
                // Each collected sheet gets its own page plus one, highest first. With the target
                // on 2 and sheets on 3 and 4, those two move to 4 and 5 and the target takes 3.
                sdvinut.Reverse();
                nomSdvig.Reverse();
                for (int i = 0; i < sdvinut.Count; i++)
                {
                    sdvinut[i].Stranica = nomSdvig[i];
                }
            }

            // The target is set last, after its neighbours have moved.
            list.Stranica = vr;

            listi.Sort(new Compariers.ListComparier());
        }

        /// <summary>
        /// Смещение страниц вниз или только целевую если тип задано смещение.
        /// </summary>
        /// <param name="sdvig"></param>
        /// <param name="list"></param>
        public void StranicaNizhe(TipSdviga sdvig, ListProperties list)
        {

            string previus = list.Stranica;

            previus = PredidushajaStranica(previus);

            string vr = previus;

            List<ListProperties> sdvinut = new List<ListProperties>();

            // Reversing in place gives descending order for the scan; the closing sort restores
            // the normal order.
            listi.Reverse();

            foreach (ListProperties lis in listi)
            {
                if (lis.Stranica == previus)
                {
                    if (sdvig == TipSdviga.Sdvig)
                    {
                        // Collects the unbroken run of pages below the target, going downward.
                        sdvinut.Add(lis);
                        previus = PredidushajaStranica(previus);

                    }
                    else
                    {
                        // Smeshenie swaps the target with the sheet on the page just below it.
                        list.Stranica = "<temp>";
                        lis.Stranica = SleduushajaStranica(previus);
                        list.Stranica = previus;

                        break;
                    }
                }
            }
            if (sdvig == TipSdviga.Sdvig)
            {
                foreach (ListProperties lis in sdvinut)
                {
                    // Each collected sheet moves down one. A target on 3 with sheets on 2 and 1
                    // leaves those on 1 and 0 and the target on 2, so pages can reach 0 or below.
                    lis.Stranica = PredidushajaStranica(lis.Stranica);
                }
            }
            list.Stranica = vr;
            listi.Sort(new Compariers.ListComparier());
        }

        /// <summary>
        /// Метод возвращает следующий номер страницы, умеет поднимать концевой индекс если число с 9 на 10 к примеру. И числа со знаками так и делее.
        /// Пример 1|2....
        /// Пример 10 11...
        /// и так далее
        /// </summary>
        /// <param name="stranica"></param>
        /// <returns></returns>
        private string SleduushajaStranica(string stranica)
        {
            string perstr = "";
            int index = 0;
            // The scan runs back from the last character while the suffix still parses, so perstr
            // keeps everything before the longest numeric tail. "A9" gives "A10", "12" gives "13",
            // "A" gives "A1" and an empty string gives "1". int.TryParse also accepts a leading
            // sign, so "A-3" gives "A-2".
            for (int i = stranica.Length - 1; i >= 0; i--)
            {
                int cislo = 0;
                string str = stranica.Substring(i);

                if (int.TryParse(str, out cislo))
                {
                    index = cislo;
                }
                else
                {
                    perstr = stranica.Substring(0, i + 1);
                    break;
                }
                
            }
            index++;

            return perstr + index.ToString();
        }
        /// <summary>
        /// Метод возвращает предыдущий номер страницы, уменьшая концевое число.
        /// </summary>
        /// <param name="stranica"></param>
        /// <returns></returns>
        private string PredidushajaStranica(string stranica)
        {
            string perstr = "";
            int index = 0;

            // Same tail parsing as SleduushajaStranica, but decremented: "A10" gives "A9", "1"
            // gives "0" and "0" gives "-1".
            for (int i = stranica.Length - 1; i >= 0; i--)
            {
                int cislo = 0;
                string str = stranica.Substring(i);

                if (int.TryParse(str, out cislo))
                {
                    index = cislo;
                }
                else
                {
                    perstr = stranica.Substring(0, i + 1);
                    break;
                }

            }
            index--;

            return perstr + index.ToString();
        }

        /// <summary>
        /// Метод добавляет лист в список листов на альбоме
        /// </summary>
        /// <param name="list"></param>
        public void DobavitList(ListProperties list)
        {
            
            
            // Only the first sheet on the new sheet's page is shifted, and it moves up one
            // together with the run above it. Pages 1, 2, 3 with a new sheet on 2 become 1, 3, 4,
            // and the new sheet takes 2.
            foreach (ListProperties lis in listi)
            {
                if (lis.Stranica == list.Stranica)
                {
                   
                    StranicaVishe(TipSdviga.Sdvig, lis);
                    break;
                }
            }
            list.ListAlbom = this;
            listi.Add(list);
            
            listi.Sort(new Compariers.ListComparier());

        }
        /// <summary>
        /// Метод смещает листы с проставлеными номерами или перемещает конкретный лист в альбоме.
        /// </summary>
        /// <param name="list">Перемещаемый лист</param>
        /// <param name="str">Новое положение</param>
        public void SmenitStranicu(ListProperties list, string str)
        {

            // A null target page is treated as "0".
            if (str == null)
            {
                str = "0";
            }

            // Copy of the sheet carrying the target page, used only to compare the old and new
            // page with ListComparier.
            ListProperties zam = new ListProperties(list.List, list.Nastrojka, this);
            zam.Stranica = str;

            int sravnenie = new Compariers.ListComparier().Compare(list, zam);

            listi.Remove(zam);
            zam = null;

            // If the old and new pages compare equal, nothing changes.
            if (sravnenie != 0)
            {


                foreach (ListProperties lis in listi)
                {
                    if (lis.Stranica == str)
                    {
                        zam = lis;
                        break;
                    }
                }

                // The page is assigned before shifting, so the shift methods see two sheets on the
                // target page and move only the occupant's side.
                list.Stranica = str;

                if (zam != null)
                {
                    // Moving to a lower page pushes the occupant and the run above it up, and
                    // moving higher pushes it and the run below it down. With pages 1 to 4, moving
                    // 4 to 2 leaves the mover on 2 and the old 2 and 3 on 3 and 4.
                    if (sravnenie > 0)
                    {
                        StranicaVishe(TipSdviga.Sdvig, zam);
                    }
                    else
                    {
                        StranicaNizhe(TipSdviga.Sdvig, zam);
                    }

                }

                listi.Sort(new Compariers.ListComparier());
            }
        }


        public string Name
        {
            get
            {
                return name;
            }
        }


        public List<ListProperties> Listi
        {
            get { return listi; }
            set { listi = value; }
        }


        public int KolvoListov
        {
            get
            {
                return listi.Count;
            }
        }

        /// <summary>
        /// The setter skips field 0, which holds the album name. It splits each other field at '~'
        /// into id and value and writes the value to the slot with that id. Ids with no slot are
        /// ignored, and an empty string changes nothing.
        /// </summary>
        string vnStrokaParametrov
        {
            get
            {
                strokaParametrov = null;

                strokaParametrov = name;

                foreach (ParametrAlboma par in parametriAlboma)
                {
                    // Example: name "AR" with slots 101 = "x" and 102 = "" gives "AR|101~x|102~".
                    strokaParametrov = strokaParametrov + RazdParamPr + par.ParametrId.ToString() + RazdParList + par.Znachenie;
                }

                return strokaParametrov;
            }

            set
            {
                strokaParametrov = value;

                string[] parametri = strokaParametrov.Split(RazdParamPr);

                for (int i = 1; i < parametri.Length; i++)
                {
                    string[] razdParamSP = parametri[i].Split(RazdParList);

                    foreach (ParametrAlboma par in parametriAlboma)
                    {
                        if (par.ParametrId.ToString() == razdParamSP[0])
                        {
                            par.Znachenie = razdParamSP[1];
                        }
                    }

                }




            }


        }

        /// <summary>
        /// Builds the same string as the vnStrokaParametrov getter; SaveAlb uses it.
        /// </summary>
        string StrokaParametrov
        {
            get
            {
                strokaParametrov = null;

                strokaParametrov = name;

                foreach (ParametrAlboma par in parametriAlboma)
                {
                    strokaParametrov = strokaParametrov + RazdParamPr + par.ParametrId.ToString() + RazdParList + par.Znachenie;
                }

                return strokaParametrov;
            }
        }

        public string ZnacheniePoId(string id)
        {
            string strvozvr = null;

            // id must be a decimal integer, since int.Parse throws FormatException otherwise. The
            // method returns the value of the first slot with that id, or null when there is none.
            int intid = int.Parse(id);

            foreach (ParametrAlboma pa in parametriAlboma)
            {
                if (pa.ParametrId == intid)
                {
                    strvozvr = pa.Znachenie;
                    break;
                }
            }

            return strvozvr;
        }



        /// <summary>
        /// Метод сохраняет парметры альбома в файле проекта.
        /// </summary>
        public void SaveAlb()
        {

            // If the store parameter reads as null, SozdParam is asked to create it for Project
            // Information and Sheets, and then it is read again.
            Parameter project_param = vnDokument.ProjectInformation.ParametersMap[indeks + alb];
            if (project_param == null)
            {
                parProekta.SozdParam(alb, vnDokument.Settings.Categories.get_Item(BuiltInCategory.OST_ProjectInformation), false);
                parProekta.SozdParam(alb, vnDokument.Settings.Categories.get_Item(BuiltInCategory.OST_Sheets), false);

                project_param = vnDokument.ProjectInformation.ParametersMap[indeks + alb];
            }

            string strokaParametrov = "";

            // Records are kept in order; any whose name field equals this album's name is replaced
            // by the current record. The current record is appended when none matched, so saving B
            // with value "z" turns "A|1~x#B|1~y" into "A|1~x#B|1~z".
            string[] obrabpar = (project_param.AsString() ?? "").Split(RazdAlbPr);
            bool najden = false;

            for (int i = 0; i < obrabpar.Length; i++)
            {
                if (name == obrabpar[i].Split(RazdParamPr)[0])
                {
                    if (strokaParametrov == "")
                    {
                        strokaParametrov = StrokaParametrov;
                    }
                    else
                    {
                        strokaParametrov = strokaParametrov + RazdAlbPr + StrokaParametrov;
                    }

                    najden = true;
                    continue;
                }

                // An empty record is absorbed while nothing has been collected yet, so a null or
                // empty store yields just this album's record.
                if (strokaParametrov == "")
                {
                    strokaParametrov = obrabpar[i];
                }
                else
                {
                    strokaParametrov = strokaParametrov + RazdAlbPr + obrabpar[i];
                }
            }

            if (!najden)
            {
                if (strokaParametrov == "")
                {
                    strokaParametrov = StrokaParametrov;
                }
                else
                {
                    strokaParametrov = strokaParametrov + RazdAlbPr + StrokaParametrov;
                }
            }

            project_param.Set(strokaParametrov);

        }
        /// <summary>
        /// Метод загружает параметры альбома из файла проекта и устанавливает их.
        /// </summary>
        public void LoadAlb()
        {
            // The store parameter is created when Project Information lacks it, so the read below
            // can go ahead.
            if (!vnDokument.ProjectInformation.ParametersMap.Contains(indeks + alb))
            {
                parProekta.SozdParam(alb, vnDokument.Settings.Categories.get_Item(BuiltInCategory.OST_ProjectInformation), false);
                parProekta.SozdParam(alb, vnDokument.Settings.Categories.get_Item(BuiltInCategory.OST_Sheets), false);
            }

            Parameter project_param = vnDokument.ProjectInformation.ParametersMap[indeks + alb];

            string strokaparam = "";

            if (project_param.AsString() != null)
            {
                string[] obrabpar = project_param.AsString().Split(RazdAlbPr);

                // The first record with a matching name wins.
                for (int i = 0; i < obrabpar.Length; i++)
                {
                    if (name == obrabpar[i].Split(RazdParamPr)[0])
                    {
                        strokaparam = obrabpar[i];
                        break;
                    }
                }
                
            }
            // Without a matching record an empty string is passed, which leaves the slots as they
            // were.
            vnStrokaParametrov = strokaparam;

        }
    }
}
