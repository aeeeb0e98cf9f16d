/*
 * Keeps sheet albums in step when sheets change. Execute does nothing until manager settings are
 * stored in Project Information. For each modified sheet it compares the current album name and
 * page with the pair in the sheet's own indeks + alb parameter. It then moves the sheet between
 * albums or shifts pages, and collects every album involved. At the end each collected album is
 * saved and renumbered, and ObnovitList runs on each of its sheets.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Meneger
{

    public class MenegerUpdater : IUpdater
    {
        /// <summary>
        /// These fields are static, so GetUpdaterId returns the id built by the most recently
        /// constructed instance.
        /// </summary>
        private static AddInId appId;
        private static UpdaterId updId;
        Document vnDocument;

        private static string indeks = "APIListManeger";
        private static string alb = "albom";
        private static string Opcii = "nastrojka";
        private static string neprisoed = "<неприсоединенные>";
        private static char RazdParamPr = '|';

        NastrojkaMenedgera nastrojka;

        public MenegerUpdater(AddInId id)
        {
            appId = id;
            // A fixed GUID gives the updater the same id in every session.
            updId = new UpdaterId(appId, new Guid("FBFBF6B2-4C06-42d4-97C1-A1B4EB593EF1"));
        }

        public void Execute(UpdaterData data)
        {
            vnDocument = data.GetDocument();
            nastrojka = new NastrojkaMenedgera(vnDocument);
            
            //Проверяем были ли раньше сохранены параметры менеджера листов....(если их нет то проверять дальше НЕ нужно)
            if (vnDocument.ProjectInformation.ParametersMap.Contains(indeks + Opcii))
            {
                Albom albom = null;
                Parameter param = vnDocument.ProjectInformation.ParametersMap[indeks + Opcii];
                // The fresh settings object is filled from the stored string on every run.
                nastrojka.StrokaParametrov = param.AsString();

                bool preduprezhden = false;

                //Создаем коллекции для отслеживания измененных параметров на листах в одном менеджере....
                //Что бы по тому как поменялись параметры можно было их опознать или присвоить 
                //Или просто предупредить пользователя об неправильных не логичных действиях....
                List<Albom> _spiAlbomov = new List<Albom>();
                // Holds sheets that changed album; they are re-added after all modified sheets are
                // processed.
                List<ListProperties> _spiPerecenListov = new List<ListProperties>();

                bool zaschitatIzmenSP = false;
                bool ispravitIzmenSP = false;
                    
                //Перебираем измененные на листах параметры
                foreach (ElementId id in data.GetModifiedElementIds())
                {
                    if (vnDocument.GetElement(id) is ViewSheet vlist)
                    {

                        // Field 0 of the sheet's own record holds the album name before the
                        // change, and field 1 holds the page.
                        Parameter paralbom = vlist.ParametersMap[indeks + alb];
                        string[] perechenParam;
                        if (paralbom.AsString()==null)
                        {
                            // A null record becomes "|", which splits into two empty fields, so
                            // the old album and page read as "".
                            string stroka = Convert.ToString(RazdParamPr);
                            perechenParam = stroka.Split(RazdParamPr);
                        }
                        else
                        {
                            perechenParam = paralbom.AsString().Split(RazdParamPr);
                        }

                        // Parameters are read by definition name, which assumes every sheet has
                        // each of them.
                        Parameter _parAlbom = vlist.ParametersMap[nastrojka.AlbomPar.Definition.Name];
                        Parameter _stranica = vlist.ParametersMap[nastrojka.NomStranici.Definition.Name];

                        List<Parameter> _parametriAlboma = new List<Parameter>();
                        foreach (Parameter par in nastrojka.ParAlboma)
                        {
                            _parametriAlboma.Add(vlist.ParametersMap[par.Definition.Name]);
                        }


                        string stranica = _stranica.AsString();
                        string _alb = _parAlbom.AsString();
                        albom = null;
                        bool ret = true;
                        // A sheet without an album name is handled under the album "".
                        if (_alb == null)
                            _alb = "";

                        // Reusing an album already built in this run makes changes to several
                        // sheets act on one list.
                        foreach (Albom alb in _spiAlbomov)
                        {
                            if (_alb == alb.Name)
                            {
                                ret = false;
                                albom = alb;
                            }
                        }
                        if (ret)
                        {
                            albom = new Albom(_alb, nastrojka, vnDocument);
                            _spiAlbomov.Add(albom);
                        }

                        //Алгоритм обработки если было изменение имени альбома на листах.
                        if (_alb != perechenParam[0])
                        {
                            if (albom == null)
                            {
                                albom = new Albom(_alb, nastrojka, vnDocument);
                            }

                            // The old album is saved and renumbered below too, so its remaining sheets
                            // get the new sheet count.
                            if (!_spiAlbomov.Any(a => a.Name == perechenParam[0]))
                            {
                                _spiAlbomov.Add(new Albom(perechenParam[0], nastrojka, vnDocument));
                            }

                            // The new album's Obnovit already picked up the sheet, because its
                            // parameter holds the new name. It is removed here and later re-added
                            // with DobavitList, which shifts any sheet already on its page.
                            ListProperties lp = null;

                            foreach (ListProperties list in albom.Listi)
                            {
                                if (list.List.Id.IntegerValue == vlist.Id.IntegerValue)
                                {
                                    lp = list;
                                    break;
                                }
                            }
                            if (lp != null)
                            {
                                albom.Listi.Remove(lp);
                                _spiPerecenListov.Add(lp);
                            }
                        }

                        /////Алгоритм обработки измененных параматров.......
                        for (int i = 0; i < _parametriAlboma.Count; i++)
                        {
                            string zn = _parametriAlboma[i].AsString();
                            if (zn != albom.ParametriAlboma[i].Znachenie)
                            {
                                if (zaschitatIzmenSP)
                                {
                                    TaskDialog td = new TaskDialog("Менеджер листов");
                                    td.MainInstruction = "Произошло изменение параметра альбома! ";
                                        
                                    td.AddCommandLink(TaskDialogCommandLinkId.CommandLink1, "Заменить значение параметра " +
                                        "альбома на измененный");
                                    td.AddCommandLink(TaskDialogCommandLinkId.CommandLink2, "Оставить значение параметра альбома");

                                    TaskDialogResult tr = td.Show();
                                    if (tr == TaskDialogResult.CommandLink1)
                                    {
                                        ispravitIzmenSP = true;
                                    }
                                    else
                                    {
                                        ispravitIzmenSP = false;
                                    }
                                    preduprezhden = false;
                                }
                                if (ispravitIzmenSP)
                                {
                                    albom.ParametriAlboma[i].Znachenie = zn;
                                }
                            }
                        }


                        /////Алгоритм обработки страницы альбома...............
                        if (stranica != perechenParam[1])
                        {
                            // When more than one element changed in the run, page edits are
                            // refused. The warning is shown once, and the sheet's page in the
                            // album list goes back to the stored one.
                            if (data.GetModifiedElementIds().Count > 1 )
                            {
                                if (albom == null)
                                {
                                    albom = new Albom(_alb, nastrojka, vnDocument);
                                }
                                
                                if (!preduprezhden)
                                {
                                    TaskDialog.Show("Менеджер листов", "Присваивание параматру страницы альбома" + nastrojka.NomStranici.Definition.Name + 
                                        "Одновременно нескольким листам одного значения не допускается!");
                                    preduprezhden = true;
                                }
                                                   
                                foreach (ListProperties list in albom.Listi)
                                {
                                    if (list.List.Id.IntegerValue == vlist.Id.IntegerValue)
                                    {
                                        list.Stranica = perechenParam[1];
                                        break;
                                    }
                                }
                                continue;
                            }

                            if (albom == null)
                            {
                                albom = new Albom(_alb, nastrojka, vnDocument);
                            }

                            foreach (ListProperties list in albom.Listi)
                            {
                                if (list.List.Id.IntegerValue == vlist.Id.IntegerValue)
                                {
                                    // Starting from the stored page lets SmenitStranicu compare
                                    // the old and new page and shift neighbours: moving a sheet
                                    // from 4 to 2 pushes the old 2 and 3 up to 3 and 4.
                                    list.Stranica = perechenParam[1];
                                    albom.SmenitStranicu(list,stranica);
                                    break;
                                }
                            }

                        }


                    }

                }


                if (_spiPerecenListov.Count != 0)
                {
                    foreach (ListProperties listp in _spiPerecenListov)
                    {
                        // Each queued sheet is re-added through the album it holds as ListAlbom.
                        listp.ListAlbom.DobavitList(listp);
                    }
                }
                           
                foreach (Albom alb in _spiAlbomov)
                {
                    // Saving writes the album's parameter values; Renumber then fills empty pages
                    // and clears duplicates before ObnovitList runs on each sheet.
                    alb.SaveAlb();
                    alb.Renumber();

                    foreach (ListProperties list in alb.Listi)
                    {
                        list.ObnovitList();
                    }

                }
                
            }

        }

        public string GetAdditionalInformation()
        {
            return "Сохраняет условия заложеные в менеджере листов";
        }

        public ChangePriority GetChangePriority()
        {
            return ChangePriority.DetailComponents;
        }
        public UpdaterId GetUpdaterId()
        {
            return updId;
        }

        public string GetUpdaterName()
        {
            return "Менеджер листов";
        }
    }
}
